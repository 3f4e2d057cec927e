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
}
