/*
 * Tests the NewCrew on-screen keyboard and its Hangul composition, the registration checks, and
 * the writing of the .nf file that is handed to 새로운_미래.exe. The handoff ends the process, so it
 * runs in a child host. The tests also drive the LogIn keyboard through physical-key commands,
 * where for example R, K and S give ㄱ, ㅏ and ㄴ, and cover the Title buttons. Login relies on a
 * file registered earlier in the same player folder.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// 승무원 등록(NewCrew), 로그인(LogIn), 타이틀(Title)
public class 크루Tests
{
    /// <summary>
    /// The focused field's normal colour is blue, and the other fields are white.
    /// </summary>
    const string 파랑 = "RGBA(0.55, 0.77, 1, 1)", 하양 = "RGBA(1, 1, 1, 1)";

    static string 색(string 버튼)
    {
        return 도우미.객체(버튼).GetComponent<Button>().colors.normalColor.ToString();
    }

    static void 누르기(씬호스트 호스트, params string[] 버튼들)
    {
        foreach (string 버튼 in 버튼들) 호스트.명령("press " + 버튼);
    }

    static 씬호스트 NewCrew(string 폴더 = null)
    {
        씬호스트 호스트 = 도우미.호스트(폴더);
        호스트.명령("press NewCrew");
        return 호스트;
    }

    [Fact]
    public void NewCrew_자판이_창을_고르고_한글과_숫자와_별표를_쓰고_지운다()
    {
        씬호스트 호스트 = NewCrew();

        // The ID field composes the jamo into syllables, and N7 appends the digit.
        누르기(호스트, "ID창클릭됨", "ㅎ입력", "ㅏ입력", "ㄴ입력", "ㄱ입력", "ㅡ입력", "ㄹ입력", "N7입력");
        Assert.Equal("한글7", 도우미.글("ID"));
        Assert.Equal(new[] { 파랑, 하양, 하양 }, new[] { 색("ID창"), 색("PW창"), 색("PW확인창") });

        누르기(호스트, "PW창클릭됨", "ㄱ입력", "N1입력");
        // PW shows one star per key press rather than per syllable, so ㄱ and 1 give two stars.
        // Deleting both brings back the 비밀번호 placeholder.
        Assert.Equal("**", 도우미.글("PW"));
        Assert.Equal(new[] { 하양, 파랑, 하양 }, new[] { 색("ID창"), 색("PW창"), 색("PW확인창") });
        누르기(호스트, "지우기입력", "지우기입력");
        Assert.Equal("비밀번호", 도우미.글("PW"));

        누르기(호스트, "PW확인창클릭됨", "N1입력");
        Assert.Equal("*", 도우미.글("PW확인"));
        Assert.Equal(new[] { 하양, 하양, 파랑 }, new[] { 색("ID창"), 색("PW창"), 색("PW확인창") });

        // Shift swaps key labels to the double or variant jamo, and ㅁ has no variant, so it stays.
        누르기(호스트, "Shift입력");
        Assert.Equal(new[] { "ㅃ", "ㅉ", "ㄸ", "ㄲ", "ㅆ", "ㅒ", "ㅖ", "ㅁ" }, new[] { 도우미.글("ㅂ"), 도우미.글("ㅈ"), 도우미.글("ㄷ"), 도우미.글("ㄱ"), 도우미.글("ㅅ"), 도우미.글("ㅐ"), 도우미.글("ㅔ"), 도우미.글("ㅁ") });
        // A second Shift restores the labels, and 한영 switches them to Latin letters. Letters typed
        // in this mode append in upper case, and 한영 again restores the Hangul labels.
        누르기(호스트, "Shift입력", "한영입력");
        Assert.Equal(new[] { "Q", "R", "K", "M", "P" }, new[] { 도우미.글("ㅂ"), 도우미.글("ㄱ"), 도우미.글("ㅏ"), 도우미.글("ㅡ"), 도우미.글("ㅔ") });
        누르기(호스트, "ID창클릭됨", "ㄱ입력", "ㅏ입력", "한영입력");
        Assert.Equal("한글7RK", 도우미.글("ID"));
        Assert.Equal("ㄱ", 도우미.글("ㄱ"));
    }

    [Theory]
    [InlineData("달가", "ㄷ입력 ㅏ입력 ㄹ입력 ㄱ입력 ㅏ입력")]            // 겹받침이 뒤의 모음에 나뉜다
    [InlineData("갑사", "ㄱ입력 ㅏ입력 ㅂ입력 ㅅ입력 ㅏ입력")]
    [InlineData("과의", "ㄱ입력 ㅗ입력 ㅏ입력 ㅇ입력 ㅡ입력 ㅣ입력")]      // 겹모음
    [InlineData("가나", "ㄱ입력 ㅏ입력 ㄴ입력 ㅏ입력")]                  // 받침이 뒤의 모음에 넘어간다
    [InlineData("가따", "ㄱ입력 ㅏ입력 Shift입력 ㄷ입력 ㅏ입력")]        // 받침이 될 수 없는 자음
    [InlineData("각ㄴ", "ㄱ입력 ㅏ입력 ㄱ입력 ㄴ입력")]                  // 겹받침이 안 되는 자음
    [InlineData("다", "ㄷ입력 ㅏ입력 ㄹ입력 ㄱ입력 지우기입력")]          // 지우기: 받침을 떼어낸다
    [InlineData("고", "ㄱ입력 ㅗ입력 ㅏ입력 지우기입력")]               // 지우기: ㅘ는 ㅗ로
    [InlineData("ㄱ", "ㄱ입력 ㅏ입력 지우기입력")]                      // 지우기: 모음을 떼어낸다
    [InlineData("", "ㄱ입력 ㅏ입력 ㄴ입력 ㄴ입력 지우기입력 지우기입력")]  // 지우기: 초성을 지우고, 다음은 글자째
    [InlineData("ㅏ가ㅓ1ㅣ", "ㅏ입력 ㄱ입력 ㅏ입력 ㅓ입력 N1입력 ㅣ입력")]  // 초성 없는 모음, 겹모음이 될 수 없는 모음
    [InlineData("IDK", "한영입력 ㅑ입력 ㅇ입력 ㅏ입력")]               // 영문으로 쓴 ID 는 자리표시가 아니다
    public void NewCrew_한글_오토마타(string 결과, string 버튼들)
    {
        씬호스트 호스트 = NewCrew();

        // Each space-separated button name becomes one press command.
        누르기(호스트, 버튼들.Split(' '));

        Assert.Equal(결과, 도우미.글("ID"));
    }

    [Fact]
    public void NewCrew_등록은_빈칸과_비밀번호와_이미_있는_ID를_확인한다()
    {
        string 폴더 = 도우미.플레이어폴더();
        File.WriteAllText(Path.Combine(폴더, "가.nf"), string.Empty);
        씬호스트 호스트 = NewCrew(폴더);

        // An empty ID text and the literal text "ID" give different messages, so both the empty
        // case and the placeholder case are checked.
        호스트.명령("set ID");
        누르기(호스트, "사용자아이디만들고프로그램시작하기");
        Assert.Equal("콜사인이나 ID 혹은 이름을 입력해주세요.", 도우미.글("자막"));

        호스트.명령("set ID ID");
        누르기(호스트, "사용자아이디만들고프로그램시작하기");
        Assert.Equal("ID를 입력하지 않았습니다.", 도우미.글("자막"));

        누르기(호스트, "ㄱ입력", "ㅏ입력", "사용자아이디만들고프로그램시작하기");
        Assert.Equal("비밀번호를 입력하지 않았습니다.", 도우미.글("자막"));

        // A single star against an empty confirmation counts as a mismatch.
        누르기(호스트, "PW창클릭됨", "N1입력", "사용자아이디만들고프로그램시작하기");
        Assert.Equal("비밀번호가 서로 다릅니다.", 도우미.글("자막"));

        // 1 against 2 gives equal star counts but still mismatches, so the comparison uses the
        // keys typed and not the stars.
        누르기(호스트, "PW확인창클릭됨", "N2입력", "사용자아이디만들고프로그램시작하기");
        Assert.Equal("비밀번호가 서로 다릅니다.", 도우미.글("자막"));                // 별표 수가 같아도

        // With the passwords now equal, 가.nf from the setup makes the ID a duplicate, and the host
        // keeps running.
        누르기(호스트, "지우기입력", "N1입력", "사용자아이디만들고프로그램시작하기");
        Assert.Equal("이미 등록된 ID입니다..", 도우미.글("자막"));
        Assert.False(호스트.끝남);
    }

    [Fact]
    public void NewCrew_등록하면_nf파일을_쓰고_새로운_미래에_넘기고_끝난다()
    {
        string 폴더 = 도우미.플레이어폴더();

        // The password and confirmation are typed after 한영, so both are the Latin keys R and 1.
        // The output names the file passed to 새로운_미래.exe. The new file holds only a password
        // element of 64 upper-case hex digits, and a later host shows 나 as the recent user.
        string 출력 = 도우미.자식호스트(폴더, "press NewCrew", "press ㄴ입력", "press ㅏ입력", "press PW창클릭됨", "press 한영입력", "press ㄱ입력",
            "press N1입력", "press PW확인창클릭됨", "press ㄱ입력", "press N1입력", "press 사용자아이디만들고프로그램시작하기", "show");

        Assert.Contains("새로운_미래.exe: " + Path.Combine(폴더, "나.nf"), 출력);
        Assert.DoesNotContain("BackToMainMenu 켜짐", 출력);
        Assert.Matches("^<password>[0-9A-F]{64}</password>$", File.ReadAllText(Path.Combine(폴더, "나.nf")));
        씬호스트 호스트 = 도우미.호스트(폴더);
        Assert.Equal("최근에 접속한 사용자 - 나", 도우미.글("최근에접속한사용자"));

        // 영문 자판의 비밀번호 R1 은 로그인 자판의 같은 키로 맞는다
        호스트.명령("press LogIn");
        // S then K compose 나 in the ID field. After focus moves to PASSWORD, R and Alpha1 are the
        // same keys the registration password used.
        foreach (string 키 in new[] { "S", "K" }) 호스트.명령("key " + 키);
        호스트.명령("set 포커스위치 PASSWORD입력버튼");
        foreach (string 키 in new[] { "R", "Alpha1" }) 호스트.명령("key " + 키);
        호스트.명령("press 프로그램시작");
        Assert.Equal("Menu", 호스트.현재씬);
    }

    [Theory]
    [InlineData("ㄲ", "shift R")]
    [InlineData("간", "R", "K", "S")]
    [InlineData("과", "R", "H", "K")]                 // 겹모음
    [InlineData("ㅁ의", "A", "D", "M", "L")]          // 초성이 바뀌면 앞의 것은 남는다
    [InlineData("ㄱ", "R", "K", "Backspace")]         // 지우기: 모음을 떼어낸다
    [InlineData("", "R", "Backspace")]                // 지우기: 초성을 지운다
    [InlineData("가", "R", "K", "S", "Backspace")]    // 지우기: 받침을 떼어낸다
    [InlineData("가나", "R", "K", "S", "K")]          // 받침이 뒤의 모음에 넘어간다
    [InlineData("한글", "G", "K", "S", "R", "M", "F")] // 받침 뒤의 자음은 새 글자
    [InlineData("가ㄸ", "R", "K", "shift E")]         // 받침이 될 수 없는 자음
    [InlineData("왜예", "D", "H", "O", "D", "shift P")] // O, P 자리의 모음
    [InlineData("ㅏ가ㅓ1ㅏ", "K", "R", "K", "J", "Alpha1", "K")] // 초성 없는 모음, 겹모음이 될 수 없는 모음, 숫자
    public void LogIn_자판이_키를_한글로_쓴다(string 결과, params string[] 키들)
    {
        씬호스트 호스트 = 도우미.호스트();
        호스트.명령("press LogIn");

        foreach (string 키 in 키들) 호스트.명령("key " + 키);

        Assert.Equal(결과, 도우미.글("ID"));
        // With no focus change, keys go only to ID.
        Assert.Equal(string.Empty, 도우미.글("PASSWORD"));
    }

    [Fact]
    public void LogIn_자판은_포커스위치가_가리키는_PASSWORD에도_쓴다()
    {
        씬호스트 호스트 = 도우미.호스트();
        호스트.명령("press LogIn");
        호스트.명령("key R");
        호스트.명령("key K");

        호스트.명령("set 포커스위치 PASSWORD입력버튼");
        호스트.명령("key G");
        호스트.명령("key K");

        Assert.Equal("하", 도우미.글("PASSWORD"));
        Assert.Equal("가", 도우미.글("ID"));
    }

    [Fact]
    public void LogIn_등록된_ID와_비밀번호는_Menu로_가고_아니면_이미지를_보인다()
    {
        string 폴더 = 도우미.플레이어폴더();
        // Registers ID 가나 with the password ㄱ, ㅗ, ㅏ, 1, which composes 과1.
        도우미.자식호스트(폴더, "press NewCrew", "press ㄱ입력", "press ㅏ입력", "press ㄴ입력", "press ㅏ입력", "press PW창클릭됨", "press ㄱ입력", "press ㅗ입력",
            "press ㅏ입력", "press N1입력", "press PW확인창클릭됨", "press ㄱ입력", "press ㅗ입력", "press ㅏ입력", "press N1입력", "press 사용자아이디만들고프로그램시작하기");
        씬호스트 호스트 = 도우미.호스트(폴더);
        호스트.명령("press LogIn");

        // 가 alone is not registered, so the image shows, and 인풋화면업데이트 hides it again. The keys
        // that follow extend the ID to 가나.
        호스트.명령("key R");
        호스트.명령("key K");
        호스트.명령("press 프로그램시작");
        Assert.True(도우미.객체("등록되지않은사용자이미지").activeSelf);
        호스트.명령("press 인풋화면업데이트");
        Assert.False(도우미.객체("등록되지않은사용자이미지").activeSelf);

        호스트.명령("key S");
        호스트.명령("key K");
        호스트.명령("press 프로그램시작");
        Assert.True(도우미.객체("등록되지않은사용자이미지").activeSelf);     // 비밀번호 없이

        호스트.명령("set 포커스위치 PASSWORD입력버튼");
        // R, H, K compose 과 and Alpha2 adds 2, making a wrong password. Backspace and Alpha1 then
        // turn it into 과1, which leads to Menu and records 가나 as the recent user.
        foreach (string 키 in new[] { "R", "H", "K", "Alpha2" }) 호스트.명령("key " + 키);
        호스트.명령("press 인풋화면업데이트");
        호스트.명령("press 프로그램시작");
        Assert.True(도우미.객체("등록되지않은사용자이미지").activeSelf);     // 틀린 비밀번호

        호스트.명령("key Backspace");
        호스트.명령("key Alpha1");
        호스트.명령("press 프로그램시작");
        Assert.Equal("Menu", 호스트.현재씬);

        도우미.호스트(폴더);
        Assert.Equal("최근에 접속한 사용자 - 가나", 도우미.글("최근에접속한사용자"));
    }

    [Theory]
    [InlineData("LogIn", "LogIn")]
    [InlineData("NewCrew", "NewCrew")]
    [InlineData("잠깐만머물기", "Menu")]
    [InlineData("AstronautSelectionProgram", "AstronautSelectionProgram")]
    public void Title_버튼이_씬을_부른다(string 버튼, string 씬)
    {
        씬호스트 호스트 = 도우미.호스트();

        호스트.명령("press " + 버튼);

        Assert.Equal(씬, 호스트.현재씬);
    }

    [Fact]
    public void LogIn의_Title_버튼이_Title로_돌아간다()
    {
        씬호스트 호스트 = 도우미.호스트();
        호스트.명령("press LogIn");

        호스트.명령("press Title");

        Assert.Equal("Title", 호스트.현재씬);
    }

    [Fact]
    public void Title_최근에접속한사용자는_그의_파일을_새로운_미래에_넘기고_끝나고_파일이_없으면_그대로다()
    {
        string 폴더 = 도우미.플레이어폴더();
        File.WriteAllText(Path.Combine(폴더, "가.nf"), string.Empty);
        씬호스트 호스트 = 도우미.호스트(폴더);
        PlayerPrefs.SetString("최근사용자", "가");

        // The child host passes 가.nf to 새로운_미래.exe and ends before show, so ISS is not listed as
        // on.
        string 출력 = 도우미.자식호스트(폴더, "press 최근에접속한사용자", "show");
        Assert.Contains("새로운_미래.exe: " + Path.Combine(폴더, "가.nf"), 출력);
        Assert.DoesNotContain("ISS 켜짐", 출력);

        // Without the file, pressing the recent-user button stays in Title and does not end the
        // host.
        File.Delete(Path.Combine(폴더, "가.nf"));
        호스트 = 도우미.호스트(폴더);
        호스트.명령("press 최근에접속한사용자");
        Assert.Equal("Title", 호스트.현재씬);
        Assert.False(호스트.끝남);
    }
}
