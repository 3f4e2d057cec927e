/*
 * Starts each host in Title and passes it commands. show lists objects as "켜짐" and texts in
 * quotes, and set on an unknown object prints the name and leaves the host running. Buttons that
 * end the process run in a child host, where show after the button must not list the scene's
 * object.
 */
using Xunit;

// 씬 호스트: Title 에서 시작해 명령을 스크립트에 전한다
public class 씬호스트Tests
{
    [Fact]
    public void Title의_LogIn_버튼이_LogIn을_부르고_show가_Title의_객체를_보인다()
    {
        씬호스트 호스트 = 도우미.호스트();

        string 보인것 = 호스트.보이기();
        Assert.Contains("최근에접속한사용자 켜짐", 보인것);
        Assert.Contains("ISS 켜짐", 보인것);
        Assert.Contains("\"최근에 접속한 사용자가 없습니다.\"", 보인것);

        호스트.명령("press LogIn");

        Assert.Equal("LogIn", 호스트.현재씬);
        Assert.NotNull(도우미.객체("Keyboard"));
    }

    [Fact]
    public void set이_없는_객체를_가리키면_알리고_호스트는_계속한다()
    {
        씬호스트 호스트 = 도우미.호스트();

        string 출력 = 도우미.찍힌것(() => 호스트.명령("set 없는객체 가"));

        Assert.Contains("없는객체", 출력);
        호스트.명령("press LogIn");
        Assert.Equal("LogIn", 호스트.현재씬);
    }

    // 스크립트가 프로세스를 끝내므로 호스트를 자식 프로세스로 돌린다
    [Theory]
    [InlineData("Title", "press 프로그램종료", "ISS")]
    [InlineData("Menu", "press Exit", "MovablePanel")]
    [InlineData("TextBook", "press 프로그램종료", "본문Text")]
    [InlineData("WordTest", "press Exit", "야바위원")]
    public void 끝내는_버튼은_호스트_프로세스를_끝낸다(string 씬, string 버튼, string 씬의객체)
    {
        // If the button ends the process, the trailing show never runs, so no object appears as
        // on. The scene name in the output comes from the earlier scene command.
        string 출력 = 도우미.자식호스트(도우미.플레이어폴더(), "scene " + 씬, 버튼, "show");

        Assert.Contains("씬: " + 씬, 출력);
        Assert.DoesNotContain(씬의객체 + " 켜짐", 출력);
    }
}
