/*
 * Covers subtitle sequences, decorations that wobble on fixed frames, colour cycling of buttons
 * and the City scene. The helper 씬 loads the named scene into a fresh host that started in Title.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// 대사, 움직이는 장식, City 씬
public class 장식Tests
{
    static 씬호스트 씬(string 이름)
    {
        씬호스트 호스트 = 도우미.호스트();
        호스트.명령("scene " + 이름);
        return 호스트;
    }

    [Theory]
    [InlineData("NewCrew", "자막클릭", 6, "Your information is saved on your computer.")]
    [InlineData("LogIn", "버튼클릭", 15, "Me: I'm the last hope of human beings.")]
    [InlineData("AstronautSelectionProgram", "버튼클릭", 29, "...is 4139 years old.")]
    public void 대사는_차례로_보이고_마지막_다음에_처음으로_돌아간다(string 씬이름, string 버튼, int 대사수, string 마지막대사)
    {
        씬호스트 호스트 = 씬(씬이름);
        string 첫대사 = 도우미.글("자막");

        // Pressing one fewer time than the line count reaches the last line, and one more press
        // wraps to the first line.
        for (int i = 1; i < 대사수; i++) 호스트.명령("press " + 버튼);
        Assert.Equal(마지막대사, 도우미.글("자막"));
        호스트.명령("press " + 버튼);

        Assert.Equal(첫대사, 도우미.글("자막"));
    }

    [Fact]
    public void 오벤의_대사는_판도라상자를_숨겼다가_열어달라는_대사부터_보인다()
    {
        씬호스트 호스트 = 씬("AstronautSelectionProgram");
        Assert.False(도우미.객체("판도라상자").activeSelf);

        // Nine presses reach the tenth line with the box still hidden. The tenth press shows both
        // the request line and 판도라상자.
        for (int i = 0; i < 9; i++) 호스트.명령("press 버튼클릭");
        Assert.Equal("...save all these creatures.", 도우미.글("자막"));
        Assert.False(도우미.객체("판도라상자").activeSelf);
        호스트.명령("press 버튼클릭");

        Assert.Equal("이제 판도라의 상자를 열어주세요!", 도우미.글("자막"));
        Assert.True(도우미.객체("판도라상자").activeSelf);
    }

    [Theory]
    [InlineData("Title", "CurrentCrewButton", "GuestButton", "최근에접속한사용자", "Go2SaveMankindButton", "ISS")]
    [InlineData("LogIn", "CAPTAIN_TOF", "BackToMainMenu")]
    [InlineData("NewCrew", "BackToMainMenu")]
    [InlineData("AstronautSelectionProgram", "oben", "ObenSuze")]
    public void 장식은_고정_프레임마다_한_걸음씩_흔들리고_16걸음에_제자리로_온다(string 씬이름, params string[] 장식들)
    {
        씬호스트 호스트 = 씬(씬이름);
        string[] 처음 = 자리(장식들);

        호스트.명령("frames 1");
        // After one frame every decoration's position or scale has changed, and 15 more frames, 16
        // in all, bring each one back exactly.
        Assert.All(자리(장식들), (지금, i) => Assert.NotEqual(처음[i], 지금));
        호스트.명령("frames 15");

        Assert.Equal(처음, 자리(장식들));
    }

    // 위치와 크기
    static string[] 자리(string[] 장식들)
    {
        // Position and scale go into one string, so a change in either one counts as a move.
        return System.Array.ConvertAll(장식들, 이름 => 도우미.객체(이름).transform.position + " " + 도우미.객체(이름).transform.localScale);
    }

    [Fact]
    public void 헬리콥터와_킬로빌딩은_프레임마다_deltaTime만큼_돈다()
    {
        씬호스트 호스트 = 씬("City");
        Vector3 헬기 = 도우미.객체("Chopper").transform.rotation.eulerAngles;
        Vector3 빌딩 = 도우미.객체("킬로빌딩").transform.rotation.eulerAngles;

        호스트.명령("frames 10");

        // Chopper turns about z at 600 and 킬로빌딩 about y at 11.34, each times deltaTime per frame.
        // After 10 frames each is compared to 3 decimal places.
        Assert.Equal(헬기.z + 600 * Time.deltaTime * 10, 도우미.객체("Chopper").transform.rotation.eulerAngles.z, 3);
        Assert.Equal(빌딩.y + 11.34f * Time.deltaTime * 10, 도우미.객체("킬로빌딩").transform.rotation.eulerAngles.y, 3);
    }

    [Fact]
    public void 버튼_색은_아홉_단계를_돈다()
    {
        씬호스트 호스트 = 씬("LogIn");
        float[] 밝기들 = new float[10];
        for (int i = 0; i < 10; i++)
        {
            // The first sample is taken before any frame. The value rises 0.1 to 0.5 and falls
            // back over nine samples, and the tenth sample starts the cycle again at 0.1.
            if (i > 0) 호스트.명령("frames 1");
            밝기들[i] = 도우미.객체("LogInButton").GetComponent<Button>().colors.highlightedColor.r;
        }
        Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.4f, 0.3f, 0.2f, 0.1f, 0.1f }, 밝기들);

        호스트 = 씬("AstronautSelectionProgram");
        // Ten presses bring out 판도라상자. Its normal green then runs the same nine-step cycle shifted
        // up, from 0.6 to 1.0.
        for (int i = 0; i < 10; i++) 호스트.명령("press 버튼클릭");
        for (int i = 0; i < 10; i++)
        {
            if (i > 0) 호스트.명령("frames 1");
            밝기들[i] = 도우미.객체("판도라상자").GetComponent<Button>().colors.normalColor.g;
        }
        Assert.Equal(new[] { 0.6f, 0.7f, 0.8f, 0.9f, 1.0f, 0.9f, 0.8f, 0.7f, 0.6f, 0.6f }, 밝기들);
    }

    [Fact]
    public void City의_파이는_잡힌_축만큼_밀리고_버튼은_Title과_끝으로_간다()
    {
        씬호스트 호스트 = 씬("City");

        // With Vertical 1 and Horizontal −1 held for 8 frames, Pi ends with x above 0, y at 0 and
        // z below 0.
        호스트.명령("axis Vertical 1");
        호스트.명령("axis Horizontal -1");
        호스트.명령("frames 8");
        Vector3 파이 = 도우미.객체("Pi").transform.position;
        Assert.True(파이.x > 0 && 파이.y == 0 && 파이.z < 0);

        호스트.명령("press Title");
        Assert.Equal("Title", 호스트.현재씬);
        호스트.명령("scene City");
        // 프로그램종료 in City sets 끝남 on the in-process host instead of ending the process.
        호스트.명령("press 프로그램종료");
        Assert.True(호스트.끝남);
    }
}
