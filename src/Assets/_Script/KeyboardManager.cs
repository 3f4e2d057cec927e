/*
 * Drives an on-screen Korean keyboard that fills three fields. The ID field builds Hangul
 * syllables as jamo arrive. The two password fields show one asterisk per key and keep the typed
 * characters in public strings. Each key handler reads its own button label and passes it, tagged
 * as consonant, vowel or digit, to 오토마타처리, so whatever Shift입력 or 한영입력 last wrote on a label is
 * what gets typed. 오토마타처리 routes each key by 포커스위치, which the three field click handlers set while
 * recoloring the buttons. In the ID field, three pending-jamo fields describe the last character
 * on screen, and 자소합치기 turns them into one precomposed Unicode syllable.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class KeyboardManager : MonoBehaviour {

    /// <summary>
    /// Names the field that receives input: "ID", "PW", "PW확인", or empty. Start clears it, so the
    /// first key press after start moves focus to the ID field in 오토마타처리.
    /// </summary>
    [SerializeField]
    private string 포커스위치 = "ID";
    /// <summary>
    /// These are the three clickable input boxes. Only their ColorBlock tints are changed here;
    /// their text lives in the matching _IDText, _PWText and _PW확인Text.
    /// </summary>
    public Button _ID창버튼,_PW창버튼, _PW확인창버튼;

    /// <summary>
    /// ColorBlock is a struct, so each color method copies it out of a button, edits the copy and
    /// assigns it back. Without the assignment the button would keep its old tint.
    /// </summary>
    UnityEngine.UI.ColorBlock 컬러블럭;
    /// <summary>
    /// The key labels are both what the user sees and the value each handler sends. Shift입력 and
    /// 한영입력 rewrite the labels in place rather than keeping a mode flag.
    /// </summary>
    public Text _IDText, _PWText, _PW확인Text, _ㄱText, _ㄴText, _ㄷText, _ㄹText, _ㅁText
        , _ㅂText, _ㅅText, _ㅇText, _ㅈText, _ㅊText, _ㅋText, _ㅌText, _ㅍText, _ㅎText, _ㅏText 
        , _ㅑText, _ㅓText, _ㅕText, _ㅗText, _ㅛText, _ㅜText, _ㅠText, _ㅡText, _ㅣText, _ㅐText
        , _ㅔText,_0Text,_1Text,_2Text,_3Text,_4Text,_5Text,_6Text,_7Text,_8Text,_9Text;

    [SerializeField]
    private KeyCode _이전KeyCode;
    /// <summary>
    /// The color methods overwrite both fields with fixed values (white, and 0.55/0.77/1 blue) each
    /// time they run. Any Inspector value is therefore replaced on the first focus change.
    /// </summary>
    [SerializeField]
    private Color 클릭된색상 ,클릭안된색상;

    // 순서대로 초성에서 사용되는 한글 자모
    //초성
    static private string _초성테이블 = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
    //중성
    static private string _중성테이블 = "ㅏㅐㅑㅒㅓㅔㅕㅖㅗㅘㅙㅚㅛㅜㅝㅞㅟㅠㅡㅢㅣ";
    //종성
    static private string _종성테이블 = " ㄱㄲㄳㄴㄵㄶㄷㄹㄺㄻㄼㄽㄾㄿㅀㅁㅂㅄㅅㅆㅇㅈㅊㅋㅌㅍㅎ";

    // 한글 조합을 위한 초기값 (가. 0xAC00)
    static ushort mUniCode한글Base = 0xAC00;

    /// <summary>
    /// These hold the real characters typed into the two password fields. The labels only ever show
    /// asterisks or the placeholder, and each backspace removes one character here in step with one
    /// asterisk.
    /// </summary>
    [SerializeField]
    public string _진짜비밀번호텍스트;
    [SerializeField]
    public string _진짜확인용비밀번호텍스트;

    /// <summary>
    /// The three pending fields are the initial, medial and final jamo of the syllable still being
    /// composed at the end of the ID text. Empty means that slot is not filled. Once the initial is
    /// empty, the next key starts a new character.
    /// </summary>
    private string _현재임시초성 = string.Empty;
    private string _현재임시중성 = string.Empty;
    private string _현재임시종성 = string.Empty;
    /// <summary>
    /// Set on the first ID keystroke and never cleared. It makes the "ID" placeholder get stripped
    /// only once, so an ID the user types as "ID" later is kept.
    /// </summary>
    private bool _ID입력시작됨;


    /// <summary>
    /// Overrides the serialized defaults at startup. No field starts focused, and both stored
    /// passwords start empty regardless of what the Inspector held.
    /// </summary>
    void Start() {
        포커스위치 = string.Empty;
        _진짜비밀번호텍스트 = string.Empty;
        _진짜확인용비밀번호텍스트 = string.Empty;
    }

    void Update() {
    
    }

    /// <summary>
    /// Each of the six color methods sets normal, highlighted and pressed to the same color. That
    /// keeps a box's tint steady under hover and press; only focus changes decide it.
    /// </summary>
    void ID창_색상을_하얗게() {
        컬러블럭 = _ID창버튼.colors;
        클릭안된색상 = new Color(1, 1, 1);
        컬러블럭.normalColor = 클릭안된색상;
        컬러블럭.highlightedColor = 클릭안된색상;
        컬러블럭.pressedColor = 클릭안된색상;
        _ID창버튼.colors = 컬러블럭;
    }
    void ID창_색상을_푸르게() {
        컬러블럭 = _ID창버튼.colors;
        클릭된색상 = new Color(0.55f, 0.77f, 1);
        컬러블럭.normalColor = 클릭된색상;
        컬러블럭.highlightedColor = 클릭된색상;
        컬러블럭.pressedColor = 클릭된색상;
        _ID창버튼.colors = 컬러블럭;

    }

    void PW창_색상을_하얗게() {
        컬러블럭 = _PW창버튼.colors;
        클릭안된색상 = new Color(1, 1, 1);
        컬러블럭.normalColor = 클릭안된색상;
        컬러블럭.highlightedColor = 클릭안된색상;
        컬러블럭.pressedColor = 클릭안된색상;
        _PW창버튼.colors = 컬러블럭;
    }
    void PW창_색상을_푸르게() {
        컬러블럭 = _PW창버튼.colors;
        클릭된색상 = new Color(0.55f, 0.77f, 1);
        컬러블럭.normalColor = 클릭된색상;
        컬러블럭.highlightedColor = 클릭된색상;
        컬러블럭.pressedColor = 클릭된색상;
        _PW창버튼.colors = 컬러블럭;
    }

    void PW확인창_색상을_하얗게() {
        컬러블럭 = _PW확인창버튼.colors;
        클릭안된색상 = new Color(1, 1, 1);
        컬러블럭.normalColor = 클릭안된색상;
        컬러블럭.highlightedColor = 클릭안된색상;
        컬러블럭.pressedColor = 클릭안된색상;
        _PW확인창버튼.colors = 컬러블럭;
    }
    void PW확인창_색상을_푸르게() {
        컬러블럭 = _PW확인창버튼.colors;
        클릭된색상 = new Color(0.55f, 0.77f, 1);
        컬러블럭.normalColor = 클릭된색상;
        컬러블럭.highlightedColor = 클릭된색상;
        컬러블럭.pressedColor = 클릭된색상;
        _PW확인창버튼.colors = 컬러블럭;
    }

    /// <summary>
    /// Each focus handler sets 포커스위치 and tints exactly one box blue and the other two white. That
    /// way the highlight always matches where 오토마타처리 will route the next key.
    /// </summary>
    public void ID창클릭됨() {
        포커스위치 = "ID";
        ID창_색상을_푸르게();
        PW창_색상을_하얗게();
        PW확인창_색상을_하얗게();
    }
    public void PW창클릭됨() {
        포커스위치 = "PW";
        PW창_색상을_푸르게();
        ID창_색상을_하얗게();
        PW확인창_색상을_하얗게();
    }
    public void PW확인창클릭됨() {
        포커스위치 = "PW확인";
        ID창_색상을_하얗게();
        PW창_색상을_하얗게();
        PW확인창_색상을_푸르게();

    }



    /// <summary>
    /// Sends the label text, not a fixed jamo. After Shift입력 this key types ㄲ, and after 한영입력 it
    /// types R, which 오토마타처리 then handles as a Latin letter.
    /// </summary>
    public void ㄱ입력() {
        오토마타처리(_ㄱText.text, "자음");
    }
    public void ㄴ입력() {
        오토마타처리(_ㄴText.text, "자음");
    }
    public void ㄷ입력() {
        오토마타처리(_ㄷText.text, "자음");
    }
    public void ㄹ입력() {
        오토마타처리(_ㄹText.text, "자음");
    }
    public void ㅁ입력() {
        오토마타처리(_ㅁText.text, "자음");
    }
    public void ㅂ입력() {
        오토마타처리(_ㅂText.text, "자음");
    }
    public void ㅅ입력() {
        오토마타처리(_ㅅText.text, "자음");
    }
    public void ㅇ입력() {
        오토마타처리(_ㅇText.text, "자음");
    }
    public void ㅈ입력() {
        오토마타처리(_ㅈText.text, "자음");
    }
    public void ㅊ입력() {
        오토마타처리(_ㅊText.text, "자음");
    }
    public void ㅋ입력() {
        오토마타처리(_ㅋText.text, "자음");
    }
    public void ㅌ입력() {
        오토마타처리(_ㅌText.text, "자음");
    }
    public void ㅍ입력() {
        오토마타처리(_ㅍText.text, "자음");
    }
    public void ㅎ입력() {
        오토마타처리(_ㅎText.text, "자음");
    }
    /// <summary>
    /// Vowel keys are tagged "모음". This tag, together with the pending jamo fields, selects the
    /// composition branch in 오토마타처리.
    /// </summary>
    public void ㅏ입력() {
        오토마타처리(_ㅏText.text, "모음");
    }
    public void ㅑ입력() {
        오토마타처리(_ㅑText.text, "모음");
    }
    public void ㅓ입력() {
        오토마타처리(_ㅓText.text, "모음");
    }
    public void ㅕ입력() {
        오토마타처리(_ㅕText.text, "모음");
    }
    public void ㅗ입력() {
        오토마타처리(_ㅗText.text, "모음");
    }
    public void ㅛ입력() {
        오토마타처리(_ㅛText.text, "모음");
    }
    public void ㅜ입력() {
        오토마타처리(_ㅜText.text, "모음");
    }
    public void ㅠ입력() {
        오토마타처리(_ㅠText.text, "모음");
    }
    public void ㅡ입력() {
        오토마타처리(_ㅡText.text, "모음");
    }
    public void ㅣ입력() {
        오토마타처리(_ㅣText.text, "모음");
    }
    public void ㅐ입력() {
        오토마타처리(_ㅐText.text, "모음");
    }
    public void ㅔ입력() {
        오토마타처리(_ㅔText.text, "모음");
    }

    /// <summary>
    /// Digits are tagged "숫자", which 오토마타처리 appends as-is after resetting any pending syllable.
    /// </summary>
    public void N0입력() {
        오토마타처리(_0Text.text, "숫자");
    }
    public void N1입력() {
        오토마타처리(_1Text.text, "숫자");
    }
    public void N2입력() {
        오토마타처리(_2Text.text, "숫자");
    }
    public void N3입력() {
        오토마타처리(_3Text.text, "숫자");
    }
    public void N4입력() {
        오토마타처리(_4Text.text, "숫자");
    }
    public void N5입력() {
        오토마타처리(_5Text.text, "숫자");
    }
    public void N6입력() {
        오토마타처리(_6Text.text, "숫자");
    }
    public void N7입력() {
        오토마타처리(_7Text.text, "숫자");
    }
    public void N8입력() {
        오토마타처리(_8Text.text, "숫자");
    }
    public void N9입력() {
        오토마타처리(_9Text.text, "숫자");
    }

    /// <summary>
    /// Toggles seven labels between plain and doubled or ㅒ/ㅖ forms; pressing it again restores
    /// them. The check is by exact label, so while the keys show Latin letters none of these match
    /// and nothing changes.
    /// </summary>
    public void Shift입력() {
        //ㅃ,ㅈ,ㅉ,ㄷ,ㄸ,ㄱ,ㄲ,ㅅ,ㅆ,ㅐ,ㅒ,ㅔ,ㅖ
        if (_ㅂText.text=="ㅂ") {
            _ㅂText.text = "ㅃ";
        } else if (_ㅂText.text == "ㅃ") {
            _ㅂText.text = "ㅂ";
        }

        if (_ㅈText.text == "ㅈ") {
            _ㅈText.text = "ㅉ";
        } else if (_ㅈText.text == "ㅉ") {
            _ㅈText.text = "ㅈ";
        }

        if (_ㄷText.text == "ㄷ") {
            _ㄷText.text = "ㄸ";
        } else if (_ㄷText.text == "ㄸ") {
            _ㄷText.text = "ㄷ";
        }

        if (_ㄱText.text == "ㄱ") {
            _ㄱText.text = "ㄲ";
        } else if (_ㄱText.text == "ㄲ") {
            _ㄱText.text = "ㄱ";
        }

        if (_ㅅText.text == "ㅅ") {
            _ㅅText.text = "ㅆ";
        } else if (_ㅅText.text == "ㅆ") {
            _ㅅText.text = "ㅅ";
        }

        if (_ㅐText.text == "ㅐ") {
            _ㅐText.text = "ㅒ";
        } else if (_ㅐText.text == "ㅒ") {
            _ㅐText.text = "ㅐ";
        }

        if (_ㅔText.text == "ㅔ") {
            _ㅔText.text = "ㅖ";
        } else if (_ㅔText.text == "ㅖ") {
            _ㅔText.text = "ㅔ";
        }
    }
    /// <summary>
    /// Swaps each Hangul label with a Latin letter and back. A doubled label such as ㅃ also becomes
    /// Q, and Q always returns to the plain ㅂ, so a round trip drops any Shift state. Keys that
    /// show a label outside both forms are left as they are.
    /// </summary>
    public void 한영입력() {
        //오른쪽 전환
        //ㅃ,ㅈ,ㅉ,ㄷ,ㄸ,ㄱ,ㄲ,ㅅ,ㅆ,ㅐ,ㅒ,ㅔ,ㅖ


        if (_ㅂText.text == "ㅂ" || _ㅂText.text == "ㅃ") {
            _ㅂText.text = "Q";
        } else if (_ㅂText.text == "Q") {
            _ㅂText.text = "ㅂ";
        }

        if (_ㅈText.text == "ㅈ" || _ㅈText.text == "ㅉ") {
            _ㅈText.text = "W";
        } else if (_ㅈText.text == "W") {
            _ㅈText.text = "ㅈ";
        }

        if (_ㄷText.text == "ㄷ" || _ㄷText.text == "ㄸ") {
            _ㄷText.text = "E";
        } else if (_ㄷText.text == "E") {
            _ㄷText.text = "ㄷ";
        }

        if (_ㄱText.text == "ㄱ" || _ㄱText.text == "ㄲ") {
            _ㄱText.text = "R";
        } else if (_ㄱText.text == "R") {
            _ㄱText.text = "ㄱ";
        }

        if (_ㅅText.text == "ㅅ" || _ㅅText.text == "ㅆ") {
            _ㅅText.text = "T";
        } else if (_ㅅText.text == "T") {
            _ㅅText.text = "ㅅ";
        }

        if (_ㅐText.text == "ㅐ" || _ㅐText.text == "ㅒ") {
            _ㅐText.text = "O";
        } else if (_ㅐText.text == "O") {
            _ㅐText.text = "ㅐ";
        }

        if (_ㅔText.text == "ㅔ" || _ㅔText.text == "ㅖ") {
            _ㅔText.text = "P";
        } else if (_ㅔText.text == "P") {
            _ㅔText.text = "ㅔ";
        }

        if (_ㅛText.text=="ㅛ") {
            _ㅛText.text = "Y";
        } else if (_ㅛText.text == "Y") {
            _ㅛText.text = "ㅛ";
        }
        if (_ㅕText.text == "ㅕ") {
            _ㅕText.text = "U";
        } else if (_ㅕText.text == "U") {
            _ㅕText.text = "ㅕ";
        }
        if (_ㅑText.text == "ㅑ") {
            _ㅑText.text = "I";
        } else if (_ㅑText.text == "I") {
            _ㅑText.text = "ㅑ";
        }

        if (_ㅁText.text == "ㅁ") {
            _ㅁText.text = "A";
        } else if (_ㅁText.text == "A") {
            _ㅁText.text = "ㅁ";
        }
        if (_ㄴText.text == "ㄴ") {
            _ㄴText.text = "S";
        } else if (_ㄴText.text == "S") {
            _ㄴText.text = "ㄴ";
        }
        if (_ㅇText.text == "ㅇ") {
            _ㅇText.text = "D";
        } else if (_ㅇText.text == "D") {
            _ㅇText.text = "ㅇ";
        }
        if (_ㄹText.text == "ㄹ") {
            _ㄹText.text = "F";
        } else if (_ㄹText.text == "F") {
            _ㄹText.text = "ㄹ";
        }
        if (_ㅎText.text == "ㅎ") {
            _ㅎText.text = "G";
        } else if (_ㅎText.text == "G") {
            _ㅎText.text = "ㅎ";
        }
        if (_ㅗText.text == "ㅗ") {
            _ㅗText.text = "H";
        } else if (_ㅗText.text == "H") {
            _ㅗText.text = "ㅗ";
        }
        if (_ㅓText.text == "ㅓ") {
            _ㅓText.text = "J";
        } else if (_ㅓText.text == "J") {
            _ㅓText.text = "ㅓ";
        }
        if (_ㅏText.text == "ㅏ") {
            _ㅏText.text = "K";
        } else if (_ㅏText.text == "K") {
            _ㅏText.text = "ㅏ";
        }
        if (_ㅣText.text == "ㅣ") {
            _ㅣText.text = "L";
        } else if (_ㅣText.text == "L") {
            _ㅣText.text = "ㅣ";
        }


        if (_ㅋText.text == "ㅋ") {
            _ㅋText.text = "Z";
        } else if (_ㅋText.text == "Z") {
            _ㅋText.text = "ㅋ";
        }
        if (_ㅌText.text == "ㅌ") {
            _ㅌText.text = "X";
        } else if (_ㅌText.text == "X") {
            _ㅌText.text = "ㅌ";
        }
        if (_ㅊText.text == "ㅊ") {
            _ㅊText.text = "C";
        } else if (_ㅊText.text == "C") {
            _ㅊText.text = "ㅊ";
        }
        if (_ㅍText.text == "ㅍ") {
            _ㅍText.text = "V";
        } else if (_ㅍText.text == "V") {
            _ㅍText.text = "ㅍ";
        }
        if (_ㅠText.text == "ㅠ") {
            _ㅠText.text = "B";
        } else if (_ㅠText.text == "B") {
            _ㅠText.text = "ㅠ";
        }
        if (_ㅜText.text == "ㅜ") {
            _ㅜText.text = "N";
        } else if (_ㅜText.text == "N") {
            _ㅜText.text = "ㅜ";
        }
        if (_ㅡText.text == "ㅡ") {
            _ㅡText.text = "M";
        } else if (_ㅡText.text == "M") {
            _ㅡText.text = "ㅡ";
        }
    }

    /// <summary>
    /// Backspace travels through the same routine with the marker "이전으로" and an empty tag. Every
    /// field therefore treats it before any other input.
    /// </summary>
    public void 지우기입력() {
        오토마타처리("이전으로",string.Empty);
    }

    /// <summary>
    /// Edits the focused field's label for one key and returns string.Empty on every path; the
    /// handlers ignore the result. For the ID field the branch order matters. Earlier, narrower
    /// checks (compound vowels, keys ㅃㄸㅉ, splitting compound finals, forming compound finals) must
    /// come before the general consonant and vowel branches, or those general branches would take
    /// the input first.
    /// </summary>
    private string 오토마타처리(string 입력값, string 입력상태) {


        // A key with nothing focused goes to the ID field and tints it, without whitening the
        // other boxes.
        if (포커스위치==string.Empty) {
            포커스위치 = "ID";
            ID창_색상을_푸르게();
        }

        string 표기값;
        // The password path never composes Hangul. Each key, jamo or digit alike, adds one "*" to
        // the label and one label character to the stored password.
        if (포커스위치=="PW") {
            표기값 = _PWText.text;
            // Remove the placeholder before editing so it is never counted or masked. Backspace on
            // the placeholder then finds an empty string, removes nothing, and puts the
            // placeholder back.
            if (표기값=="비밀번호") {
                표기값 = string.Empty;
            }
            if (입력값 != "이전으로") {
                표기값 = 표기값 + "*";
                _진짜비밀번호텍스트 = _진짜비밀번호텍스트 + 입력값;
            } else if (입력값 == "이전으로") {
                // The display and the stored password shrink together only while the display is
                // non-empty. Each key press grows both by one character, so their lengths stay
                // equal.
                if (표기값.Length > 0) {
                    표기값 = 표기값.Substring(0, 표기값.Length - 1);
                    _진짜비밀번호텍스트= _진짜비밀번호텍스트.Substring(0, _진짜비밀번호텍스트.Length - 1);
                }
                // When the last asterisk is erased, the placeholder returns. After that, the next
                // key strips it again at the top of this block.
                if (표기값.Length == 0) {

                    표기값 = "비밀번호";
                }
            }
            _PWText.text = 표기값;
            return string.Empty;
        }

        // Same masking as the PW block, with its own placeholder and its own stored string.
        if (포커스위치 == "PW확인") {
            표기값 = _PW확인Text.text;
            if (표기값 == "비밀번호 확인") {
                표기값 = string.Empty;
            }
            if (입력값 != "이전으로") {
                표기값 = 표기값 + "*";
                _진짜확인용비밀번호텍스트 = _진짜확인용비밀번호텍스트 + 입력값;
            } else if (입력값=="이전으로") {
                if (표기값.Length > 0) {
                    표기값 = 표기값.Substring(0, 표기값.Length - 1);
                    _진짜확인용비밀번호텍스트 = _진짜확인용비밀번호텍스트.Substring(0, _진짜확인용비밀번호텍스트.Length - 1);
                }
                if (표기값.Length == 0) {
                    표기값 = "비밀번호 확인";
                }
            }
            _PW확인Text.text = 표기값;
            return string.Empty;
        }


        //지금까지 현재 모인 글자.
        표기값= _IDText.text;


        // The placeholder is stripped only on the very first ID keystroke. After that the flag
        // stays true, so clearing the field leaves it empty instead of restoring "ID".
        if (표기값=="ID" && !_ID입력시작됨) {//처음의 ID 는 자리표시, 그 뒤로는 입력한 글자
            표기값=string.Empty;
        }
        _ID입력시작됨 = true;

        // Backspace undoes one jamo at a time while a syllable is pending, using the pending
        // fields to rebuild the last character. With nothing pending it simply deletes a whole
        // character.
        if (입력값 == "이전으로") {
            //현재 모인 글자를 현재 입력에 따라 조합.
            //각각 초/중/종성을 저장했다고 치고, 목표 알고리즘은,
            //지우기를 눌렀을때
            //현재임시초성=="" (입력중인 글자가 없을때) 표기값의 마지막 글자를 지운다.
            //현재임시중성=="" (입력중인 글자가 초성일때) 표기값의 마지막 글자를 지운다.
            //현재임시종성=="" (입력중인 글자가 초성,중성일때) 중성을 떼어내고 초성만 남긴다. 중성이 ㅘ라면 ㅗ로 돌아간다.
            //현재임시종성!="" (지우기를 눌렀을때 받침이 있다면 받침을 떼어낸다 현재임시종성 = "")
            
            if (_현재임시초성 == string.Empty && 표기값 != string.Empty) {
                // Nothing is pending, so the last character goes regardless of its makeup. The
                // pending fields stay empty, so earlier syllables are never re-opened for
                // composition.
                표기값 = 표기값.Substring(0, 표기값.Length - 1);
                //_현재임시초성은 무조건 비어있으니
            } else if (_현재임시초성 != string.Empty && _현재임시중성 == string.Empty && 표기값 != string.Empty) {
                // Only an initial is pending, and it is the lone jamo at the end. It is deleted,
                // and composition starts over on the next key.
                표기값 = 표기값.Substring(0, 표기값.Length - 1);
                _현재임시초성 = string.Empty;
            } else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅘ" && _현재임시종성 == string.Empty) {//ㅘ는 종성이 가질수 없으니
                // For example, 과 becomes 고 and the medial goes back to ㅗ, so pressing ㅏ again
                // rebuilds 과. The other compound vowels fall through to the next branch, which
                // removes the whole vowel.
                표기값 = 표기값.Substring(0, 표기값.Length - 1);
                표기값 = 표기값 + 자소합치기(_현재임시초성, "ㅗ", " ");
                _현재임시중성 = "ㅗ";
            } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == string.Empty && 표기값 != string.Empty) {
                // For example, 가 becomes a bare ㄱ, and the state goes back to initial-only, so a
                // following vowel re-forms the syllable.
                표기값 = 표기값.Substring(0, 표기값.Length - 1);
                _현재임시중성 = string.Empty;
                표기값 = 표기값 + _현재임시초성;
            } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 != string.Empty && 표기값 != string.Empty) {
                // The whole final is removed, including a compound one: 닭 becomes 다, not 달. The
                // initial and medial stay pending, so a new final can still attach.
                표기값 = 표기값.Substring(0, 표기값.Length - 1);
                _현재임시종성 = string.Empty;
                표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");

            }


        } else if (입력값 == "A" || 입력값 == "B" || 입력값 == "C" || 입력값 == "D" || 입력값 == "E" || 입력값 == "F" || 입력값 == "G" || 입력값 == "H" || 입력값 == "I" || 입력값 == "J" || 입력값 == "K" || 입력값 == "L" || 입력값 == "M" || 입력값 == "N" || 입력값 == "O" || 입력값 == "P" || 입력값 == "Q" || 입력값 == "R" || 입력값 == "S" || 입력값 == "T" || 입력값 == "U" || 입력값 == "V" || 입력값 == "W" || 입력값 == "X" || 입력값 == "Y" || 입력값 == "Z" || 입력상태 == "숫자") {
            //쉬프트는 따로 삽입해두었다.
            //문제없는 경우 : 영어 쓰던 도중 영어글자 A~Z나 그 외 버튼 등 숫자입력을 쓰는 중간에 입력상태가 자음이나 모음일 경우
            _현재임시초성 = string.Empty;
            // A Latin letter or a digit ends any syllable in progress. Clearing all three slots
            // stops the next jamo from merging into a character that is not Hangul.
            _현재임시중성 = string.Empty;
            _현재임시종성 = string.Empty;//3개 조합 자소 변수 초기화.
            표기값 = 표기값 + 입력값;
        } else if (_현재임시초성 == string.Empty && 입력상태 == "자음") {//변수에 값이 없는데 초성이 들어올 경우
            // A consonant with nothing pending starts a new syllable. It is shown bare until a
            // vowel arrives.
            _현재임시초성 = 입력값;
            표기값 = 표기값 + 입력값;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 == string.Empty && 입력상태 == "자음") {//변수에 초성은 있는데 초성이 들어오면
            // Two consonants in a row never combine. The second is shown as its own character and
            // becomes the new pending initial.
            _현재임시초성 = 입력값;
            표기값 = 표기값 + 입력값;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 == string.Empty && 입력상태 == "모음") {//변수에 초성이 있는데 중성이 들어오면
            // Initial plus vowel: the bare consonant at the end is replaced by the combined
            // syllable. For example, ㄱ then ㅏ gives 가.
            _현재임시중성 = 입력값;
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//초성값을 떼내서
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        } else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅗ"
            && 입력값 == "ㅏ"
            && _현재임시종성 == string.Empty) {
            // Six branches build compound vowels only while no final is attached: ㅗ with ㅏ, ㅐ or
            // ㅣ, ㅜ with ㅓ, ㅔ or ㅣ, and ㅡ with ㅣ. For example, 고 plus ㅏ redraws the last character
            // as 과.
            _현재임시중성 = "ㅘ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅗ"
            && 입력값 == "ㅐ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅙ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅗ"
            && 입력값 == "ㅣ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅚ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅜ"
            && 입력값 == "ㅓ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅝ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅜ"
            && 입력값 == "ㅔ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅞ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅜ"
            && 입력값 == "ㅣ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅟ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        }else if (_현재임시초성 != string.Empty && _현재임시중성 == "ㅡ"
            && 입력값 == "ㅣ"
            && _현재임시종성 == string.Empty) {
            _현재임시중성 = "ㅢ";
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, " ");//합친걸 넣음
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == string.Empty && (입력값 == "ㅃ" || 입력값 == "ㄸ" || 입력값 == "ㅉ")) {//변수에 초성과 중성이 있는데 받침이 될 수 없는 자음이 들어오면
            // ㅃ, ㄸ and ㅉ are absent from the final table, so they cannot close the syllable. They
            // start a new one, and the previous syllable stays as drawn.
            _현재임시초성 = 입력값;
            _현재임시중성 = string.Empty;
            표기값 = 표기값 + 입력값;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == string.Empty && 입력상태 == "자음") {//변수에 초성과 중성이 있는데 자음이 들어오면
            // Any other consonant after initial plus medial becomes the final. For example, 가 plus
            // ㄱ gives 각, and it can still move to the next syllable if a vowel follows.
            _현재임시종성 = 입력값;
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.

            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, _현재임시종성);

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄳ" && 입력상태 == "모음") {//받침 떼어내기
            // A vowel after a compound final splits it. The first part stays on the current
            // syllable and the second becomes the initial of a new one. For example, 닭 plus ㅏ
            // yields 달가, with ㄱ and ㅏ pending. The ten branches that follow do the same for each
            // compound final.
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄱ");
            표기값 = 표기값 + 자소합치기("ㅅ", 입력값, " ");
            
            _현재임시초성 = "ㅅ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄵ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄴ");
            표기값 = 표기값 + 자소합치기("ㅈ", 입력값, " ");

            _현재임시초성 = "ㅈ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;


        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄶ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄴ");
            표기값 = 표기값 + 자소합치기("ㅎ", 입력값, " ");

            _현재임시초성 = "ㅎ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄺ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㄱ", 입력값, " ");

            _현재임시초성 = "ㄱ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄻ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅁ", 입력값, " ");


            _현재임시초성 = "ㅁ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄼ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅂ", 입력값, " ");

            _현재임시초성 = "ㅂ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄽ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅅ", 입력값, " ");

            _현재임시초성 = "ㅅ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄾ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅌ", 입력값, " ");

            _현재임시초성 = "ㅌ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄿ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅍ", 입력값, " ");

            _현재임시초성 = "ㅍ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㅀ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄹ");
            표기값 = 표기값 + 자소합치기("ㅎ", 입력값, " ");

            _현재임시초성 = "ㅎ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㅄ" && 입력상태 == "모음") {//받침 떼어내기
            표기값 = 표기값.Substring(0, 표기값.Length - 1);//종성이 붙기 때문에 종성에 붙는 글자.
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㅂ");
            표기값 = 표기값 + 자소합치기("ㅅ", 입력값, " ");

            _현재임시초성 = "ㅅ";
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;


        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 != string.Empty && 입력상태 == "모음") {//변수에 초성과 중성과 종성이 있는데 중성이 들어오면
            // A vowel after a single final moves that final to the next syllable. For example, 각
            // plus ㅏ is redrawn as 가, then 가 is appended, giving 가가 with ㄱ and ㅏ pending.
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, string.Empty);


            // The syllable is already redrawn without its final, so the final's jamo can now be
            // reused as the new initial.
            _현재임시초성 = _현재임시종성;
            _현재임시중성 = 입력값;
            _현재임시종성 = string.Empty;
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, string.Empty);

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄱ" && 입력값 == "ㅅ") {
            // These eleven branches merge a second consonant into the existing final to make a
            // compound final. For example, 달 plus ㄱ gives 닭. They must come before the general
            // consonant branch below.
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄳ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄳ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄴ" && 입력값 == "ㅈ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄵ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄵ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄴ" && 입력값 == "ㅎ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄶ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄶ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㄱ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄺ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄺ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅁ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄻ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄻ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅂ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄼ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄼ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅅ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄽ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄽ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅌ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄾ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄾ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅍ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㄿ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㄿ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㄹ" && 입력값 == "ㅎ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㅀ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㅀ");
        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 == "ㅂ" && 입력값 == "ㅅ") {
            표기값 = 표기값.Substring(0, 표기값.Length - 1);
            _현재임시종성 = "ㅄ";
            표기값 = 표기값 + 자소합치기(_현재임시초성, _현재임시중성, "ㅄ");

        } else if (_현재임시초성 != string.Empty && _현재임시중성 != string.Empty && _현재임시종성 != string.Empty && 입력상태 == "자음") {//변수에 초성과 중성과 종성이 있는데 자음이 들어오면
            // A consonant that cannot join the current final starts a new syllable. The finished
            // one stays on screen as drawn.
            표기값 = 표기값 + 입력값;


            _현재임시초성 = 입력값;
            _현재임시중성 = string.Empty;
            _현재임시종성 = string.Empty;

        } else if (입력상태 == "모음") {//초성 없이 모음이 들어오거나 겹모음이 될 수 없는 모음이 들어오면 모음만 쓴다
            // A vowel with no initial pending, or one that cannot join the current medial, is
            // written as a bare jamo and ends composition. For example, 고 plus ㅓ gives 고ㅓ.
            _현재임시초성 = string.Empty;
            _현재임시중성 = string.Empty;
            _현재임시종성 = string.Empty;
            표기값 = 표기값 + 입력값;
        }

        // Only this write shows the ID edits. Each branch above changed just the local copy and
        // the pending fields.
        _IDText.text = 표기값;


        return string.Empty;
    }

    /// <summary>
    /// Builds one precomposed syllable from the index of each jamo in the three tables. The initial
    /// table has 19 entries, the medial 21 and the final 28, with a leading space meaning no final.
    /// </summary>
    string 자소합치기(string s초성, string s중성, string s종성) {
        // 초성 유니코드 얻기 : _초성테이블에서 현재의 초성( c초성 )이 몇 번째 문자인지 얻어냄.

        int n초성 = _초성테이블.IndexOf(s초성);
        // The medial table includes the compound vowels in order, so ㅘ and the others built above
        // get their own index.
        int n중성 = _중성테이블.IndexOf(s중성);
        int n종성 = _종성테이블.IndexOf(s종성);


        // 조합된 문자를 생성하여 할당.
        // 초종중 순서 3개 합침. 초중종순서는 기본 자소테이블이든 재정의된 자소테이블이든 상관없이, 초중종순서만 맞다면 잘 합쳐짐.
        int uniCode = mUniCode한글Base + ((((n초성 * 21) + n중성) * 28) + n종성);
        // The code point fits in one UTF-16 char, so the result is always a single-character
        // string. Callers depend on this when they trim one character to replace the last
        // syllable.
        return Convert.ToChar(uniCode).ToString();
    }


}
