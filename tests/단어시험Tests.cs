/*
 * Drives the WordTest scene through 씬호스트 commands against a player's 가.nf file, then checks the
 * question text, the gold label, the last sound clip and the rewritten file. The WordTest helper
 * prepares the file, sets PlayerPrefs 최근사용자 to "가" and only then loads the scene, since the scene
 * reads both as it loads. In the word block, "#" marks a word not yet asked, "@" a word answered
 * wrongly, and no mark a word answered correctly. Answers are given by reading which of the two
 * option texts holds the expected meaning.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// 단어 시험(WordTest): 묻고, 골드를 주고, 기억한다
public class 단어시험Tests
{
    /// <summary>
    /// The option beside the correct meaning is only checked to be one of these.
    /// </summary>
    static readonly string[] 오답뜻들 = { "n. 탁자", "vi. 노래하다", "a. 파란", "ad. 천천히" };

    // 가.nf 를 가진 승무원 가로 WordTest 를 연다 (nf 내용이 없으면 등록이 쓰는 빈 파일)
    static 씬호스트 WordTest(string 폴더, params string[] nf내용)
    {
        // The file is written when content is given or none exists yet. A later WordTest(폴더) with
        // no content therefore keeps whatever the previous run saved, which the overflow test
        // depends on when it reloads.
        if (nf내용.Length > 0 || !File.Exists(Path.Combine(폴더, "가.nf"))) File.WriteAllLines(Path.Combine(폴더, "가.nf"), nf내용);
        씬호스트 호스트 = 도우미.호스트(폴더);
        PlayerPrefs.SetString("최근사용자", "가");
        호스트.명령("scene WordTest");
        return 호스트;
    }

    static string[] nf(string 폴더)
    {
        return File.ReadAllLines(Path.Combine(폴더, "가.nf"));
    }

    // 원과 사각 가운데 정답 뜻이 있는 쪽(맞게) 또는 없는 쪽(틀리게)을 누른다
    static void 답하기(씬호스트 호스트, string 정답뜻, bool 맞게)
    {
        // The circle is pressed when it is right and a right answer is wanted, and also when it is
        // wrong and a wrong answer is wanted; the square covers the other two cases.
        bool 원이정답 = 도우미.글("야바위원Text") == 정답뜻;
        호스트.명령(원이정답 == 맞게 ? "press 야바위_원_누름" : "press 야바위_사각_누름");
    }

    static string 소리()
    {
        // The clip on GM's AudioSource is the sound from the most recent answer.
        return 도우미.객체("GM").GetComponent<AudioSource>().clip.name;
    }

    [Fact]
    public void 처음_시험은_단어목록을_nf파일에_쓰고_첫_단어의_뜻을_묻는다()
    {
        string 폴더 = 도우미.플레이어폴더();

        WordTest(폴더);

        // A first run writes gold 0, bonus 0 and the five-word list, with every word marked "#".
        Assert.Equal(new[] { "<gold>0</gold>", "<bonus>0</bonus>", "<word>", "#1)apple(1520)", "#2)run(1210)", "#3)happy(980)", "#4)quickly(640)", "#5)river(410)", "</word>" }, nf(폴더));
        Assert.Equal("가 님! apple의 뜻은 무엇입니까?", 도우미.글("문제"));
        string[] 보기들 = { 도우미.글("야바위원Text"), 도우미.글("야바위사각Text") };
        Assert.Contains("n. 사과", 보기들);
        Assert.Contains(보기들.Single(보기 => 보기 != "n. 사과"), 오답뜻들);
    }

    [Fact]
    public void 맞으면_보너스가_두배로_골드에_더해지고_틀리면_골드는_그대로_단어에_표시하고_끝나면_보기를_숨긴다()
    {
        string 폴더 = 도우미.플레이어폴더();
        씬호스트 호스트 = WordTest(폴더);

        // The observed sums are as follows. The bonus goes from 0 to 1, then doubles on each right
        // answer, and gold grows by the new bonus: 0→1→3, a wrong answer keeps 3, then 7→15,
        // leaving bonus 8.
        답하기(호스트, "n. 사과", true);
        Assert.Equal("맞았을때", 소리());
        Assert.Equal("1 gold", 도우미.글("골드"));
        Assert.Equal("가 님! run의 뜻은 무엇입니까?", 도우미.글("문제"));
        Assert.Contains("vi. 달리다\nvt. 운영하다", new[] { 도우미.글("야바위원Text"), 도우미.글("야바위사각Text") });

        답하기(호스트, "vi. 달리다\nvt. 운영하다", true);
        Assert.Equal("3 gold", 도우미.글("골드"));
        답하기(호스트, "a. 행복한", false);
        Assert.Equal("틀렸을때", 소리());
        Assert.Equal("3 gold", 도우미.글("골드"));
        // The two right answers lose their mark, the wrong answer becomes "@" and unasked words
        // keep "#".
        Assert.Equal(new[] { "<gold>3</gold>", "<bonus>2</bonus>", "<word>", "1)apple(1520)", "2)run(1210)", "@3)happy(980)", "#4)quickly(640)", "#5)river(410)", "</word>" }, nf(폴더));

        답하기(호스트, "ad. 빨리", true);
        답하기(호스트, "n. 강", true);
        Assert.Equal("15 gold", 도우미.글("골드"));
        Assert.Equal("가 님! 확인이 끝났습니다.", 도우미.글("문제"));
        Assert.False(도우미.객체("야바위원").activeSelf);
        Assert.False(도우미.객체("야바위사각").activeSelf);
        Assert.Equal("<bonus>8</bonus>", nf(폴더)[1]);
    }

    [Fact]
    public void 돌아오면_골드를_되읽고_처음_물을_단어부터_묻고_다_물었으면_틀린_단어를_다시_묻는다()
    {
        string 폴더 = 도우미.플레이어폴더();
        // Gold is read back from the file, and asking starts at the first "#" entry, skipping
        // answered ones.
        WordTest(폴더, "<gold>3</gold>", "<bonus>2</bonus>", "<word>", "1)apple(1520)", "@2)run(1210)", "#3)happy(980)", "</word>");
        Assert.Equal("3 gold", 도우미.글("골드"));
        Assert.Equal("가 님! happy의 뜻은 무엇입니까?", 도우미.글("문제"));

        // With no "#" left, the "@" words are asked again in order. The extra "메모" line is kept in
        // place. run stays "@" after another wrong answer, and happy loses its mark, so bonus goes
        // 2→4 and gold 3→7.
        씬호스트 호스트 = WordTest(폴더, "<gold>3</gold>", "<bonus>2</bonus>", "메모", "<word>", "1)apple(1520)", "@2)run(1210)", "@3)happy(980)", "</word>");
        Assert.Equal("가 님! run의 뜻은 무엇입니까?", 도우미.글("문제"));
        답하기(호스트, "vi. 달리다\nvt. 운영하다", false);
        Assert.Equal("가 님! happy의 뜻은 무엇입니까?", 도우미.글("문제"));
        답하기(호스트, "a. 행복한", true);

        Assert.Equal("7 gold", 도우미.글("골드"));
        Assert.Equal("가 님! 확인이 끝났습니다.", 도우미.글("문제"));
        Assert.False(도우미.객체("야바위원").activeSelf);
        Assert.False(도우미.객체("야바위사각").activeSelf);
        Assert.Equal(new[] { "<gold>7</gold>", "<bonus>4</bonus>", "메모", "<word>", "1)apple(1520)", "@2)run(1210)", "3)happy(980)", "</word>" }, nf(폴더));
    }

    [Fact]
    public void 다_맞힌_단어목록이면_묻지_않고_눌러도_골드는_그대로다()
    {
        string 폴더 = 도우미.플레이어폴더();
        // With no marked entry there is no question, so pressing a shape changes neither gold nor
        // the file.
        string[] 다맞힌nf = { "<gold>3</gold>", "<bonus>2</bonus>", "<word>", "1)apple(1520)", "2)run(1210)", "</word>" };
        씬호스트 호스트 = WordTest(폴더, 다맞힌nf);

        호스트.명령("press 야바위_원_누름");

        Assert.Equal("3 gold", 도우미.글("골드"));
        Assert.Equal(다맞힌nf, nf(폴더));
    }

    [Fact]
    public void 골드와_보너스는_12자리를_넘어도_올림이_맞게_저장되고_되읽혀_자란다()
    {
        string 폴더 = 도우미.플레이어폴더();
        // The word block holds 42 copies, so 41 right answers leave one "#" for the reload to ask.
        // From 0, the 41 answers give bonus 2^40 = 1099511627776 and gold 2^41−1. The 42nd answer,
        // asked after the reload, gives bonus 2^41 and gold 2^42−1, values that do not fit in 32
        // bits.
        씬호스트 호스트 = WordTest(폴더, new[] { "<gold>0</gold>", "<bonus>0</bonus>", "<word>" }.Concat(Enumerable.Repeat("#1)apple(1520)", 42)).Concat(new[] { "</word>" }).ToArray());

        for (int i = 0; i < 41; i++) 답하기(호스트, "n. 사과", true);
        Assert.Equal("2199023255551 gold", 도우미.글("골드"));
        Assert.Equal("<bonus>1099511627776</bonus>", nf(폴더)[1]);

        호스트 = WordTest(폴더);
        Assert.Equal("2199023255551 gold", 도우미.글("골드"));
        답하기(호스트, "n. 사과", true);

        Assert.Equal("4398046511103 gold", 도우미.글("골드"));
        Assert.Equal(new[] { "<gold>4398046511103</gold>", "<bonus>2199023255552</bonus>" }, nf(폴더).Take(2));
    }

    [Fact]
    public void 승무원_파일이_없으면_묻지_않고_BackToMenu는_Menu를_부른다()
    {
        씬호스트 호스트 = 도우미.호스트();
        // There is no 없는사람.nf, so nothing is asked and the question text stays empty.
        PlayerPrefs.SetString("최근사용자", "없는사람");
        호스트.명령("scene WordTest");
        Assert.Equal(string.Empty, 도우미.글("문제"));

        호스트.명령("press BackToMenu");

        Assert.Equal("Menu", 호스트.현재씬);
    }
}
