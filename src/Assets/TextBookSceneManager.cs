/*
 * Drives a textbook scene in Unity: it downloads a page listing lessons and fills five lesson
 * buttons. On a lesson click it downloads that lesson's page, splits it into question entries and
 * fills five question buttons. Clicking a question slides in a body panel, turns the camera and
 * raises one of three prediction panels. Downloads finish in a coroutine that writes into two
 * string fields; Update polls those fields each frame and runs the matching display step once per
 * download, guarded by a done flag. Clicks are routed by raycasting from the mouse and matching
 * the name prefix of the hit collider, and every animation is a coroutine that moves transforms in
 * fixed steps which exactly undo offsets set in Start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TextBookSceneManager : MonoBehaviour
{
    /// <summary>
    /// Shows the string of whatever collider the last click hit; the same string is logged.
    /// </summary>
    public Text _결과창;
    /// <summary>
    /// The five lesson labels; each one is paired with the GameObject found by name in Start, and
    /// that object is shown only while the label is non-empty.
    /// </summary>
    public Text _단원1Text;
    public Text _단원2Text;
    public Text _단원3Text;
    public Text _단원4Text;
    public Text _단원5Text;
    /// <summary>
    /// Labels of the five question buttons, filled by 웹DB문제버튼표시_업데이트 from entries counted from the
    /// 1-based question offset.
    /// </summary>
    public Text _지문1Text;
    public Text _지문2Text;
    public Text _지문3Text;
    public Text _지문4Text;
    public Text _지문5Text;
    /// <summary>
    /// Body text of the selected question, written by Q클릭.
    /// </summary>
    public Text _본문Text;
    private GameObject _단원01텍스트객체;
    private GameObject _단원02텍스트객체;
    private GameObject _단원03텍스트객체;
    private GameObject _단원04텍스트객체;
    private GameObject _단원05텍스트객체;
    /// <summary>
    /// Question button objects; Start pushes each one by (9, 0, 300), and each slide-in moves it
    /// back by ten steps of (-0.9, 0, -30), which sum to exactly that offset.
    /// </summary>
    private GameObject _지문1객체;
    private GameObject _지문2객체;
    private GameObject _지문3객체;
    private GameObject _지문4객체;
    private GameObject _지문5객체;
    private GameObject _지문1Text객체;
    private GameObject _지문2Text객체;
    private GameObject _지문3Text객체;
    private GameObject _지문4Text객체;
    private GameObject _지문5Text객체;
    /// <summary>
    /// Three prediction panels of five parts each; Start pushes the parts down by 100, 140, 210,
    /// 270 and 340, and raising a panel takes ten steps of a tenth of those amounts, so a closed
    /// panel always sits that far below its open place.
    /// </summary>
    private GameObject _예상문제1_1객체;
    private GameObject _예상문제1_2객체;
    private GameObject _예상문제1_3객체;
    private GameObject _예상문제1_4객체;
    private GameObject _예상문제1_5객체;
    private GameObject _예상문제2_1객체;
    private GameObject _예상문제2_2객체;
    private GameObject _예상문제2_3객체;
    private GameObject _예상문제2_4객체;
    private GameObject _예상문제2_5객체;
    private GameObject _예상문제3_1객체;
    private GameObject _예상문제3_2객체;
    private GameObject _예상문제3_3객체;
    private GameObject _예상문제3_4객체;
    private GameObject _예상문제3_5객체;
    /// <summary>
    /// Body panel; one slide moves it 420 units along local x in twenty steps of 21.
    /// </summary>
    private GameObject _본문객체;
    private GameObject _본문Text객체;
    /// <summary>
    /// Rotated during the body animation, while its yaw is read from _카메라객체, the object named "Main
    /// Camera"; the turn lands on its target only when both refer to the same camera.
    /// </summary>
    public Camera _카메라;
    private GameObject _카메라객체;
    /// <summary>
    /// Set by GetText in mode 0 to the lesson list text; Update treats a non-empty value as the
    /// signal to build the lesson buttons.
    /// </summary>
    private string _웹페이지결과값 = string.Empty;
    /// <summary>
    /// Set by GetText in mode 1 to the chosen lesson's content; cleared on each lesson click so
    /// that Update waits for the new download.
    /// </summary>
    private string _웹페이지단원표시값 = string.Empty;
    private string _교재폴더페이지;
    /// <summary>
    /// Parallel arrays: index i holds a lesson label and the URL that is fetched when that lesson
    /// is chosen.
    /// </summary>
    private string[] _교재폴더의단원들;
    private string[] _단원의웹주소들;
    private string _현재단원의웹주소;
    /// <summary>
    /// Lesson index shown on the top button; it is only ever set to 0, so the buttons show lessons
    /// from the first one onward.
    /// </summary>
    private int _단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례;
    /// <summary>
    /// 1-based number of the question on the leftmost button; each lesson click sets it to 1, so
    /// button k shows entry index k-1 of _CAKE리스트.
    /// </summary>
    private int _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례;
    /// <summary>
    /// One string per question entry of the current lesson, rebuilt by 지문들표시하기.
    /// </summary>
    private string[] _CAKE리스트;
    private string[] _예상문제CAKE리스트;
    /// <summary>
    /// One-shot guards, so that Update runs each display step once per downloaded value rather than
    /// on every frame.
    /// </summary>
    private bool _단원표시완료;
    private bool _지문들표시완료;
    /// <summary>
    /// Whether the question buttons and the body panel have already been slid in. The slide
    /// coroutines read these before the caller sets them, so the first slide starts from the
    /// initial position and later slides first jump back out.
    /// </summary>
    private bool _지문켜진상태;
    private bool _본문켜진상태;
    /// <summary>
    /// One open flag per prediction panel; only indices 0 to 2 have panels to animate.
    /// </summary>
    private bool[] _예상문제켜진상태;

    void Start()
    {
        // 0. 미리 해두기
        _단원01텍스트객체 = GameObject.Find("단원1Text");
        _단원02텍스트객체 = GameObject.Find("단원2Text");
        _단원03텍스트객체 = GameObject.Find("단원3Text");
        _단원04텍스트객체 = GameObject.Find("단원4Text");
        _단원05텍스트객체 = GameObject.Find("단원5Text");

        _지문1객체 = GameObject.Find("지문1");
        _지문2객체 = GameObject.Find("지문2");
        _지문3객체 = GameObject.Find("지문3");
        _지문4객체 = GameObject.Find("지문4");
        _지문5객체 = GameObject.Find("지문5");
        // Starts the question buttons out of place; the first lesson click slides them in without
        // adding this offset again, because _지문켜진상태 is still false at that point.
        _지문1객체.transform.position += new Vector3(9f, 0f, 300f);
        _지문2객체.transform.position += new Vector3(9f, 0f, 300f);
        _지문3객체.transform.position += new Vector3(9f, 0f, 300f);
        _지문4객체.transform.position += new Vector3(9f, 0f, 300f);
        _지문5객체.transform.position += new Vector3(9f, 0f, 300f);

        _지문1Text객체 = GameObject.Find("지문1Text");
        _지문2Text객체 = GameObject.Find("지문2Text");
        _지문3Text객체 = GameObject.Find("지문3Text");
        _지문4Text객체 = GameObject.Find("지문4Text");
        _지문5Text객체 = GameObject.Find("지문5Text");

        _예상문제1_1객체 = GameObject.Find("예상문제1_1");
        _예상문제1_2객체 = GameObject.Find("예상문제1_2");
        _예상문제1_3객체 = GameObject.Find("예상문제1_3");
        _예상문제1_4객체 = GameObject.Find("예상문제1_4");
        _예상문제1_5객체 = GameObject.Find("예상문제1_5");
        _예상문제2_1객체 = GameObject.Find("예상문제2_1");
        _예상문제2_2객체 = GameObject.Find("예상문제2_2");
        _예상문제2_3객체 = GameObject.Find("예상문제2_3");
        _예상문제2_4객체 = GameObject.Find("예상문제2_4");
        _예상문제2_5객체 = GameObject.Find("예상문제2_5");
        _예상문제3_1객체 = GameObject.Find("예상문제3_1");
        _예상문제3_2객체 = GameObject.Find("예상문제3_2");
        _예상문제3_3객체 = GameObject.Find("예상문제3_3");
        _예상문제3_4객체 = GameObject.Find("예상문제3_4");
        _예상문제3_5객체 = GameObject.Find("예상문제3_5");
        // Places every prediction panel in its closed position.
        _예상문제1_1객체.transform.position += new Vector3(0f, -100f, 0f);
        _예상문제1_2객체.transform.position += new Vector3(0f, -140f, 0f);
        _예상문제1_3객체.transform.position += new Vector3(0f, -210f, 0f);
        _예상문제1_4객체.transform.position += new Vector3(0f, -270f, 0f);
        _예상문제1_5객체.transform.position += new Vector3(0f, -340f, 0f);
        _예상문제2_1객체.transform.position += new Vector3(0f, -100f, 0f);
        _예상문제2_2객체.transform.position += new Vector3(0f, -140f, 0f);
        _예상문제2_3객체.transform.position += new Vector3(0f, -210f, 0f);
        _예상문제2_4객체.transform.position += new Vector3(0f, -270f, 0f);
        _예상문제2_5객체.transform.position += new Vector3(0f, -340f, 0f);
        _예상문제3_1객체.transform.position += new Vector3(0f, -100f, 0f);
        _예상문제3_2객체.transform.position += new Vector3(0f, -140f, 0f);
        _예상문제3_3객체.transform.position += new Vector3(0f, -210f, 0f);
        _예상문제3_4객체.transform.position += new Vector3(0f, -270f, 0f);
        _예상문제3_5객체.transform.position += new Vector3(0f, -340f, 0f);

        _본문객체 = GameObject.Find("본문");
        _본문Text객체 = GameObject.Find("본문Text");

        // Used only for reading the current yaw in 본문_멋지게_보여주기.
        _카메라객체 = GameObject.Find("Main Camera");

        // 1. 웹에서 정보 얻어오기
        _교재폴더페이지 = PlayerPrefs.GetString("도서웹주소");
        // The lesson list starts at its first entry; the question offset is set to 1 before it is
        // first used, in Lesson_Click공통.
        _단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 = 0;
        _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 = 0;

        _예상문제켜진상태 = new bool[5];
        for (int i = 0; i < 5; ++i)
        {
            _예상문제켜진상태[i] = false;
        }

        // Starts the lesson list download; its result appears later in _웹페이지결과값, where Update
        // picks it up.
        StartCoroutine(GetText(_교재폴더페이지, 0));
    }

    /// <summary>
    /// Downloads url and stores the text between the markers in the field chosen by mode: 0 for the
    /// lesson list, 1 for a lesson's content, and any other mode stores nothing. Results reach the
    /// rest of the class only through these fields, which Update polls.
    /// </summary>
    IEnumerator GetText(string url, int mode)
    {
        string html = string.Empty;
        UnityWebRequest www = UnityWebRequest.Get(url);
        yield return www.Send();

        // On a network or HTTP failure only the error is logged and the target field keeps its
        // value, so Update has nothing new to show.
        if (www.isNetworkError || www.isHttpError)
        {
            Debug.Log(www.error);
        }
        else
        {
            // Show results as text
            Debug.Log(www.downloadHandler.text);
            html = www.downloadHandler.text;

            // "내용시작" ~ "내용끝" 내용만 추출
            html = html.Replace("<meta content='내용시작", string.Empty);
            html = html.Replace("내용끝'", string.Empty);

            int startIndex = html.IndexOf("내용시작");
            int endIndex = html.IndexOf("내용끝");
            if ((startIndex != -1) && (endIndex != -1))
            {
                if(mode == 0)
                {
                    // The start marker is four characters long; the slice begins one character
                    // past it and stops one character before the end marker. Example: with the
                    // start at 10 and the end at 40, Substring(15, 24) covers indices 15 to 38.
                    // The end marker has to begin at least six characters after the start, or the
                    // length is negative and Substring throws.
                    _웹페이지결과값 = html.Substring(startIndex + 5, endIndex - startIndex - 6);
                }
                else if (mode == 1)
                {
                    _웹페이지단원표시값 = html.Substring(startIndex + 5, endIndex - startIndex - 6);
                }
            }
            else
            {
                // When either marker is missing, the field is reset to empty, which Update reads
                // as nothing to show.
                Debug.Log("1");
                if (mode == 0)
                {
                    _웹페이지결과값 = string.Empty;
                }
                else if (mode == 1)
                {
                    _웹페이지단원표시값 = string.Empty;
                }
            }
        }
        // Releases the request on both the success path and the error path.
        www.Dispose();
    }

    /// <summary>
    /// Splits the lesson list into lines, builds the parallel label and URL arrays, then fills the
    /// buttons; Update calls it once per list download.
    /// </summary>
    private void 단원들표시하기()
    {
        // 2. 단원 추출작업
        List<string> st = new List<string>();

        // 개행문자로 구분
        변환.문자열.개행문자로_구분한_문자열들로(_웹페이지결과값, ref st);

        // 단원, 웹주소 추출
        _교재폴더의단원들 = new string[st.Count];
        // For each line, the result of 구분자왼쪽 becomes the label and the result of 구분자오른쪽 becomes
        // the URL at the same index, so a button position maps back to its URL.
        _단원의웹주소들 = new string[st.Count];
        for (int i = 0; i < st.Count; ++i)
        {
            string st단원;

            // 잘못된 문자인 filled star(&#9733) -> ★로 변경
            st단원 = 변환.문자열.구분자왼쪽(st[i]);
            st단원 = st단원.Replace("&#9733;", "★");

            _교재폴더의단원들[i] = st단원;
            _단원의웹주소들[i] = 변환.문자열.구분자오른쪽(st[i]);
        }
        st.Clear();

        // 3. 단원 버튼에 표시하기
        단원표시();
    }

    // 단원0버튼 표시(Python은 Lesson01)
    public void Lesson01_버튼표시(string 텍스트)
    {
        // Hides the label object when the text is empty, so that unused slots disappear; the four
        // sibling methods below follow the same rule for their own buttons.
        _단원1Text.text = 텍스트;
        if (텍스트 != string.Empty)
        {
            _단원01텍스트객체.SetActive(true);
        }
        else
        {
            _단원01텍스트객체.SetActive(false);
        }
    }

    // 단원1버튼 표시(Python은 Lesson02)
    public void Lesson02_버튼표시(string 텍스트)
    {
        _단원2Text.text = 텍스트;
        if (텍스트 != string.Empty)
        {
            _단원02텍스트객체.SetActive(true);
        }
        else
        {
            _단원02텍스트객체.SetActive(false);
        }
    }
    // 단원2버튼 표시(Python은 Lesson03)
    public void Lesson03_버튼표시(string 텍스트)
    {
        _단원3Text.text = 텍스트;
        if (텍스트 != string.Empty)
        {
            _단원03텍스트객체.SetActive(true);
        }
        else
        {
            _단원03텍스트객체.SetActive(false);
        }
    }
    // 단원3버튼 표시(Python은 Lesson04)
    public void Lesson04_버튼표시(string 텍스트)
    {
        _단원4Text.text = 텍스트;
        if (텍스트 != string.Empty)
        {
            _단원04텍스트객체.SetActive(true);
        }
        else
        {
            _단원04텍스트객체.SetActive(false);
        }
    }
    // 단원4버튼 표시(Python은 Lesson05)
    public void Lesson05_버튼표시(string 텍스트)
    {
        _단원5Text.text = 텍스트;
        if (텍스트 != string.Empty)
        {
            _단원05텍스트객체.SetActive(true);
        }
        else
        {
            _단원05텍스트객체.SetActive(false);
        }
    }
    /// <summary>
    /// Shows five consecutive lessons starting at the top index; slots past the end get an empty
    /// label and are hidden. Example: with three lessons and index 0, buttons 1 to 3 are filled and
    /// 4 and 5 are hidden. Button 1 has no else branch, so with no lessons it keeps its current
    /// label.
    /// </summary>
    private void 단원표시()
    {
        // 단원1표시
        if (_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 < _교재폴더의단원들.Length)
        {
            Lesson01_버튼표시(_교재폴더의단원들[_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례]);
        }

        // 단원2표시
        if (_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 1 < _교재폴더의단원들.Length)
        {
            Lesson02_버튼표시(_교재폴더의단원들[_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 1]);
        }
        else
        {
            Lesson02_버튼표시(string.Empty);
        }

        // 단원3표시
        if (_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 2 < _교재폴더의단원들.Length)
        {
            Lesson03_버튼표시(_교재폴더의단원들[_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 2]);
        }
        else
        {
            Lesson03_버튼표시(string.Empty);
        }

        // 단원4표시
        if (_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 3 < _교재폴더의단원들.Length)
        {
            Lesson04_버튼표시(_교재폴더의단원들[_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 3]);
        }
        else
        {
            Lesson04_버튼표시(string.Empty);
        }

        // 단원5표시
        if (_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 4 < _교재폴더의단원들.Length)
        {
            Lesson05_버튼표시(_교재폴더의단원들[_단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례 + 4]);
        }
        else
        {
            Lesson05_버튼표시(string.Empty);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Get the 3D position of the screen pixel that was clicked
            Ray ray = _카메라.ScreenPointToRay(Input.mousePosition);

            RaycastHit hit;

            // Perform the raycast and if it hits something...
            if (Physics.Raycast(ray, out hit))
            {
                // Collider.ToString yields the object name followed by the type in parentheses, so
                // the checks below match on object names. The checks are independent ifs, and each
                // one that matches runs.
                string s = hit.collider.ToString();
                _결과창.text = s;
                Debug.Log(s);

                {
                    if (s.StartsWith("Exit"))
                    {
                        // Application.Quit has no effect inside the editor.
                        Application.Quit();
                    }
                    if (s.StartsWith("단원1"))
                    {
                        // Passes the button position 0 to 4; Lesson_Click공통 adds the top index to
                        // it to get the lesson.
                        Lesson_Click공통(0);
                    }
                    if (s.StartsWith("단원2"))
                    {
                        Lesson_Click공통(1);
                    }
                    if (s.StartsWith("단원3"))
                    {
                        Lesson_Click공통(2);
                    }
                    if (s.StartsWith("단원4"))
                    {
                        Lesson_Click공통(3);
                    }
                    if (s.StartsWith("단원5"))
                    {
                        Lesson_Click공통(4);
                    }

                    if (s.StartsWith("지문1"))
                    {
                        // Passes the button position 0 to 4, not the question number; Q클릭 adds the
                        // offset.
                        Q클릭(0);
                    }
                    if (s.StartsWith("지문2"))
                    {
                        Q클릭(1);
                    }
                    if (s.StartsWith("지문3"))
                    {
                        Q클릭(2);
                    }
                    if (s.StartsWith("지문4"))
                    {
                        Q클릭(3);
                    }
                    if (s.StartsWith("지문5"))
                    {
                        Q클릭(4);
                    }
                    if (s.StartsWith("Back"))
                    {
                        // Loading another scene destroys this object, which also stops its running
                        // coroutines.
                        SceneManager.LoadScene("library");
                    }
                }
            }
        }

        // Each download result is consumed here once. The lesson flag is never reset, so only the
        // first list download builds buttons, while Lesson_Click공통 resets the question flag for
        // every lesson.
        if ((_웹페이지결과값 != string.Empty) && (_단원표시완료 == false))
        {
            단원들표시하기();
            _단원표시완료 = true;
        }

        if ((_웹페이지단원표시값 != string.Empty) && (_지문들표시완료 == false))
        {
            지문들표시하기();
            _지문들표시완료 = true;
        }
    }

    /// <summary>
    /// Runs after a lesson download. It passes the content through 복호화 twice, once to look for a
    /// video address and once to split it into question entries, then refreshes the question
    /// buttons.
    /// </summary>
    private void 지문들표시하기()
    {
        // 1. youtube주소 업데이트
        string s = string.Empty;
        s = 변환.문자열.복호화(_웹페이지단원표시값);
        s = 변환.문자열.헤더의youtube주소추출(s);
        // Only a non-empty address is passed on.
        if (s != string.Empty)
        {
            Youtube동영상주소설정(s);
        }

        // 2. CAKE들로
        List<string> st = new List<string>();
        string st전부;
        st전부 = 변환.문자열.복호화(_웹페이지단원표시값);
        변환.문자열.CAKE들로(st전부, ref st);

        // 3. 배열에 담기
        _CAKE리스트 = new string[st.Count];
        for (int i = 0; i < st.Count; ++i)
        {
            _CAKE리스트[i] = st[i];
        }

        // 4. CAKE들을 통해, T(쉬운문제) 참조하여 버튼 업데이트 하기
        웹DB문제버튼표시_업데이트();
    }

    /// <summary>
    /// Handles the lesson button at position i (0 to 4): it clears the old questions, slides the
    /// five question buttons in and starts the download whose result Update passes to 지문들표시하기.
    /// </summary>
    private void Lesson_Click공통(int i)
    {
        // Clearing the value and its flag first makes Update wait for the new download instead of
        // reusing the previous lesson's content.
        _웹페이지단원표시값 = string.Empty;
        _지문들표시완료 = false;

        _지문1Text.text = string.Empty;
        _지문2Text.text = string.Empty;
        _지문3Text.text = string.Empty;
        _지문4Text.text = string.Empty;
        _지문5Text.text = string.Empty;

        // Question numbers are 1-based, so 1 puts the first entry on the leftmost button.
        _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 = 1;

        // StartCoroutine runs each coroutine up to its first yield immediately, so all five read
        // _지문켜진상태 before it is set below. On the first click they start from the offset set in
        // Start; on later clicks they jump back out first. The five slides run at the same time.
        StartCoroutine(문항버튼_멋지게_보여주기(1));
        StartCoroutine(문항버튼_멋지게_보여주기(2));
        StartCoroutine(문항버튼_멋지게_보여주기(3));
        StartCoroutine(문항버튼_멋지게_보여주기(4));
        StartCoroutine(문항버튼_멋지게_보여주기(5));

        _지문켜진상태 = true;
        // Button position plus the top index gives the URL, which must lie inside _단원의웹주소들.
        _현재단원의웹주소 = _단원의웹주소들[i + _단원버튼에서_맨위에_보여줄_버튼에_들어갈_단원차례];
        StartCoroutine(GetText(_현재단원의웹주소, 1));
    }

    /// <summary>
    /// Slides the body panel in over 20 steps of 0.025 s while turning the camera toward a yaw
    /// picked by 옵션: 0 to 4 give 205 down to 165 in steps of 10, and any other value aims at 0. The
    /// text is hidden during the move and shown at the end.
    /// </summary>
    IEnumerator 본문_멋지게_보여주기(int 옵션)
    {
        Vector3 v = _카메라객체.transform.rotation.eulerAngles;
        float 현재카메라회전y = v.y;
        float 카메라회전y목표값 = 0;

        if (옵션 == 4)
        {
            카메라회전y목표값 = 165f;
        }
        else if (옵션 == 3)
        {
            카메라회전y목표값 = 175f;
        }
        else if (옵션 == 2)
        {
            카메라회전y목표값 = 185f;
        }
        else if (옵션 == 1)
        {
            카메라회전y목표값 = 195f;
        }
        else if (옵션 == 0)
        {
            카메라회전y목표값 = 205f;
        }

        _본문Text객체.SetActive(false);

        if (_본문켜진상태 == true)
        {
            // If the panel has already slid in, it jumps back 420 first, so the twenty steps of 21
            // always end in the same place.
            _본문객체.transform.localPosition += new Vector3(-420f, 0f, 0f);
        }

        for (int i = 0; i < 20; ++i)
        {
            yield return new WaitForSeconds(0.025f);
            _본문객체.transform.localPosition += new Vector3(21f, 0f, 0f);
            Debug.Log(현재카메라회전y.ToString());
            // Each step is a twentieth of the gap measured once at the start, so twenty steps
            // cover the whole gap. Example: at yaw 180 with 옵션 0, the camera turns 1.25 degrees
            // per step and ends at 205. The gap is not wrapped, so a yaw of 350 with a target of
            // 165 turns -185 degrees in total.
            _카메라.transform.Rotate(0, (카메라회전y목표값 - 현재카메라회전y) / 20.0f, 0);
        }

        _본문Text객체.SetActive(true);
    }

    /// <summary>
    /// Opens prediction panel 옵션 (0 to 2; any other value does nothing). It snaps its own panel
    /// closed if it was open, lowers each other open panel over ten steps of 0.05 s and clears that
    /// panel's flag, then raises its own five parts one after another at ten steps each, about 2.5
    /// s in all.
    /// </summary>
    IEnumerator 예상문제_멋지게_보여주기(int 옵션)
    {
        // 여는옵션이 0이면
        if (옵션 == 0)
        {
            // Q클릭 sets this panel's flag only after the coroutine has started, so this check sees
            // whether the panel was open before the click; dropping it by the full offsets lets
            // the rise below end where it did before.
            if (_예상문제켜진상태[0] == true)
            {
                _예상문제1_1객체.transform.position += new Vector3(0f, -100f, 0f);
                _예상문제1_2객체.transform.position += new Vector3(0f, -140f, 0f);
                _예상문제1_3객체.transform.position += new Vector3(0f, -210f, 0f);
                _예상문제1_4객체.transform.position += new Vector3(0f, -270f, 0f);
                _예상문제1_5객체.transform.position += new Vector3(0f, -340f, 0f);
            }
            if (_예상문제켜진상태[1] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제2_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제2_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제2_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제2_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제2_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[1] = false;
            }
            if (_예상문제켜진상태[2] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제3_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제3_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제3_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제3_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제3_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[2] = false;
            }
            // Each part rises by ten times its step: 100, 140, 210, 270 and 340, matching the
            // closed offsets.
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제1_1객체.transform.position += new Vector3(0f, 10f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제1_2객체.transform.position += new Vector3(0f, 14f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제1_3객체.transform.position += new Vector3(0f, 21f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제1_4객체.transform.position += new Vector3(0f, 27f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제1_5객체.transform.position += new Vector3(0f, 34f, 0f);
            }
        }
        // 여는옵션이 1이면
        else if (옵션 == 1)
        {
            if (_예상문제켜진상태[1] == true)
            {
                _예상문제2_1객체.transform.position += new Vector3(0f, -100f, 0f);
                _예상문제2_2객체.transform.position += new Vector3(0f, -140f, 0f);
                _예상문제2_3객체.transform.position += new Vector3(0f, -210f, 0f);
                _예상문제2_4객체.transform.position += new Vector3(0f, -270f, 0f);
                _예상문제2_5객체.transform.position += new Vector3(0f, -340f, 0f);
            }
            if (_예상문제켜진상태[0] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제1_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제1_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제1_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제1_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제1_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[0] = false;
            }
            if (_예상문제켜진상태[2] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제3_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제3_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제3_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제3_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제3_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[2] = false;
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제2_1객체.transform.position += new Vector3(0f, 10f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제2_2객체.transform.position += new Vector3(0f, 14f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제2_3객체.transform.position += new Vector3(0f, 21f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제2_4객체.transform.position += new Vector3(0f, 27f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제2_5객체.transform.position += new Vector3(0f, 34f, 0f);
            }
        }
        // 여는옵션이 2이면
        else if (옵션 == 2)
        {
            if (_예상문제켜진상태[2] == true)
            {
                _예상문제3_1객체.transform.position += new Vector3(0f, -100f, 0f);
                _예상문제3_2객체.transform.position += new Vector3(0f, -140f, 0f);
                _예상문제3_3객체.transform.position += new Vector3(0f, -210f, 0f);
                _예상문제3_4객체.transform.position += new Vector3(0f, -270f, 0f);
                _예상문제3_5객체.transform.position += new Vector3(0f, -340f, 0f);
            }
            if (_예상문제켜진상태[0] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제1_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제1_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제1_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제1_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제1_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[0] = false;
            }
            if (_예상문제켜진상태[1] == true)
            {
                for (int i = 0; i < 10; ++i)
                {
                    _예상문제2_1객체.transform.position += new Vector3(0f, -10f, 0f);
                    _예상문제2_2객체.transform.position += new Vector3(0f, -14f, 0f);
                    _예상문제2_3객체.transform.position += new Vector3(0f, -21f, 0f);
                    _예상문제2_4객체.transform.position += new Vector3(0f, -27f, 0f);
                    _예상문제2_5객체.transform.position += new Vector3(0f, -34f, 0f);
                    yield return new WaitForSeconds(0.05f);
                }
                _예상문제켜진상태[1] = false;
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제3_1객체.transform.position += new Vector3(0f, 10f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제3_2객체.transform.position += new Vector3(0f, 14f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제3_3객체.transform.position += new Vector3(0f, 21f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제3_4객체.transform.position += new Vector3(0f, 27f, 0f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _예상문제3_5객체.transform.position += new Vector3(0f, 34f, 0f);
            }
        }
    }

    /// <summary>
    /// Slides question button 옵션 (1 to 5) in over ten steps of 0.05 s and hides its label until it
    /// arrives. If the buttons were already in, it first pushes this one back out by (9, 0, 300),
    /// the sum of the ten steps.
    /// </summary>
    IEnumerator 문항버튼_멋지게_보여주기(int 옵션)
    {
        if (옵션 == 1)
        {
            _지문1Text객체.SetActive(false);

            if (_지문켜진상태 == true)
            {
                _지문1객체.transform.position += new Vector3(9f, 0f, 300f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _지문1객체.transform.position += new Vector3(-0.9f, 0f, -30f);
            }

            _지문1Text객체.SetActive(true);
        }
        else if (옵션 == 2)
        {
            _지문2Text객체.SetActive(false);

            if (_지문켜진상태 == true)
            {
                _지문2객체.transform.position += new Vector3(9f, 0f, 300f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _지문2객체.transform.position += new Vector3(-0.9f, 0f, -30f);
            }

            _지문2Text객체.SetActive(true);
        }
        else if (옵션 == 3)
        {
            _지문3Text객체.SetActive(false);

            if (_지문켜진상태 == true)
            {
                _지문3객체.transform.position += new Vector3(9f, 0f, 300f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _지문3객체.transform.position += new Vector3(-0.9f, 0f, -30f);
            }

            _지문3Text객체.SetActive(true);
        }
        else if (옵션 == 4)
        {
            _지문4Text객체.SetActive(false);

            if (_지문켜진상태 == true)
            {
                _지문4객체.transform.position += new Vector3(9f, 0f, 300f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _지문4객체.transform.position += new Vector3(-0.9f, 0f, -30f);
            }

            _지문4Text객체.SetActive(true);
        }
        else if (옵션 == 5)
        {
            _지문5Text객체.SetActive(false);

            if (_지문켜진상태 == true)
            {
                _지문5객체.transform.position += new Vector3(9f, 0f, 300f);
            }
            for (int i = 0; i < 10; ++i)
            {
                yield return new WaitForSeconds(0.05f);
                _지문5객체.transform.position += new Vector3(-0.9f, 0f, -30f);
            }

            _지문5Text객체.SetActive(true);
        }
    }

    /// <summary>
    /// Clears the five labels and fills button k (1 to 5) from question number offset + k - 1 when
    /// that entry exists. Example: with offset 1 and three entries, buttons 1 to 3 are filled and 4
    /// and 5 stay empty, though their objects stay active.
    /// </summary>
    private void 웹DB문제버튼표시_업데이트()
    {
        _지문1Text.text = string.Empty;
        _지문2Text.text = string.Empty;
        _지문3Text.text = string.Empty;
        _지문4Text.text = string.Empty;
        _지문5Text.text = string.Empty;

        // CAKE리스트를 생성
        if (_CAKE리스트.Length > _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 - 1)
        {
            _지문1Text.text = 버튼에들어갈내용가져오기(_문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례);
        }
        if (_CAKE리스트.Length > _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례)
        {
            _지문2Text.text = 버튼에들어갈내용가져오기(_문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 1);
        }
        if (_CAKE리스트.Length > _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 1)
        {
            _지문3Text.text = 버튼에들어갈내용가져오기(_문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 2);
        }
        if (_CAKE리스트.Length > _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 2)
        {
            _지문4Text.text = 버튼에들어갈내용가져오기(_문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 3);
        }
        if (_CAKE리스트.Length > _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 3)
        {
            _지문5Text.text = 버튼에들어갈내용가져오기(_문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 + 4);
        }
    }

    /// <summary>
    /// Takes a 1-based question number, so the entry index is one less. The label is the Q태그내용
    /// result if that is non-empty, otherwise the B태그내용 result, followed by a blank line and the
    /// T태그내용 result, each indented by three spaces; if both are empty, only the T part is shown.
    /// </summary>
    private string 버튼에들어갈내용가져오기(int 문제번호)
    {
        string s0 = _CAKE리스트[문제번호 - 1];
        string s1 = string.Empty;
        string s2 = string.Empty;
        // Only the first output of the split is used here; s2 is ignored.
        변환.문자열.파일내용과_예상문제_분리(s0, ref s1, ref s2);

        string sQ = 변환.문자열.문법문제표지제거(변환.문자열.Q태그내용(s1));
        string sB = 변환.문자열.문법문제표지제거(변환.문자열.B태그내용(s1));

        string s;
        if (sQ != string.Empty)
        {
            s = "   " + sQ + "\n\n   " + 변환.문자열.문법문제표지제거(변환.문자열.T태그내용(s1));
        }
        else if (sB != string.Empty)
        {
            s = "   " + sB + "\n\n   " + 변환.문자열.문법문제표지제거(변환.문자열.T태그내용(s1));
        }
        else
        {
            s = 변환.문자열.문법문제표지제거(변환.문자열.T태그내용(s1));
        }

        return s;
    }

    public void Youtube동영상주소설정(string 주소)
    {
    }

    /// <summary>
    /// Handles the question button at position i (0 to 4), whose entry index is i plus the 1-based
    /// offset minus one; it needs _CAKE리스트 to have been filled by a lesson download.
    /// </summary>
    public void Q클릭(int i)
    {
        // 지문이 없는 버튼이면 보여줄 본문도 없다
        if (_CAKE리스트.Length < i + _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례)
        {
            return;
        }

        // 본문내용 숨기기
        _본문Text.text = string.Empty;

        // 1. 지문1번 배경판을 작아지게 보이기
        StartCoroutine(본문_멋지게_보여주기(i));
        StartCoroutine(예상문제_멋지게_보여주기(i));

        _본문켜진상태 = true;
        _예상문제켜진상태[i] = true;

        // 입력값 불러오기
        string st = _CAKE리스트[i + _문제버튼에서_맨왼쪽에_보여줄_버튼에_들어갈_번호차례 - 1];

        string s0 = string.Empty;
        string s1 = string.Empty;
        변환.문자열.파일내용과_예상문제_분리(st, ref s0, ref s1);
        // The text is written now, while the coroutine has 본문Text객체 hidden, and it appears when
        // the slide ends.
        _본문Text.text = 변환.문자열.문법문제표지제거(변환.문자열.T태그내용(s0));
    }

    public void 프로그램종료()
    {
        // Process.Kill ends the process at once and skips Unity's normal quit sequence, unlike the
        // Application.Quit used for the Exit click.
        System.Diagnostics.Process.GetCurrentProcess().Kill();
    }
}
