// 씬 호스트: 유니티 플레이어의 몫을 하는 작은 콘솔 프로그램입니다.
// 씬마다 스크립트가 찾는 객체를 만들고 스크립트를 붙여 필드를 채운 뒤(씬들.cs),
// 프레임을 돌리고 표준 입력의 명령을 받습니다. 명령은 README 와 shared/DESIGN.md 에 있습니다.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class 씬호스트
{
    /// <summary>
    /// Includes non-public methods, so a private Start or Update is still found, as Unity finds
    /// them.
    /// </summary>
    const BindingFlags 스크립트메서드 = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public string 현재씬 { get; private set; }
    public bool 끝남 { get; private set; }

    /// <summary>
    /// Holds the scripts already sent Start. It is cleared together with GameObject.all in 씬만들기, so
    /// the scripts of a new scene get Start again.
    /// </summary>
    readonly HashSet<MonoBehaviour> _시작한스크립트들 = new HashSet<MonoBehaviour>();

    /// <summary>
    /// Resets every static of the stub engine that a previous host in the same process may have
    /// changed. It also creates &lt;player folder&gt;/SceneHost_Data, where PlayerPrefs writes its
    /// file.
    /// </summary>
    public 씬호스트(string 플레이어폴더)
    {
        Application.dataPath = Path.Combine(Path.GetFullPath(플레이어폴더), "SceneHost_Data");
        Directory.CreateDirectory(Application.dataPath);
        Application.quitRequested = false;
        SceneManager.requestedScene = null;
        Input.axes.Clear();
        Input.clickTarget = null;
        Event.current = null;
        Time.deltaTime = 0.02f;
    }

    public static void Main(string[] args)
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        씬호스트 호스트 = new 씬호스트(args.Length > 0 ? args[0] : AppContext.BaseDirectory);
        호스트.씬불러오기("Title");

        string 줄;
        // Reading stops at end of input, at a quit line, or once a script has called
        // Application.Quit.
        while (!호스트.끝남 && (줄 = Console.ReadLine()) != null)
        {
            if (줄.Trim() == "quit") break;
            호스트.명령(줄);
        }
    }

    // 씬을 만들고 첫 프레임을 돌린다
    public void 씬불러오기(string 이름)
    {
        // The request is only recorded here. 프레임 sees it at its start and builds the scene before
        // any Start is sent.
        SceneManager.requestedScene = 이름;
        프레임();
    }

    public void 명령(string 줄)
    {
        // At most three parts, so the third keeps its spaces: "set 자막 hello world" gives set, 자막
        // and "hello world".
        string[] 낱말 = 줄.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (낱말.Length == 0) return;

        switch (낱말[0])
        {
            case "show":
                Console.Write(보이기());
                return;
            case "press":
                누르기(낱말[1], 낱말.Length > 2 ? 낱말[2] : null);
                프레임();
                return;
            case "click":
                // The click target lasts for this single frame, so GetMouseButtonDown and
                // Physics.Raycast report the click once.
                Input.clickTarget = 낱말[1];
                프레임();
                Input.clickTarget = null;
                return;
            case "key":
                bool 시프트 = 낱말[1] == "shift";
                string 키 = 시프트 ? 낱말[2] : 낱말[1];
                // "key shift A" gives a KeyDown with shift set and KeyCode.A. Enum.Parse is
                // case-sensitive here, so the key name must match a KeyCode member exactly.
                Event.current = new Event { type = EventType.KeyDown, isKey = true, shift = 시프트, keyCode = (KeyCode)Enum.Parse(typeof(KeyCode), 키) };
                프레임();
                // 키를 떼면 유니티처럼 같은 키의 KeyUp 이 OnGUI 에 한 번 더 온다
                Event.current.type = EventType.KeyUp;
                메시지보내기("OnGUI");
                Event.current = null;
                return;
            case "set":
                GameObject 글객체 = GameObject.all.Find(객체 => 객체.name == 낱말[1] && 객체.GetComponent<Text>() != null);
                if (글객체 != null) 글객체.GetComponent<Text>().text = 낱말.Length > 2 ? 낱말[2] : string.Empty;
                else Console.WriteLine("글을 쓸 객체가 없습니다: " + 낱말[1]);
                프레임();
                return;
            case "axis":
                Input.axes[낱말[1]] = float.Parse(낱말[2], System.Globalization.CultureInfo.InvariantCulture);
                프레임();
                return;
            case "frames":
                for (int i = 0; i < int.Parse(낱말[1]) && !끝남; i++) 프레임();
                return;
            case "scene":
                씬불러오기(낱말[1]);
                return;
            default:
                Console.WriteLine("모르는 명령: " + 낱말[0]);
                return;
        }
    }

    // 씬의 스크립트 가운데 그 public 메서드를 가진 것을 부른다 (UI 버튼)
    void 누르기(string 메서드이름, string 인자)
    {
        // A snapshot is taken because the called method may create objects, and the GameObject
        // constructor adds each new object to GameObject.all while the loop is running.
        foreach (GameObject 객체 in GameObject.all.ToArray())
        {
            foreach (MonoBehaviour 스크립트 in 객체.GetComponents<MonoBehaviour>())
            {
                // DeclaredOnly keeps inherited public members such as StartCoroutine from
                // matching. The first script, in object order, that declares the name is the only
                // one called.
                MethodInfo 메서드 = 스크립트.GetType().GetMethod(메서드이름, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (메서드 == null) continue;

                ParameterInfo[] 매개변수들 = 메서드.GetParameters();
                // Only the first parameter gets an argument, converted from text. For example,
                // "press 고르기 3" passes the int 3 to a method that takes an int.
                object[] 인자들 = 매개변수들.Length == 0 ? null : new object[] { Convert.ChangeType(인자, 매개변수들[0].ParameterType) };
                부르기(스크립트, 메서드, 인자들);
                return;
            }
        }
        Console.WriteLine("누를 버튼이 없습니다: " + 메서드이름);
    }

    // 한 프레임: 처음인 스크립트의 Start, FixedUpdate 와 물리, Update, 키 이벤트가 있으면 OnGUI.
    // 스크립트가 씬을 부르면 모든 객체를 버리고 그 씬을 만들어 첫 프레임을 돌린다.
    public void 프레임()
    {
        // The loop repeats while a script asked for another scene during this pass. A LoadScene
        // called from Start or Update therefore builds the new scene and runs its first frame
        // within the same call.
        do
        {
            if (SceneManager.requestedScene != null)
            {
                씬만들기(SceneManager.requestedScene);
                SceneManager.requestedScene = null;
            }

            메시지보내기("Start");
            메시지보내기("FixedUpdate");
            foreach (GameObject 객체 in GameObject.all.ToArray())
            {
                Rigidbody 강체 = 객체.GetComponent<Rigidbody>();
                // With velocity (0, 5, 0) and deltaTime 0.02, the object moves 0.1 up per frame.
                // Inactive objects stay where they are.
                if (객체.activeSelf && 강체 != null) 객체.transform.position += 강체.velocity * Time.deltaTime;
            }
            메시지보내기("Update");
            if (Event.current != null) 메시지보내기("OnGUI");

            끝남 = 끝남 || Application.quitRequested;
        }
        while (SceneManager.requestedScene != null && !끝남);
    }

    // Start 는 아직 시작하지 않은 스크립트에만, 나머지는 시작한 스크립트에만
    void 메시지보내기(string 메시지)
    {
        bool 시작 = 메시지 == "Start";
        foreach (GameObject 객체 in GameObject.all.ToArray())
        {
            foreach (MonoBehaviour 스크립트 in 객체.GetComponents<MonoBehaviour>())
            {
                // This is checked for each script, so a script that calls Quit stops the rest of
                // the current pass.
                if (!객체.activeSelf || 끝남) continue;
                // Start skips scripts already in the set, and every other message skips scripts
                // not yet in it. A script created after this frame's Start pass gets no Update
                // until the next frame.
                if (_시작한스크립트들.Contains(스크립트) == 시작) continue;

                if (시작) _시작한스크립트들.Add(스크립트);
                MethodInfo 메서드 = 스크립트.GetType().GetMethod(메시지, 스크립트메서드, Type.EmptyTypes);
                if (메서드 != null) 부르기(스크립트, 메서드, null);
            }
        }
    }

    // 스크립트의 예외는 유니티 콘솔처럼 찍고 계속한다
    static void 부르기(MonoBehaviour 스크립트, MethodInfo 메서드, object[] 인자들)
    {
        try
        {
            메서드.Invoke(스크립트, 인자들);
        }
        catch (TargetInvocationException 예외)
        {
            // Exceptions thrown by the script arrive wrapped in TargetInvocationException and are
            // printed with Type.Method, then the frame goes on. Exceptions that Invoke itself
            // raises are not caught.
            Console.WriteLine(예외.InnerException.GetType().Name + ": " + 예외.InnerException.Message + " (" + 스크립트.GetType().Name + "." + 메서드.Name + ")");
        }
    }

    void 씬만들기(string 이름)
    {
        GameObject.all.Clear();
        _시작한스크립트들.Clear();
        현재씬 = 이름;
        Console.WriteLine("씬: " + 이름);

        Action 만들기;
        if (씬들().TryGetValue(이름, out 만들기)) 만들기();
        else Console.WriteLine("없는 씬: " + 이름);
    }

    // 객체마다 한 줄: 이름, 켜짐/꺼짐, 위치 (크기, 회전은 바뀌었을 때), 글자
    public string 보이기()
    {
        StringBuilder 결과 = new StringBuilder();
        foreach (GameObject 객체 in GameObject.all)
        {
            Transform 변환 = 객체.transform;
            결과.Append(객체.name + (객체.activeSelf ? " 켜짐" : " 꺼짐") + " 위치" + 변환.position);
            // Compares the printed forms, so values equal to three decimals count as unchanged.
            // Scale (1, 1, 1) and rotation (0, 0, 0) are left out of the line.
            if (변환.localScale.ToString() != new Vector3(1, 1, 1).ToString()) 결과.Append(" 크기" + 변환.localScale);
            if (변환.rotation.eulerAngles.ToString() != new Vector3().ToString()) 결과.Append(" 회전" + 변환.rotation.eulerAngles);
            Text 글 = 객체.GetComponent<Text>();
            // Newlines are escaped so that each object takes exactly one output line.
            if (글 != null) 결과.Append(" \"" + 글.text.Replace("\n", "\\n") + "\"");
            결과.AppendLine();
        }
        return 결과.ToString();
    }
}
