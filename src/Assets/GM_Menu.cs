/*
 * Runs the main menu. It greets the user stored under "최근사용자" according to the hour, turns mouse
 * clicks on 3D colliders into scene loads, and slides one shared panel to reveal sets of category
 * buttons. Each of the eight categories keeps an on/off target, an animating flag, a button object
 * with a CanvasGroup canvas, and a step counter from 0 to 99. A Click handler sets this state and
 * Update advances it once per frame. Library buttons write a folder key into the static
 * CrossSceneInfo.Library before fading, so the key is still there after the scene loads.
 */
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GM_Menu : MonoBehaviour
{
    public Text _ReturnText;
    public Camera _mainCamera;

    /// <summary>
    /// For each category, 켜졌는지 is the target state, 작동중 stays true while Update is still animating,
    /// and 위치 counts steps from 0 (hidden) to 99 (shown); all start at false or 0, so every
    /// category begins hidden.
    /// </summary>
    bool _어학버튼켜졌는지;
    bool _어학버튼작동중;
    GameObject _어학버튼;
    GameObject _Canvas_TheOthers_LANG;
    int _어학버튼위치;

    bool _자연과학버튼켜졌는지;
    bool _자연과학버튼작동중;
    GameObject _자연과학버튼;
    GameObject _Canvas_TheOthers_NATU;
    int _자연과학버튼위치;

    bool _공학버튼켜졌는지;
    bool _공학버튼작동중;
    GameObject _공학버튼;
    GameObject _Canvas_TheOthers_ENGI;
    int _공학버튼위치;

    bool _인문사회버튼켜졌는지;
    bool _인문사회버튼작동중;
    GameObject _인문사회버튼;
    GameObject _Canvas_TheOthers_HMSC;
    int _인문사회버튼위치;

    bool _예술버튼켜졌는지;
    bool _예술버튼작동중;
    GameObject _예술버튼;
    GameObject _Canvas_TheOthers_ART;
    int _예술버튼위치;

    bool _요리버튼켜졌는지;
    bool _요리버튼작동중;
    GameObject _요리버튼;
    GameObject _Canvas_TheOthers_COOK;
    int _요리버튼위치;

    bool _수학버튼켜졌는지;
    bool _수학버튼작동중;
    GameObject _수학버튼;
    GameObject _Canvas_TheOthers_MATH;
    int _수학버튼위치;

    bool _군사버튼켜졌는지;
    bool _군사버튼작동중;
    GameObject _군사버튼;
    GameObject _Canvas_TheOthers_ARMY;
    int _군사버튼위치;

    /// <summary>
    /// Every category's animation moves this one panel, so when several run in the same frame their
    /// offsets add up.
    /// </summary>
    GameObject _MovablePanel;

    private void Start()
    {
        // 다른 카테고리의 버튼 찾기
        _자연과학버튼 = GameObject.Find("TheOthers_NATU");
        // Each button must be found before it is deactivated, since GameObject.Find skips inactive
        // objects; after this the cached field is the only way to reach it.
        _자연과학버튼.SetActive(false);
        _Canvas_TheOthers_NATU = GameObject.Find("Canvas_TheOthers_NATU");

        _어학버튼 = GameObject.Find("TheOthers_LANG");
        _어학버튼.SetActive(false);
        _Canvas_TheOthers_LANG = GameObject.Find("Canvas_TheOthers_LANG");

        _공학버튼 = GameObject.Find("TheOthers_ENGI");
        _공학버튼.SetActive(false);
        _Canvas_TheOthers_ENGI = GameObject.Find("Canvas_TheOthers_ENGI");

        _인문사회버튼 = GameObject.Find("TheOthers_HMSC");
        _인문사회버튼.SetActive(false);
        _Canvas_TheOthers_HMSC = GameObject.Find("Canvas_TheOthers_HMSC");

        _예술버튼 = GameObject.Find("TheOthers_ART");
        _예술버튼.SetActive(false);
        _Canvas_TheOthers_ART = GameObject.Find("Canvas_TheOthers_ART");

        _요리버튼 = GameObject.Find("TheOthers_COOK");
        _요리버튼.SetActive(false);
        _Canvas_TheOthers_COOK = GameObject.Find("Canvas_TheOthers_COOK");

        _수학버튼 = GameObject.Find("TheOthers_MATH");
        _수학버튼.SetActive(false);
        _Canvas_TheOthers_MATH = GameObject.Find("Canvas_TheOthers_MATH");

        _군사버튼 = GameObject.Find("TheOthers_ARMY");
        _군사버튼.SetActive(false);
        _Canvas_TheOthers_ARMY = GameObject.Find("Canvas_TheOthers_ARMY");

        _MovablePanel = GameObject.Find("MovablePanel");

        // ReturnText 에 들어갈 문구를 현재 시각에 따라 출력
        int numberHour = System.DateTime.Now.Hour;
            // Hours map to messages as 0–5, 6–10, 11, 12, 13–15, 16–18, 19 and 23, with 20–22
            // falling to the final else; tests such as < 16 depend on the earlier branches having
            // already taken the smaller hours.
            if (numberHour < 06)
            {
                _ReturnText.text = "기분 좋은 새벽입니다.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
            else if (numberHour < 11)
            {
                _ReturnText.text = "하루를 열 준비가 되셨나요?\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
            else if (numberHour == 11)
            {
                _ReturnText.text = "곧 점심 시간이군요.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
            else if (numberHour == 12)
            {
                _ReturnText.text = "하늘에 별이 가득합니다. " + UnityEngine.PlayerPrefs.GetString("최근사용자") + "님!\n보이지 않을 뿐!";
            }
            else if (numberHour < 16)
            {
                _ReturnText.text = "태양을 부숴버려.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + "!";
            }
            else if (numberHour < 19)
            {
                _ReturnText.text = "결과를 보여줄 시간입니다.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
            else if (numberHour == 19)
            {
                _ReturnText.text = "지금이 미래를 결정하는 순간입니다.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
            else if (numberHour == 23)
            {
                _ReturnText.text = UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!\n북극성은 꽤나 어두운 별입니다.";
            }
            else
            {
                _ReturnText.text = "내일을 위한 희망을 심을 시간입니다.\n" + UnityEngine.PlayerPrefs.GetString("최근사용자") + " 님!";
            }
    }

    private void Update()
    {
        // 마우스를 누를 때 입력된 좌표로 Ray를 쏘아 맞은 콜라이더 이름에 따라 씬을 불러오는 부분
        if (UnityEngine.Input.GetMouseButtonDown(0))
        {
            // _mainCamera is a public field and must be assigned, or this line throws on the first
            // click.
            UnityEngine.Ray ray = _mainCamera.ScreenPointToRay(UnityEngine.Input.mousePosition);

            UnityEngine.RaycastHit hit;

            if (UnityEngine.Physics.Raycast(ray, out hit))
            {
                string 메서드호출될콜라이더이름표;

                // A Collider's ToString begins with its GameObject's name, so StartsWith matches
                // by name prefix; this path loads the library without setting
                // CrossSceneInfo.Library, which keeps whatever value it held before.
                메서드호출될콜라이더이름표 = hit.collider.ToString();
                UnityEngine.Debug.Log(메서드호출될콜라이더이름표);
                if (메서드호출될콜라이더이름표.StartsWith("고교교과서"))
                    StartCoroutine(LoadLibrary());
                else if (메서드호출될콜라이더이름표.StartsWith("어법"))
                    StartCoroutine(LoadGrammar());
            }
        }

        // Alpha is set from the counter before the counter moves, then the panel shifts and the
        // counter steps toward 99 or 0. Showing from rest runs 100 frames (counter 0 through 99)
        // at 9 units each, so the panel travels 900 units and ends at alpha 0.99. Hiding from 99
        // also runs 100 frames, moves it back 900 units and ends at alpha 0.
        if (_어학버튼작동중)
        {
            _Canvas_TheOthers_LANG.GetComponent<CanvasGroup>().alpha = _어학버튼위치 / 100f;
            if (_어학버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(9f, 0f, 0f);
                if (_어학버튼위치 == 99)
                {
                    _어학버튼작동중 = false;
                }
                else _어학버튼위치++;
            }
            else
            {
                // A step of the same size in the opposite direction means a full show-then-hide
                // cycle returns the panel to where it started.
                _MovablePanel.transform.position += new UnityEngine.Vector3(-9f, 0f, 0f);
                if (_어학버튼위치 == 0)
                {
                    // The button is switched off only here, at counter 0, so it stays visible
                    // while it fades out.
                    _어학버튼.SetActive(false);
                    _어학버튼작동중 = false;
                }
                else _어학버튼위치--;
            }
        }

        // The other blocks repeat this pattern with their own per-frame offset while showing, and
        // the negation while hiding: NATU (-9,0), ENGI (8,8), HMSC (0,9), ART (8,-8), COOK (0,-9),
        // MATH (-8,8), ARMY (-8,-8).
        if (_자연과학버튼작동중)
        {
            _Canvas_TheOthers_NATU.GetComponent<CanvasGroup>().alpha = _자연과학버튼위치 / 100f;
            if (_자연과학버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(-9f, 0f, 0f);
                if (_자연과학버튼위치 == 99)
                {
                    _자연과학버튼작동중 = false;
                }
                else _자연과학버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(9f, 0f, 0f);
                if (_자연과학버튼위치 == 0)
                {
                    _자연과학버튼.SetActive(false);
                    _자연과학버튼작동중 = false;
                }
                else _자연과학버튼위치--;
            }
        }

        // A diagonal step of 8 on both axes is about 11.3 units long, so diagonal categories move
        // the panel farther per frame than the 9-unit straight ones.
        if (_공학버튼작동중)
        {
            _Canvas_TheOthers_ENGI.GetComponent<CanvasGroup>().alpha = _공학버튼위치 / 100f;
            if (_공학버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(8f, 8f, 0f);
                if (_공학버튼위치 == 99)
                {
                    _공학버튼작동중 = false;
                }
                else _공학버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(-8f, -8f, 0f);
                if (_공학버튼위치 == 0)
                {
                    _공학버튼.SetActive(false);
                    _공학버튼작동중 = false;
                }
                else _공학버튼위치--;
            }
        }

        if (_인문사회버튼작동중)
        {
            _Canvas_TheOthers_HMSC.GetComponent<CanvasGroup>().alpha = _인문사회버튼위치 / 100f;
            if (_인문사회버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(0f, 9f, 0f);
                if (_인문사회버튼위치 == 99)
                {
                    _인문사회버튼작동중 = false;
                }
                else _인문사회버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(0f, -9f, 0f);
                if (_인문사회버튼위치 == 0)
                {
                    _인문사회버튼.SetActive(false);
                    _인문사회버튼작동중 = false;
                }
                else _인문사회버튼위치--;
            }
        }

        if (_예술버튼작동중)
        {
            _Canvas_TheOthers_ART.GetComponent<CanvasGroup>().alpha = _예술버튼위치 / 100f;
            if (_예술버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(8f, -8f, 0f);
                if (_예술버튼위치 == 99)
                {
                    _예술버튼작동중 = false;
                }
                else _예술버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(-8f, 8f, 0f);
                if (_예술버튼위치 == 0)
                {
                    _예술버튼.SetActive(false);
                    _예술버튼작동중 = false;
                }
                else _예술버튼위치--;
            }
        }

        if (_요리버튼작동중)
        {
            _Canvas_TheOthers_COOK.GetComponent<CanvasGroup>().alpha = _요리버튼위치 / 100f;
            if (_요리버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(0f, -9f, 0f);
                if (_요리버튼위치 == 99)
                {
                    _요리버튼작동중 = false;
                }
                else _요리버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(0f, 9f, 0f);
                if (_요리버튼위치 == 0)
                {
                    _요리버튼.SetActive(false);
                    _요리버튼작동중 = false;
                }
                else _요리버튼위치--;
            }
        }

        if (_수학버튼작동중)
        {
            _Canvas_TheOthers_MATH.GetComponent<CanvasGroup>().alpha = _수학버튼위치 / 100f;
            if (_수학버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(-8f, 8f, 0f);
                if (_수학버튼위치 == 99)
                {
                    _수학버튼작동중 = false;
                }
                else _수학버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(8f, -8f, 0f);
                if (_수학버튼위치 == 0)
                {
                    _수학버튼.SetActive(false);
                    _수학버튼작동중 = false;
                }
                else _수학버튼위치--;
            }
        }

        // All eight blocks are separate ifs rather than an else chain, so any number of categories
        // can animate in the same frame.
        if (_군사버튼작동중)
        {
            _Canvas_TheOthers_ARMY.GetComponent<CanvasGroup>().alpha = _군사버튼위치 / 100f;
            if (_군사버튼켜졌는지)
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(-8f, -8f, 0f);
                if (_군사버튼위치 == 99)
                {
                    _군사버튼작동중 = false;
                }
                else _군사버튼위치++;
            }
            else
            {
                _MovablePanel.transform.position += new UnityEngine.Vector3(8f, 8f, 0f);
                if (_군사버튼위치 == 0)
                {
                    _군사버튼.SetActive(false);
                    _군사버튼작동중 = false;
                }
                else _군사버튼위치--;
            }
        }
    }

    /// <summary>
    /// Every loader finds "_GM" and its Fading component, waits for the returned duration, then
    /// calls LoadScene; if that object is missing, Find returns null and the GetComponent call
    /// throws.
    /// </summary>
    IEnumerator LoadLibrary()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("library");
    }

    IEnumerator LoadGrammar()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("Grammar");
    }

    IEnumerator LoadTitle()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("Title");
    }

    IEnumerator LoadWordTest()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        SceneManager.LoadScene("WordTest");
    }

    /// <summary>
    /// Ends the process after the fade instead of loading a scene; Exit is its only caller.
    /// </summary>
    IEnumerator RoadKill()
    {
        float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
        yield return new WaitForSeconds(fadeTime);
        Process.GetCurrentProcess().Kill();
    }
    public void Exit()
    {
        StartCoroutine(RoadKill());
    }

    public void BackToTitle()
    {
        StartCoroutine(LoadTitle());
    }
    public void ClickWordTest()
    {
        StartCoroutine(LoadWordTest());
    }

    public void ClickTextBook()
    {
        // The key is set before the coroutine starts so it is in place when the library scene
        // begins; static fields are not reset by SceneManager.LoadScene.
        CrossSceneInfo.Library = "TextBook";
        StartCoroutine(LoadLibrary());
    }

    public void ClickHighschoolText()
    {
        CrossSceneInfo.Library = "HighSchool";
        StartCoroutine(LoadLibrary());
    }

    public void ClickMiddleSchoolText()
    {
        CrossSceneInfo.Library = "MiddleSchool";
        StartCoroutine(LoadLibrary());
    }

    public void ClickEBS()
    {
        CrossSceneInfo.Library = "EBS";
        StartCoroutine(LoadLibrary());
    }

    /// <summary>
    /// Each Click flips the target and restarts the animation from the current counter. Showing
    /// activates the button at once so it can fade in, while hiding leaves it active until Update
    /// brings the counter to 0.
    /// </summary>
    public void ClickNATU()
    {
        _자연과학버튼작동중 = true;
        if (_자연과학버튼켜졌는지)
        {
            _자연과학버튼켜졌는지 = false;
        }
        else
        {
            _자연과학버튼.SetActive(true);
            _자연과학버튼켜졌는지 = true;
        }
    }

    public void ClickLANG()
    {
        _어학버튼작동중 = true;
        if (_어학버튼켜졌는지)
        {
            _어학버튼켜졌는지 = false;
        }
        else
        {
            _어학버튼.SetActive(true);
            _어학버튼켜졌는지 = true;
        }
    }

    public void ClickENGI()
    {
        _공학버튼작동중 = true;
        if (_공학버튼켜졌는지)
        {
            _공학버튼켜졌는지 = false;
        }
        else
        {
            _공학버튼.SetActive(true);
            _공학버튼켜졌는지 = true;
        }
    }

    public void ClickHumSoci()
    {
        _인문사회버튼작동중 = true;
        if (_인문사회버튼켜졌는지)
        {
            _인문사회버튼켜졌는지 = false;
        }
        else
        {
            _인문사회버튼.SetActive(true);
            _인문사회버튼켜졌는지 = true;
        }
    }

    public void ClickArt()
    {
        _예술버튼작동중 = true;
        if (_예술버튼켜졌는지)
        {
            _예술버튼켜졌는지 = false;
        }
        else
        {
            _예술버튼.SetActive(true);
            _예술버튼켜졌는지 = true;
        }
    }

    public void ClickCooking()
    {
        _요리버튼작동중 = true;
        if (_요리버튼켜졌는지)
        {
            _요리버튼켜졌는지 = false;
        }
        else
        {
            _요리버튼.SetActive(true);
            _요리버튼켜졌는지 = true;
        }
    }

    public void ClickMath()
    {
        _수학버튼작동중 = true;
        if (_수학버튼켜졌는지)
        {
            _수학버튼켜졌는지 = false;
        }
        else
        {
            _수학버튼.SetActive(true);
            _수학버튼켜졌는지 = true;
        }
    }

    /// <summary>
    /// Same toggle as ClickNATU, driving the ARMY block at the end of Update.
    /// </summary>
    public void ClickArmy()
    {
        _군사버튼작동중 = true;
        if (_군사버튼켜졌는지)
        {
            _군사버튼켜졌는지 = false;
        }
        else
        {
            _군사버튼.SetActive(true);
            _군사버튼켜졌는지 = true;
        }
    }
}
