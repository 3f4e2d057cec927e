/*
 * Runs the library and TextBook scenes against the stub book-list server. A scene is loaded inside
 * the using block because it fetches while loading, and the stub is killed on dispose. Without the
 * stub, 도우미.호스트 has pointed the proxy at an unused port, so loads log a connection error and leave
 * titles empty.
 */
using UnityEngine;
using Xunit;

// 서재(library)와 교재(TextBook): 책 목록 사이트의 대역에서 읽는다
public class 서재Tests
{
    [Theory]
    [InlineData("HighSchool", "고등 영어 1")]
    [InlineData("MiddleSchool", "중학 영어 1")]
    [InlineData("TextBook", "교과서 영어")]
    [InlineData("EBS", "수능특강 영어")]
    [InlineData(null, "고등 영어 1")]
    public void 서재마다_그_목록을_읽는다(string 서재, string 첫책)
    {
        씬호스트 호스트 = 도우미.호스트();
        using (new 책목록서버())
        {
            CrossSceneInfo.Library = 서재;
            호스트.명령("scene library");
        }

        Assert.Equal(첫책, 도우미.글("도서01_제목"));
    }

    [Fact]
    public void 책_제목은_여섯까지_보이고_누르면_그_주소를_남기고_TextBook을_부른다()
    {
        씬호스트 호스트 = 도우미.호스트();
        using (new 책목록서버())
        {
            CrossSceneInfo.Library = "HighSchool";
            호스트.명령("scene library");
            // Only six title slots exist, filled in the site's order.
            Assert.Equal(new[] { "고등 영어 1", "고등 영어 2", "영어 회화", "영어 독해와 작문", "실용 영어", "영어 I" },
                new[] { 도우미.글("도서01_제목"), 도우미.글("도서02_제목"), 도우미.글("도서03_제목"), 도우미.글("도서04_제목"), 도우미.글("도서05_제목"), 도우미.글("도서06_제목") });

            // Clicking a title stores its address under PlayerPrefs 도서웹주소, the key TextBook reads
            // when it loads.
            호스트.명령("click 도서02_제목");
        }

        Assert.Equal("http://booklist.example/books/hs-2.html", PlayerPrefs.GetString("도서웹주소"));
        Assert.Equal("TextBook", 호스트.현재씬);
    }

    [Fact]
    public void 사이트가_꺼져_있으면_오류를_남기고_제목은_없다()
    {
        씬호스트 호스트 = 도우미.호스트();

        // The console capture shows that the failed fetch is logged and that the scene still
        // loads.
        string 기록 = 도우미.찍힌것(() => 호스트.명령("scene library"));

        Assert.Contains("Connection refused", 기록);
        Assert.Equal(string.Empty, 도우미.글("도서01_제목"));
    }

    [Fact]
    public void 사이트에_없는_책이면_HTTP_오류를_남기고_단원은_없다()
    {
        씬호스트 호스트 = 도우미.호스트();
        // This address is missing on the stub, so TextBook logs the 404 status line and leaves the
        // unit slots empty.
        PlayerPrefs.SetString("도서웹주소", "http://booklist.example/books/없는책.html");
        string 기록;
        using (new 책목록서버())
        {
            기록 = 도우미.찍힌것(() => 호스트.명령("scene TextBook"));
        }

        Assert.Contains("HTTP/1.1 404 Not Found", 기록);
        Assert.Equal(string.Empty, 도우미.글("단원1Text"));
    }

    [Theory]
    [InlineData("library")]
    [InlineData("TextBook")]
    public void Exit를_누르면_끝난다(string 씬)
    {
        씬호스트 호스트 = 도우미.호스트();
        호스트.명령("scene " + 씬);

        호스트.명령("click Exit");

        // Exit only sets 끝남 on the in-process host, so no child process is needed here.
        Assert.True(호스트.끝남);
    }

    [Fact]
    public void 교재의_단원과_지문을_읽고_지문을_누르면_본문을_보인다()
    {
        씬호스트 호스트 = 도우미.호스트();
        using (new 책목록서버())
        {
            CrossSceneInfo.Library = "HighSchool";
            호스트.명령("scene library");
            호스트.명령("click 도서01_제목");
            // Two units fill two slots, and the unused third slot is hidden.
            Assert.Equal(new[] { "1과 봄", "2과 바다" }, new[] { 도우미.글("단원1Text"), 도우미.글("단원2Text") });
            Assert.False(도우미.객체("단원3Text").activeSelf);

            // The unit click happens while the stub runs. The later passage clicks need no server
            // because the text is already loaded.
            호스트.명령("click 단원1Text");
        }
        // Each passage slot shows its Q or B text and then its T text, each indented three spaces
        // with a blank line between. Slots beyond the unit's passages are empty.
        Assert.Equal("   1. 다음 글의 주제로 가장 적절한 것은?\n\n   Spring comes after winter. The days grow longer.", 도우미.글("지문1Text"));
        Assert.Equal("   [본문 2]\n\n   Birds sing in the trees.", 도우미.글("지문2Text"));
        Assert.Equal(string.Empty, 도우미.글("지문3Text"));
        Assert.Equal("(0, 0, 0)", 도우미.객체("지문1").transform.position.ToString());

        호스트.명령("click 지문1");
        Assert.Equal("Spring comes after winter. The days grow longer.", 도우미.글("본문Text"));
        // Opening a passage moves 본문 to (420, 0, 0) and stacks expected questions 100 units apart
        // downward.
        Assert.Equal("(420, 0, 0)", 도우미.객체("본문").transform.position.ToString());
        Assert.Equal("(0, 0, 0)", 도우미.객체("예상문제1_1").transform.position.ToString());
        Assert.Equal("(0, -100, 0)", 도우미.객체("예상문제2_1").transform.position.ToString());

        // Clicking an empty slot leaves the previously opened passage as it was.
        호스트.명령("click 지문3");                                       // 지문이 없는 자리
        Assert.Equal("Spring comes after winter. The days grow longer.", 도우미.글("본문Text"));
        Assert.Equal("(420, 0, 0)", 도우미.객체("본문").transform.position.ToString());

        호스트.명령("click Back");
        Assert.Equal("library", 호스트.현재씬);
    }
}
