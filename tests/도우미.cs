using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// 엔진 상태가 정적이라 테스트는 하나씩 돈다
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class 도우미
{
    // 테스트마다 새 플레이어 폴더: 빌드가 복사한 txt/ 와 새로운_미래.exe 를 담는다
    public static string 플레이어폴더()
    {
        // A fresh GUID folder per test keeps files written by scene scripts from leaking into
        // other tests.
        string 폴더 = Path.Combine(Path.GetTempPath(), "SceneHostTest_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(폴더, "txt"));
        foreach (string 파일 in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "txt")))
        {
            File.Copy(파일, Path.Combine(폴더, "txt", Path.GetFileName(파일)));
        }
        File.Copy(Path.Combine(AppContext.BaseDirectory, "새로운_미래.exe"), Path.Combine(폴더, "새로운_미래.exe"));
        return 폴더;
    }

    // Title 에서 시작한 호스트 (책 목록 사이트는 꺼진 채로)
    public static 씬호스트 호스트(string 폴더 = null)
    {
        // The proxy is pointed at a dead port first, so only tests that start 책목록서버 can reach a
        // site.
        책목록서버.꺼진사이트();
        씬호스트 호스트 = new 씬호스트(폴더 ?? 플레이어폴더());
        호스트.씬불러오기("Title");
        return 호스트;
    }

    public static GameObject 객체(string 이름)
    {
        return GameObject.all.Find(객체 => 객체.name == 이름);
    }

    public static string 글(string 이름)
    {
        return 객체(이름).GetComponent<Text>().text;
    }

    // 할 일을 하는 동안 콘솔에 찍힌 것 (유니티 콘솔의 Debug.Log, 호스트의 알림)
    public static string 찍힌것(Action 할일)
    {
        StringWriter 기록 = new StringWriter();
        TextWriter 원래 = Console.Out;
        Console.SetOut(기록);
        try
        {
            할일();
        }
        finally
        {
            // Restoring in finally keeps a throwing action from leaving Console.Out captured for
            // later tests.
            Console.SetOut(원래);
        }
        return 기록.ToString();
    }

    // 프로세스를 끝내는 스크립트는 호스트를 자식 프로세스로 돌려 명령을 친다
    public static string 자식호스트(string 폴더, params string[] 명령들)
    {
        // Both paths are quoted so that spaces in them survive as single arguments.
        ProcessStartInfo 정보 = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "SceneHost.dll") + "\" \"" + 폴더 + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (Process 자식 = Process.Start(정보))
        {
            foreach (string 명령 in 명령들) 자식.StandardInput.WriteLine(명령);
            // Closing stdin ends the command stream for the child. Reading all output before
            // WaitForExit keeps a full output pipe from stalling the child.
            자식.StandardInput.Close();
            string 출력 = 자식.StandardOutput.ReadToEnd();
            Assert.True(자식.WaitForExit(60000));
            return 출력;
        }
    }

    public static int 빈포트()
    {
        // Port 0 lets the OS choose a free loopback port, which is released again before it is
        // returned.
        TcpListener 듣기 = new TcpListener(IPAddress.Loopback, 0);
        듣기.Start();
        int 포트 = ((IPEndPoint)듣기.LocalEndpoint).Port;
        듣기.Stop();
        return 포트;
    }
}

// 책 목록 사이트의 대역(stubs/booklist_server.py)을 띄우고, 스크립트의 요청이 프록시로 그리 가게 한다
sealed class 책목록서버 : IDisposable
{
    readonly Process _서버;

    public 책목록서버()
    {
        string 뿌리 = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(뿌리, "stubs", "booklist_server.py"))) 뿌리 = Path.GetDirectoryName(뿌리);
        int 포트 = 도우미.빈포트();
        _서버 = Process.Start(new ProcessStartInfo("python3", "stubs/booklist_server.py " + 포트) { WorkingDirectory = 뿌리 });
        // DefaultProxy is process-wide, so every HttpClient created afterwards without its own
        // proxy sends requests to the stub.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + 포트);
        // Waits up to 100 × 100 ms (about 10 s) for the stub to accept a connection, then returns
        // either way.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", 포트)) return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
    }

    // 사이트가 꺼졌을 때: 아무도 듣지 않는 포트
    public static void 꺼진사이트()
    {
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + 도우미.빈포트());
    }

    public void Dispose()
    {
        // Waiting for exit ensures the stub is gone before the next test runs.
        _서버.Kill();
        _서버.WaitForExit();
    }
}
