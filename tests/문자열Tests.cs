/*
 * Exercises the text helpers in 변환. These round-trip a unit page through encryption, split it into
 * CAKE blocks and tag contents, break prose into sentences, and wrap text by pixel width or
 * length. They also cut a numbered question or explanation out of an exam document.
 */
using System.Collections.Generic;
using Xunit;

// 교재 글 도구(변환.문자열, 변환.ExClass): 단원 페이지의 글을 암호화하고 되읽어 CAKE 로 나눈다
public class 문자열Tests
{
    /// <summary>
    /// The sample has a HEAD with a title and video address, one CAKE that carries a SUGAR expected
    /// question, and one CAKE with a B heading.
    /// </summary>
    const string 단원글 = "<HEAD>\n1과 봄\nhttps://www.youtube.com/watch?v=abc\n</HEAD>\n"
        + "<CAKE><Q>1. 다음 글의 주제로 가장 적절한 것은?</Q><T>ⓢ{Tom} ⓥ{ran} to the river. He was happy.</T>"
        + "<SUGAR><Q>예상 1. 그는 어디로 갔나? QN001</Q></SUGAR></CAKE>\n"
        + "<CAKE><B>[본문 2]</B><T>The sun rose.</T></CAKE>";

    [Fact]
    public void 단원글을_암호화하고_복호화해서_CAKE와_태그와_문장으로_읽는다()
    {
        // The ciphertext keeps the HEAD line readable between 내용시작 and 내용끝 lines but hides the
        // passage words.
        string 암호문 = 변환.ExClass.암호화(단원글);
        Assert.StartsWith("내용시작\n<HEAD>", 암호문);
        Assert.EndsWith("\n내용끝", 암호문);
        Assert.DoesNotContain("Tom", 암호문);

        string 복호문 = 변환.문자열.복호화(암호문);
        Assert.Equal(단원글, 복호문);
        Assert.Equal("https://www.youtube.com/watch?v=abc", 변환.문자열.헤더의youtube주소추출(복호문));

        List<string> CAKE들 = new List<string>();
        변환.문자열.CAKE들로(복호문, ref CAKE들);
        Assert.Equal(2, CAKE들.Count);

        string 내용 = string.Empty, 예상문제 = string.Empty;
        // The SUGAR block goes to 예상문제 with only its inner Q, and is removed from 내용.
        변환.문자열.파일내용과_예상문제_분리(CAKE들[0], ref 내용, ref 예상문제);
        Assert.Equal("<Q>예상 1. 그는 어디로 갔나? QN001</Q>", 예상문제);
        Assert.DoesNotContain("SUGAR", 내용);
        Assert.Equal("1. 다음 글의 주제로 가장 적절한 것은?", 변환.문자열.Q태그내용(내용));
        // 문법문제표지제거 drops the ⓢ{ } and ⓥ{ } markers and keeps the words inside them.
        string 본문 = 변환.문자열.문법문제표지제거(변환.문자열.T태그내용(내용));
        Assert.Equal("Tom ran to the river. He was happy.", 본문);
        Assert.Equal("[본문 2]", 변환.문자열.B태그내용(CAKE들[1]));

        List<string> 문장들 = new List<string>();
        변환.문자열.문장단위의_문자열들로(본문, ref 문장들);
        Assert.Equal(2, 문장들.Count);
        Assert.Equal(본문, 변환.문자열들.단락으로(문장들));
        변환.문자열.문장단위의_문자열들로("Hi. He ran.", ref 문장들);
        Assert.Equal(new List<string> { "Hi.", "He ran." }, 문장들);          // 한 낱말 문장도 앞에 빈칸이 없다
    }

    [Fact]
    public void 닫히지_않은_CAKE는_글_끝까지_하나로_읽는다()
    {
        List<string> CAKE들 = new List<string>();

        // A CAKE with no closing tag runs to the end of the text.
        변환.문자열.CAKE들로("<HEAD></HEAD>\n<CAKE><T>a</T>", ref CAKE들);

        Assert.Equal(new List<string> { "<CAKE><T>a</T>" }, CAKE들);
    }

    [Fact]
    public void 글을_너비와_길이에_맞춰_자른다()
    {
        // With a 6 and b 8, "ab" fills exactly 14 pixels, and adding c's 6 would exceed it.
        Assert.Equal("ab", 변환.ExClass.너비("abc", 14));                     // a 6, b 8, c 6 픽셀
        // The text breaks every four characters with \r\n, and the last piece keeps the two left
        // over.
        Assert.Equal("abcd\r\nefgh\r\nij", 변환.문자열.적정길이에서줄바꿈한문자열로("abcdefghij", 4));
    }

    // 문제와 해설은 번호부터 다음 번호 앞까지, 영어로 시작하면 [ ] 뒤의 지시문을 번호 뒤에 붙인다
    [Theory]
    [InlineData("[1~2] 다음 글을 읽고 물음에 답하시오.\r\n1. It costs 11.5 dollars.\r\n2. Next.", 1, "1. 다음 글을 읽고 물음에 답하시오.\r\n It costs 11.5 dollars.\r\n")]   // 11.5 의 1. 은 그대로
    [InlineData("\r\n[2점] 배점\r\n1. 문제 하나\r\n2. 문제 둘", 1, "1. 문제 하나\r\n")]                           // 다음 번호의 [ 가 앞에 있으면
    [InlineData("다음 글을 읽고 물음에 답하시오.\r\n1. The sun rose.\r\n2. Next.", 1, "1. The sun rose.\r\n")]     // ] 가 없으면 지시문도 없다
    [InlineData("29. 어법 [3점]\r\n30. 어휘 [3점]\r\n[31~32] 다음 글을 읽고 답하시오.\r\n31. [A] The sun rose.\r\n32. Next.", 31,
        "31. 다음 글을 읽고 답하시오.\r\n [A] The sun rose.\r\n")]                                               // 앞의 [3점] 표시
    public void 문제와_해설을_번호로_잘라낸다(string 문서, int 번호, string 기대)
    {
        // Question and explanation extraction give the same result on each of these documents.
        Assert.Equal(기대, 변환.ExClass.문제추출(문서, 번호));
        Assert.Equal(기대, 변환.ExClass.해설추출(문서, 번호));
    }
}
