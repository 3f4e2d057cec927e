/*
 * Reaches Menu from Title by pressing 잠깐만머물기 after setting 최근사용자. It then checks the hour-based
 * greeting, the sliding ENGI panel, and the buttons that either load a scene or set
 * CrossSceneInfo.Library before loading library.
 */
using System;
using UnityEngine;
using Xunit;

// 메뉴(Menu): 인사, 분야 패널, 나가는 길
public class 메뉴Tests
{
    static 씬호스트 Menu()
    {
        씬호스트 호스트 = 도우미.호스트();
        PlayerPrefs.SetString("최근사용자", "가");
        호스트.명령("press 잠깐만머물기");
        return 호스트;
    }

    [Fact]
    public void 최근_사용자에게_시각에_맞는_인사를_한다()
    {
        // The expected greeting uses the same hour buckets as the scene: before 6, before 11, 11,
        // 12, before 16, before 19, 19, 23, and the remaining hours 20–22.
        int 시 = DateTime.Now.Hour;
        Menu();

        string 인사 = 시 < 6 ? "기분 좋은 새벽입니다.\n가 님!" : 시 < 11 ? "하루를 열 준비가 되셨나요?\n가 님!"
            : 시 == 11 ? "곧 점심 시간이군요.\n가 님!" : 시 == 12 ? "하늘에 별이 가득합니다. 가님!\n보이지 않을 뿐!"
            : 시 < 16 ? "태양을 부숴버려.\n가!" : 시 < 19 ? "결과를 보여줄 시간입니다.\n가 님!"
            : 시 == 19 ? "지금이 미래를 결정하는 순간입니다.\n가 님!" : 시 == 23 ? "가 님!\n북극성은 꽤나 어두운 별입니다."
            : "내일을 위한 희망을 심을 시간입니다.\n가 님!";
        Assert.Equal(인사, 도우미.글("ReturnText"));
    }

    [Fact]
    public void 분야_버튼은_패널을_100프레임에_걸쳐_밀고_보이고_다시_누르면_되돌린다()
    {
        씬호스트 호스트 = Menu();
        Transform 패널 = 도우미.객체("MovablePanel").transform;
        CanvasGroup 캔버스 = 도우미.객체("Canvas_TheOthers_ENGI").GetComponent<CanvasGroup>();
        Assert.False(도우미.객체("TheOthers_ENGI").activeSelf);

        호스트.명령("press ClickENGI");
        // After 99 frames the panel has reached (800, 800, 0) and the canvas alpha is 0.99. A
        // second press runs the slide back to the origin and alpha 0.
        호스트.명령("frames 99");
        Assert.True(도우미.객체("TheOthers_ENGI").activeSelf);
        Assert.Equal("(800, 800, 0)", 패널.position.ToString());
        Assert.Equal(0.99f, 캔버스.alpha);

        호스트.명령("press ClickENGI");
        호스트.명령("frames 99");
        Assert.False(도우미.객체("TheOthers_ENGI").activeSelf);
        Assert.Equal("(0, 0, 0)", 패널.position.ToString());
        Assert.Equal(0f, 캔버스.alpha);
    }

    [Theory]
    [InlineData("click 고교교과서", "library")]
    [InlineData("click 어법", "Grammar")]
    [InlineData("click 없는것", "Menu")]
    [InlineData("press ClickWordTest", "WordTest")]
    [InlineData("press BackToTitle", "Title")]
    public void 나가는_길이_씬을_부른다(string 명령, string 씬)
    {
        씬호스트 호스트 = Menu();

        호스트.명령(명령);

        Assert.Equal(씬, 호스트.현재씬);
    }

    [Theory]
    [InlineData("ClickTextBook", "TextBook")]
    [InlineData("ClickHighschoolText", "HighSchool")]
    [InlineData("ClickMiddleSchoolText", "MiddleSchool")]
    [InlineData("ClickEBS", "EBS")]
    public void 교재_버튼은_서재를_정하고_library를_부른다(string 버튼, string 서재)
    {
        씬호스트 호스트 = Menu();

        호스트.명령("press " + 버튼);

        Assert.Equal(서재, CrossSceneInfo.Library);
        Assert.Equal("library", 호스트.현재씬);
    }
}
