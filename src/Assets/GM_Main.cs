/*
 * Drives the title and login screen, where each button either fades out and loads another scene or
 * hands off to an external executable next to the data folder. Each user is one ".nf" file in the
 * parent of Application.dataPath, named by ID and holding "<password>HASH</password>" built by
 * 비밀번호해시. Sign-up writes that file and login checks it. Both store the ID under the PlayerPrefs
 * key "최근사용자", which the recent-user button and the Menu scene read back.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GM_Main : MonoBehaviour
{
    /// <summary>
    /// 프로그램 시작 버튼 조작을 통해 프로그램 매인 실행파일을 실행하도록 변경
    /// 새로운_미래.exe 실행 경로 : UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/새로운_미래.exe"
    /// 최근 사용자 개인 Db 경로 : UnityEngine.Application.dataPath.Substring(0,UnityEngine.Application.dataPath.LastIndexOf("/")) + "/" 
    ///                          + UnityEngine.PlayerPrefs.GetString("최근사용자") + ".nf"
    /// </summary>

    private GameObject _등록되지않은사용자이미지;

    private void Start()
    {
        // GameObject.Find returns only active objects, so the image must be active when the scene
        // starts; the cached reference lets a failed login show it again after Start hides it.
        _등록되지않은사용자이미지 = GameObject.Find("등록되지않은사용자이미지");
        UnityEngine.Debug.Log(_등록되지않은사용자이미지);
        if (_등록되지않은사용자이미지 != null)
        {
            _등록되지않은사용자이미지.SetActive(false);
        }
    }

    public void 인풋화면업데이트()
    {
        if (_등록되지않은사용자이미지 != null)
        {
            _등록되지않은사용자이미지.SetActive(false);
        }
    }

    private void Update()
    {
    }

    public void LogIn()
    {
        StartCoroutine(LoadLogIn());
    }

    public void NewCrew()
    {
        StartCoroutine(LoadNewCrew());
    }

    IEnumerator LoadLogIn()
    {
        // BeginFade's return value is used as the wait, so the scene switches only after that
        // duration has passed.
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("LogIn");
    }

    IEnumerator LoadNewCrew()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("NewCrew");
    }

    public void AstronautSelectionProgram()
    {
        SceneManager.LoadScene("AstronautSelectionProgram");
    }

    IEnumerator LoadMenu()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("Menu");
    }

    public void 잠깐만머물기()
    {
        StartCoroutine(LoadMenu());
    }

    public void 최근에접속한사용자()
    {
        // Cutting dataPath at its last '/' drops the data folder, so for an ID of "abc" the file
        // is the parent folder plus "/abc.nf".
        string 경로 = UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/" + UnityEngine.PlayerPrefs.GetString("최근사용자") + ".nf";
        if (File.Exists(경로))
        {
            // Quoting the path keeps a folder name with spaces as one argument; killing this
            // process right after leaves only the launched program running.
            Process.Start(UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/새로운_미래.exe", $"\"{경로}\"");
            Process.GetCurrentProcess().Kill();
        }
    }

    public Text _ID입력Text;
    public void 프로그램시작()
    {
        UnityEngine.Debug.Log(_ID입력Text.text);

        string 경로 = UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/" + _ID입력Text.text + ".nf";
        // Because && stops at a false first operand, the file is read only if it exists; success
        // needs the tag hashed from the typed ID and the password field's displayed text.
        if (File.Exists(경로) && File.ReadAllText(경로).Contains("<password>" + 비밀번호해시(_ID입력Text.text, _PW입력text.text) + "</password>"))
        {
            UnityEngine.PlayerPrefs.SetString("최근사용자", _ID입력Text.text);
            StartCoroutine(LoadMenu());
        }
        else
        {
            if (_등록되지않은사용자이미지 != null)
            {
                _등록되지않은사용자이미지.SetActive(true);
            }
        }
    }

    public Text _PW입력text;
    public Text _PW확인입력text;
    public Text _자막텍스트;
    public void 사용자아이디만들고프로그램시작하기()
    {
        if (string.IsNullOrEmpty(_ID입력Text.text))
        {
            return;
        }
        string 경로 = UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/" + _ID입력Text.text + ".nf";
        KeyboardManager 키보드 = GameObject.Find("Keyboard").GetComponent<KeyboardManager>();
        if (_ID입력Text.text == "ID")
        {
            _자막텍스트.text = "ID를 입력하지 않았습니다.";
            return;
        }
        // The passwords count as different when either the shown fields or the keyboard's stored
        // texts differ, unless both fields still read "비밀번호" and "비밀번호 확인"; that case falls
        // through to the next check, which reports that no password was entered.
        if (_PW입력text.text != _PW확인입력text.text || 키보드._진짜비밀번호텍스트 != 키보드._진짜확인용비밀번호텍스트)
        {
            if(_PW입력text.text != "비밀번호" || _PW확인입력text.text != "비밀번호 확인")
            {
                _자막텍스트.text = "비밀번호가 서로 다릅니다.";
                return;
            }
        }
        if (_PW입력text.text == "비밀번호" || _PW확인입력text.text == "비밀번호 확인")
        {
            _자막텍스트.text = "비밀번호를 입력하지 않았습니다.";
            return;
        }
        if (File.Exists(경로))
        {
            _자막텍스트.text = "이미 등록된 ID입니다..";
            return;
        }

        // 텍스트로 파일 생성 (비밀번호는 해시로만 남긴다)
        변환.문자열.Ansi파일로("<password>" + 비밀번호해시(_ID입력Text.text, 키보드._진짜비밀번호텍스트) + "</password>", 경로);

        // 마지막으로 로그인 폼에서 사용한 유저 이름 저장해두기
        UnityEngine.PlayerPrefs.SetString("최근사용자", _ID입력Text.text);

        // 구축한 사용자 문서로 바로 넘어가도록
        Process.Start(UnityEngine.Application.dataPath.Substring(0, UnityEngine.Application.dataPath.LastIndexOf("/")) + "/새로운_미래.exe", $"\"{경로}\"");
        Process.GetCurrentProcess().Kill();
    }

    // 비밀번호: 가상 키보드(NewCrew)는 누른 자모를 그대로 쌓고 로그인 자판은 글자로 조합하니,
    // 둘 다 누른 자판의 자모로 풀어서(영문은 같은 자판의 자모로) ID 와 함께 해시한다
    static string _초성테이블 = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
    /// <summary>
    /// Compound vowels are spelled as the two keys typed for them (index 9 is "ㅗㅏ"), so a composed
    /// vowel and its keystrokes give the same jamo.
    /// </summary>
    static string[] _중성자판들 = { "ㅏ", "ㅐ", "ㅑ", "ㅒ", "ㅓ", "ㅔ", "ㅕ", "ㅖ", "ㅗ", "ㅗㅏ", "ㅗㅐ", "ㅗㅣ", "ㅛ", "ㅜ", "ㅜㅓ", "ㅜㅔ", "ㅜㅣ", "ㅠ", "ㅡ", "ㅡㅣ", "ㅣ" };
    static string _종성테이블 = " ㄱㄲㄳㄴㄵㄶㄷㄹㄺㄻㄼㄽㄾㄿㅀㅁㅂㅄㅅㅆㅇㅈㅊㅋㅌㅍㅎ";
    /// <summary>
    /// Uppercase QWERTY letters in row order, matched by position to the Korean keys in _한글자판;
    /// lowercase letters are in neither table and pass through unchanged.
    /// </summary>
    static string _영문자판 = "QWERTYUIOPASDFGHJKLZXCVBNM";
    static string _한글자판 = "ㅂㅈㄷㄱㅅㅛㅕㅑㅐㅔㅁㄴㅇㄹㅎㅗㅓㅏㅣㅋㅌㅊㅍㅠㅜㅡ";

    /// <summary>
    /// Turns the password into one jamo string so that a composed syllable and its keystrokes
    /// agree. It then returns the SHA-256 of the ID, a newline and that string in UTF-8, written as
    /// 64 uppercase hex digits.
    /// </summary>
    string 비밀번호해시(string 아이디, string 비밀번호)
    {
        string 자모들 = string.Empty;
        foreach (char 글자 in 비밀번호)
        {
            if (글자 >= '가' && 글자 <= '힣')
            {
                // 588 is 21 medials times 28 finals. For '한', 번호 is 10588: the initial is
                // 10588/588 = 18 (ㅎ), the medial is 378 % 21 = 0 (ㅏ) and the final is 10588 % 28 =
                // 4 (ㄴ), giving "ㅎㅏㄴ", the same as typed "GKS". A final of index 0 is a space,
                // which Trim removes.
                int 번호 = 글자 - '가';
                자모들 += _초성테이블[번호 / 588] + _중성자판들[번호 / 28 % 21] + _종성테이블[번호 % 28].ToString().Trim();
            }
            else if (_영문자판.IndexOf(글자) >= 0)
            {
                자모들 += _한글자판[_영문자판.IndexOf(글자)];
            }
            else
            {
                자모들 += 글자;
            }
        }
        byte[] 해시 = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(아이디 + "\n" + 자모들));
        return System.BitConverter.ToString(해시).Replace("-", string.Empty);
    }

    public void Title()
    { 
        StartCoroutine(LoadTitle());
    }

    IEnumerator LoadTitle()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("Title");
    }

    IEnumerator RoadKill()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        Process.GetCurrentProcess().Kill();
    }
    public void 프로그램종료()
    {
        StartCoroutine(RoadKill());
    }
}
