/*
 * Turns key-down events into Korean text typed into one of two UI Text fields, chosen by the text
 * of a focus label. OnGUI maps each Latin key code to a Korean letter, a digit or a backspace
 * token and passes it, with a category, to 오토마타처리. That method loads the focused field's text and
 * tracks the syllable still being composed in three state fields. It then replaces or appends the
 * last character and writes the text back. 자소합치기 builds each syllable from table indices with the
 * Unicode Hangul formula.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class InputAutomata : MonoBehaviour
{
    public Text _ID_Text;
    public Text _PASSWORD_Text;
    /// <summary>
    /// Its text names the field that receives input; only "ID입력버튼" and "PASSWORD입력버튼" select a
    /// field.
    /// </summary>
    public Text _포커스위치;
    private KeyCode _이전KeyCode;
    /// <summary>
    /// Jamo of the syllable still being composed, which is the last character of the focused text;
    /// empty means that slot is unfilled, and a medial is set only while an initial is.
    /// </summary>
    private string _현재임시초성 = string.Empty;
    private string _현재임시중성 = string.Empty;
    private string _현재임시종성 = string.Empty;
    /// <summary>
    /// Focus label text under which the current composition started, compared on each call to
    /// detect a change of field.
    /// </summary>
    private string _조합중인포커스위치 = string.Empty;
    /// <summary>
    /// Table order is the Unicode order: 19 initials, 21 medials and 28 finals, where index 0 of
    /// the final table is a space meaning no final.
    /// </summary>
    static string _초성테이블 = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
    static string _중성테이블 = "ㅏㅐㅑㅒㅓㅔㅕㅖㅗㅘㅙㅚㅛㅜㅝㅞㅟㅠㅡㅢㅣ";
    static string _종성테이블 = " ㄱㄲㄳㄴㄵㄶㄷㄹㄺㄻㄼㄽㄾㄿㅀㅁㅂㅄㅅㅆㅇㅈㅊㅋㅌㅍㅎ";
    static ushort mUniCode한글Base = 0xAC00;
    void Start()
    {
        _ID_Text.text = string.Empty;
        _PASSWORD_Text.text = string.Empty;
    }

    void Update()
    {

    }

    /// <summary>
    /// Each matched key makes exactly one call to 오토마타처리. Digit keys arrive as KeyCode names Alpha0
    /// to Alpha9, and Substring(5) strips the prefix, so Alpha7 sends "7"; keypad and shifted
    /// digits match nothing. Backspace sends the token 이전으로 with an empty category.
    /// </summary>
    void OnGUI()
    {
        Event current = Event.current;
        // 키를 뗄 때(KeyUp)도 isKey 이니 누를 때만 처리한다
        if (current.type != EventType.KeyDown) return;

        // ㄱㄴㄷㄹㅁㅂㅅㅇㅈㅊㅋㅌㅍㅎ
        #region 자음
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "R") { 오토마타처리("ㄱ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "S") { 오토마타처리("ㄴ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "E") { 오토마타처리("ㄷ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "F") { 오토마타처리("ㄹ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "A") { 오토마타처리("ㅁ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "Q") { 오토마타처리("ㅂ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "T") { 오토마타처리("ㅅ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "D") { 오토마타처리("ㅇ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "W") { 오토마타처리("ㅈ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "C") { 오토마타처리("ㅊ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "Z") { 오토마타처리("ㅋ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "X") { 오토마타처리("ㅌ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "V") { 오토마타처리("ㅍ", "자음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "G") { 오토마타처리("ㅎ", "자음"); }
        #endregion

        #region 쌍자음
        // Shift doubles only R, E, Q, T and W into ㄲ, ㄸ, ㅃ, ㅆ and ㅉ; the other shifted consonant
        // keys send the same letter as unshifted.
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "R") { 오토마타처리("ㄲ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "S") { 오토마타처리("ㄴ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "E") { 오토마타처리("ㄸ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "F") { 오토마타처리("ㄹ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "A") { 오토마타처리("ㅁ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "Q") { 오토마타처리("ㅃ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "T") { 오토마타처리("ㅆ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "D") { 오토마타처리("ㅇ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "W") { 오토마타처리("ㅉ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "C") { 오토마타처리("ㅊ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "Z") { 오토마타처리("ㅋ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "X") { 오토마타처리("ㅌ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "V") { 오토마타처리("ㅍ", "자음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "G") { 오토마타처리("ㅎ", "자음"); }
        #endregion

        // ㅏㅑㅓㅕㅗㅠㅜㅡㅣㅐㅔㅒㅖ
        #region 모음
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "K") { 오토마타처리("ㅏ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "I") { 오토마타처리("ㅑ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "J") { 오토마타처리("ㅓ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "U") { 오토마타처리("ㅕ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "H") { 오토마타처리("ㅗ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "Y") { 오토마타처리("ㅛ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "N") { 오토마타처리("ㅜ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "B") { 오토마타처리("ㅠ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "M") { 오토마타처리("ㅡ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "L") { 오토마타처리("ㅣ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "O") { 오토마타처리("ㅐ", "모음"); }
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "P") { 오토마타처리("ㅔ", "모음"); }
        // With Shift only O and P produce vowels (ㅒ, ㅖ); other shifted vowel keys make no call.
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "O") { 오토마타처리("ㅒ", "모음"); }
        if (current.shift == true && current.isKey == true)
            if (current.keyCode.ToString() == "P") { 오토마타처리("ㅖ", "모음"); }
        #endregion

        // 1234567890
        #region 숫자
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString().StartsWith("Alpha")) { 오토마타처리(current.keyCode.ToString().Substring(5), "숫자"); }
        #endregion

        // 이전
        #region 이전
        if (current.shift == false && current.isKey == true)
            if (current.keyCode.ToString() == "Backspace") { 오토마타처리("이전으로", String.Empty); }
        #endregion
    }

    // ㅎㅏㄴㄱㅡㄹ
    string 오토마타처리(string 입력값, string 입력상태)
    {
        // Starts empty, so if the focus label names neither field, the edit applies to an empty
        // string and is then dropped.
        string 임시문자열 = String.Empty;

        #region 포커스체크
        if (_포커스위치.text != _조합중인포커스위치)
        {
            // 다른 입력창으로 옮기면 조합하던 글자는 끝난다
            _현재임시초성 = String.Empty;
            _현재임시중성 = String.Empty;
            _현재임시종성 = String.Empty;
            _조합중인포커스위치 = _포커스위치.text;
        }
        if (_포커스위치.text == "ID입력버튼")
        {
            임시문자열 = _ID_Text.text;
        }
        else if (_포커스위치.text == "PASSWORD입력버튼")
        {
            임시문자열 = _PASSWORD_Text.text;
        }
        #endregion

        #region 이전
        // Backspace undoes one jamo of the composing syllable: 한 becomes 하, 하 becomes ㅎ, and a
        // lone ㅎ is deleted. With nothing composing, the last character is removed whole, and an
        // empty field is left alone.
        if (입력값 == "이전으로")
        {
            if (_현재임시초성 == String.Empty && 임시문자열 != String.Empty)
            {
                임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            }
            else if (_현재임시초성 != String.Empty && _현재임시중성 == String.Empty && 임시문자열 != String.Empty)
            {
                임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
                _현재임시초성 = String.Empty;
            }
            else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 == String.Empty && 임시문자열 != String.Empty)
            {
                임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
                _현재임시중성 = String.Empty;
                // The bare initial stays in the text and in the state, so a vowel typed next
                // recombines it.
                임시문자열 += _현재임시초성;
            }
            else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 != String.Empty && 임시문자열 != String.Empty)
            {
                임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
                _현재임시종성 = String.Empty;
                임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
            }
        }
        #endregion

        #region 자음입력시
        else if (_현재임시초성 == String.Empty && 입력상태 == "자음")
        {
            _현재임시초성 = 입력값;
            임시문자열 += 입력값;
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == String.Empty && 입력상태 == "자음")
        {
            _현재임시초성 = 입력값;
            임시문자열 += 입력값;
        }
        #endregion

        #region 모음의겹모음만들기
        else if (_현재임시초성 != String.Empty && _현재임시중성 == String.Empty && 입력상태 == "모음")
        {
            _현재임시중성 = 입력값;
            // The trailing bare initial is swapped for the combined syllable; for ㅎ then ㅏ the
            // code point is 0xAC00 + (18*21+0)*28 + 0 = 0xD558, 하.
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅗ" && 입력값 == "ㅏ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅘ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅗ" && 입력값 == "ㅐ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅙ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅗ" && 입력값 == "ㅣ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅚ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅜ" && 입력값 == "ㅓ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅝ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅜ" && 입력값 == "ㅔ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅞ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅜ" && 입력값 == "ㅣ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅟ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 == "ㅡ" && 입력값 == "ㅣ" && _현재임시종성 == String.Empty)
        {
            _현재임시중성 = "ㅢ";
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        #endregion

        #region 종성입력시
        else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 == String.Empty && (입력값 == "ㅃ" || 입력값 == "ㄸ" || 입력값 == "ㅉ"))
        {
            _현재임시초성 = 입력값;
            _현재임시중성 = String.Empty;
            임시문자열 += 입력값;
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 == String.Empty && 입력상태 == "자음")
        {
            _현재임시종성 = 입력값;
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, _현재임시종성);
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 != String.Empty && 입력상태 == "모음")
        {
            임시문자열 = 임시문자열.Substring(0, 임시문자열.Length - 1);
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
            // The state is reassigned only after the first rebuild, which still needs the old
            // initial and medial.
            _현재임시초성 = _현재임시종성;
            _현재임시중성 = 입력값;
            _현재임시종성 = String.Empty;
            임시문자열 += 자소합치기(_현재임시초성, _현재임시중성, " ");
        }
        else if (_현재임시초성 != String.Empty && _현재임시중성 != String.Empty && _현재임시종성 != String.Empty && 입력상태 == "자음")
        {
            임시문자열 += 입력값;
            _현재임시초성 = 입력값;
            _현재임시중성 = String.Empty;
            _현재임시종성 = String.Empty;
        }
        else if (입력상태 == "모음" || 입력상태 == "숫자")
        {
            // 초성 없는 모음이나 겹모음이 될 수 없는 모음, 숫자는 그대로 쓰고 조합을 끝낸다
            _현재임시초성 = String.Empty;
            _현재임시중성 = String.Empty;
            _현재임시종성 = String.Empty;
            임시문자열 += 입력값;
        }
        #endregion

        #region 포커스체크
        // Writes back to the same field the text was read from; with any other focus value the
        // result is dropped.
        if (_포커스위치.text == "ID입력버튼")
        {
            _ID_Text.text = 임시문자열;
        }
        else if (_포커스위치.text == "PASSWORD입력버튼")
        {
            _PASSWORD_Text.text = 임시문자열;
        }
        #endregion

        // OnGUI ignores the return value; output reaches the UI only through the Text fields.
        return string.Empty;
    }

    /// <summary>
    /// Composes one precomposed syllable from an initial, a medial and a final, where a space means
    /// no final.
    /// </summary>
    string 자소합치기(string s초성, string s중성, String s종성)
    {
        // Every argument must appear in its table; the callers pass only keyboard letters or a
        // space and keep ㄸ, ㅃ and ㅉ out of the final slot.
        int 초성 = _초성테이블.IndexOf(s초성);
        int 중성 = _중성테이블.IndexOf(s중성);
        int 종성 = _종성테이블.IndexOf(s종성);
        // For ㅎ, ㅏ, ㄴ this is 0xAC00 + (18*21+0)*28 + 4 = 0xD55C, 한; the largest result, 0xD7A3,
        // still fits in a ushort.
        ushort 유니코드 = (ushort)(mUniCode한글Base + (초성 * 21 + 중성) * 28 + 종성);

        return (Convert.ToChar(유니코드)).ToString();
    }
    
}
