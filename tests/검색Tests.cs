/*
 * Tests the dictionary search class against a small dictionary folder written fresh for each test.
 * The folder holds a word list of word|pronunciation|meaning lines, base-form tables, adjective
 * and adverb pairs, frequency counts, synonyms, exception words and wrong answer choices. The
 * tests check what each lookup returns for that data. The last test checks that updates are
 * written to disk and seen by a new instance.
 */
using System.Collections.Generic;
using System.IO;
using 검색_진화하는;
using Xunit;

// 사전 검색(검색_진화하는.검색): 테스트가 쓴 작은 사전 폴더로
public class 검색Tests
{
    static string 사전폴더()
    {
        // A new GUID gives every call its own folder. The trailing slash is there because file
        // paths are built by string concatenation.
        string 폴더 = Path.Combine(Path.GetTempPath(), "사전_" + System.Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(폴더);
        File.WriteAllLines(폴더 + "word01t.txt", new[] {
            "apple|ˈæpl|n. 사과 pl. 사과들", "run|rʌn|vi. 달리다 vt. 운영하다 n. 달리기", "cut|kʌt|vt. 자르다|n. 베인 상처",
            "goes|ɡoʊz|'go '의 s형", "go|ɡoʊ|vi. 가다", "table|ˈteɪbl|n. 탁자", "sing|sɪŋ|vi. 노래하다", "blue|bluː|a. 파란" });
        File.WriteAllLines(폴더 + "원형탐지기.txt", new[] { "ran|run" });
        File.WriteAllLines(폴더 + "원형탐지기ing.txt", new[] { "running|run" });
        File.WriteAllLines(폴더 + "원형탐지기ed.txt", new[] { "walked|walk" });
        File.WriteAllLines(폴더 + "형용사_부사_전체.txt", new[] { "quick,quickly" });
        File.WriteAllLines(폴더 + "google.txt", new[] { "apple|1000", "apples|10" });
        File.WriteAllLines(폴더 + "동의어반의어.txt", new[] { "happy|SYN|glad|ANT|sad" });
        File.WriteAllLines(폴더 + "어휘빈칸예외단어.txt", new[] { "The" });
        File.WriteAllLines(폴더 + "잘못된보기들.txt", new[] { "table", "sing", "red", "apple" });
        return 폴더;
    }

    [Fact]
    public void 사전폴더로_뜻과_원형과_변형과_동의어와_횟수와_오답을_찾는다()
    {
        검색 검색 = new 검색(사전폴더());

        // "Apple" is expected to find the lowercase "apple" entry, and the meaning is the third
        // field.
        Assert.Equal("n. 사과 pl. 사과들", 검색.영한사전("Apple"));
        Assert.Equal("달리다", 검색.자동사의미추출("run", 1));
        Assert.Equal("run", 검색.원형사전("ran"));
        Assert.Equal("running", 검색.원형을Ing로("run"));
        Assert.Equal("walk", 검색.Ed형을원형으로("walked"));
        Assert.Equal("quick", 검색.부사를형용사로("quickly"));
        Assert.Equal("|SYN|glad|ANT|sad", 검색.동의어반의어("Happy"));
        Assert.Equal(1000, 검색.구글횟수("apple"));
        Assert.True(검색.어휘빈칸예외단어("the"));
        Assert.Equal(new List<string> { "table", "sing", "red", "apple" }, 검색._잘못된보기들);
    }

    [Fact]
    public void 품사별_뜻은_다음_품사표지나_구분자_앞에서_끊는다()
    {
        검색 검색 = new 검색(사전폴더());

        Assert.Equal("운영하다", 검색.타동사의미추출("run"));
        Assert.Equal("달리기", 검색.명사의미추출("run"));
        // The expected value keeps two spaces where "pl." stood between the two meanings of "n. 사과
        // pl. 사과들".
        Assert.Equal("사과  사과들", 검색.명사의미추출("apple"));
        // The cut line has a fourth field, and the expected meaning runs through it, separator
        // included.
        Assert.Equal("vt. 자르다|n. 베인 상처", 검색.영한사전("cut"));
        Assert.Equal("자르다", 검색.타동사의미추출("cut"));
        Assert.Equal(string.Empty, 검색.형용사의미추출("run"));
        Assert.Equal(string.Empty, 검색.영한사전("없는말"));
    }

    [Fact]
    public void 어떻게든_결과를_내는_사전은_원형_많이쓰이는형태_순으로_찾는다()
    {
        검색 검색 = new 검색(사전폴더());
        string 표제어 = string.Empty;

        // "ran" has no entry of its own. The base-form table maps it to run, so run's meaning
        // comes back and 표제어 is set to "run".
        Assert.Equal("vi. 달리다 vt. 운영하다 n. 달리기", 검색.영한사전_어떻게든_결과를_내는("ran", ref 표제어));
        Assert.Equal("run", 표제어);
        Assert.Equal("go", 검색.원형사전("goes"));
        Assert.Equal("사전에 없는 단어입니다.", 검색.영한사전_어떻게든_결과를_내는("zzzz", ref 표제어));
    }

    [Fact]
    public void to부정사를_쓰는_동사는_바른_변화형으로_안다()
    {
        검색 검색 = new 검색(사전폴더());

        // None of these five words appears in any of the folder's files.
        Assert.True(검색.목적어를to부정사를쓰는동사인지확인("planned"));
        Assert.True(검색.목적어를to부정사를쓰는동사인지확인("planning"));
        Assert.True(검색.To부정사목적어로하는5형식동사인지확인("drove"));
        Assert.True(검색.To부정사목적어로하는5형식동사인지확인("teaches"));
        Assert.True(검색.To부정사목적어로하는5형식동사인지확인("challenging"));
    }

    [Fact]
    public void 오답_세개는_정답_길이에_가까운_잘못된보기부터()
    {
        검색 검색 = new 검색(사전폴더());
        string 오답1 = null, 오답2 = null, 오답3 = null;

        검색.잘못된보기들에서오답3개만들기("tables", "table", "tabl", ref 오답1, ref 오답2, ref 오답3);

        // The answer "tables" has 6 letters. "table" is not among the expected choices, and the
        // rest come by length gap: apple 1, sing 2, red 3.
        Assert.Equal(new[] { "apple", "sing", "red" }, new[] { 오답1, 오답2, 오답3 });
    }

    [Fact]
    public void 영한사전업데이트는_고치거나_더해서_사전파일에_다시_쓴다()
    {
        string 폴더 = 사전폴더();
        검색 검색 = new 검색(폴더);

        검색.영한사전업데이트("Apple", "ˈæpəl", "n. 능금");
        검색.영한사전업데이트("pear", "per", "n. 배");

        // A second instance reading the same folder shows that the updates reached the files. The
        // run entry must survive the rewrite.
        검색 다시읽은검색 = new 검색(폴더);
        Assert.Equal("n. 능금", 다시읽은검색.영한사전("apple"));
        Assert.Equal("ˈæpəl", 다시읽은검색.영한발음기호사전("apple"));
        Assert.Equal("n. 배", 다시읽은검색.영한사전("pear"));
        Assert.Equal("vi. 달리다 vt. 운영하다 n. 달리기", 다시읽은검색.영한사전("run"));
    }
}
