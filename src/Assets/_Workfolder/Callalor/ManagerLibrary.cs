/*
 * Shows a book list fetched from a web page and opens the chosen book in another scene. Start
 * picks the page from CrossSceneInfo.Library, looks up the six title label objects and starts the
 * GetText coroutine. GetText downloads the page and stores the text between two markers in
 * _웹페이지결과값. Update waits until that text is non-empty and fills the labels once through 책목록세팅. On
 * each left click it raycasts from _카메라: a hit whose name starts with Exit quits, and one starting
 * with 도서01 to 도서06 stores that book's _웹주소 entry in PlayerPrefs and loads the TextBook scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public class ManagerLibrary : MonoBehaviour
{
    public Text _결과값텍스트;

    public Text _도서01텍스트;
    public Text _도서02텍스트;
    public Text _도서03텍스트;
    public Text _도서04텍스트;
    public Text _도서05텍스트;
    public Text _도서06텍스트;

    /// <summary>
    /// GameObject.Find returns only active objects, so these stay null for labels that are inactive
    /// when Start runs. 책목록세팅 checks for null before calling SetActive.
    /// </summary>
    GameObject _도서01텍스트객체;
    GameObject _도서02텍스트객체;
    GameObject _도서03텍스트객체;
    GameObject _도서04텍스트객체;
    GameObject _도서05텍스트객체;
    GameObject _도서06텍스트객체;

    public Camera _카메라;

    string _시작웹페이지 = string.Empty; // 이전 씬에서 받아온 웹링크

    /// <summary>
    /// Holds one slot per entry of the fetched list and is filled in 책목록세팅. With 23 slots, the list
    /// may have at most 23 entries.
    /// </summary>
    string[] _웹주소;
    string _웹페이지결과값;
    /// <summary>
    /// Set once the labels are filled, so Update runs 책목록세팅 only once.
    /// </summary>
    bool _책목록셋팅완료 = false;

    // Use this for initialization
    void Start()
    {
        _웹주소 = new string[23];
        _웹페이지결과값 = string.Empty;;

        // Any value other than the four named ones falls back to the same page as HighSchool.
        if (CrossSceneInfo.Library == "HighSchool")
        {
            _시작웹페이지 = "http://booklist.example/2015/06/blog-post_21.html";
        }
        else if (CrossSceneInfo.Library == "MiddleSchool")
        {
            _시작웹페이지 = "http://booklist.example/2015/07/blog-post_5.html";
        }
        else if (CrossSceneInfo.Library == "TextBook")
        {
            _시작웹페이지 = "http://booklist.example/2015/07/blog-post_41.html";
        }
        else if (CrossSceneInfo.Library == "EBS")
        {
            _시작웹페이지 = "http://booklist.example/2016/02/2016-ebs.html";
        }
        else
        {
            _시작웹페이지 = "http://booklist.example/2015/06/blog-post_21.html";
        }

        _도서01텍스트객체 = GameObject.Find("도서01_제목");
        _도서02텍스트객체 = GameObject.Find("도서02_제목");
        _도서03텍스트객체 = GameObject.Find("도서03_제목");
        _도서04텍스트객체 = GameObject.Find("도서04_제목");
        _도서05텍스트객체 = GameObject.Find("도서05_제목");
        _도서06텍스트객체 = GameObject.Find("도서06_제목");

        StartCoroutine(GetText(_시작웹페이지));
    }

    IEnumerator GetText(string url)
    {
        string html = string.Empty;

        UnityWebRequest www = UnityWebRequest.Get(url);
        // Suspends the coroutine until the request finishes. Start has already returned by then,
        // so the result arrives some frames later.
        yield return www.SendWebRequest();

        if (www.isNetworkError || www.isHttpError)
        {
            Debug.Log(www.error);
        }
        else
        {
            Debug.Log(www.downloadHandler.text);

            html = www.downloadHandler.text;
            // Removing the marker copies held in a meta tag lets the IndexOf calls below find the
            // markers in the page body.
            html = html.Replace("<meta content='내용시작", string.Empty);
            html = html.Replace("내용끝'", string.Empty);

            // 찾기
            int a = html.IndexOf("내용시작");
            int b = html.IndexOf("내용끝");

            if (a != -1 && b != -1)
            {
                // Skips the 4-character start marker plus one more character, and drops the one
                // character before the end marker. For example, with 내용시작 at index 1 and 내용끝 at
                // index 9, the result starts at index 6 and has length 2. 내용끝 must begin at least
                // six characters after 내용시작, or the length would be negative.
                _웹페이지결과값 = html.Substring(a + 5, b - a - 6);
            }
            else
            {
                Debug.Log("1");
                // When a marker is missing or the request fails, the result stays empty, so Update
                // never fills the book list.
                _웹페이지결과값 = string.Empty;
            }
        }
        www.Dispose();
    }

    void 책목록세팅()
    {
        Debug.Log("1");

        if (_웹페이지결과값 != null)
        {
            List<string> 웹각줄값들 = new List<string>();
            변환.문자열.개행문자로_구분한_문자열들로(_웹페이지결과값, ref 웹각줄값들);
            Debug.Log("여기?");

            for (int i = 0; i < 웹각줄값들.Count; i++)
            {
                Debug.Log("여기");

                // Every entry gets a _웹주소 slot, but only the first six also get a label below.
                _웹주소[i] = 변환.문자열.구분자오른쪽(웹각줄값들[i]);

                if (i == 0)
                {
                    _도서01텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서01텍스트객체)
                    {
                        _도서01텍스트객체.SetActive(true);
                    }
                }
                else if (i == 1)
                {
                    _도서02텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서02텍스트객체)
                    {
                        _도서02텍스트객체.SetActive(true);
                    }
                }
                else if (i == 2)
                {
                    _도서03텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서03텍스트객체)
                    {
                        _도서03텍스트객체.SetActive(true);
                    }
                }
                else if (i == 3)
                {
                    _도서04텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서04텍스트객체)
                    {
                        _도서04텍스트객체.SetActive(true);
                    }
                }
                else if (i == 4)
                {
                    _도서05텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서05텍스트객체)
                    {
                        _도서05텍스트객체.SetActive(true);
                    }
                }
                else if (i == 5)
                {
                    _도서06텍스트.text = 변환.문자열.구분자왼쪽(웹각줄값들[i]);

                    if (_도서06텍스트객체)
                    {
                        _도서06텍스트객체.SetActive(true);
                    }
                }
            }

            웹각줄값들.Clear();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame because the download finishes asynchronously; the flag limits the
        // setup to one run.
        if (_웹페이지결과값 != string.Empty && !_책목록셋팅완료)
        {
            책목록세팅();
            _책목록셋팅완료 = true;
        }

        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = _카메라.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit))
            {
                // Unity's Object.ToString returns the name followed by the type in parentheses, so
                // StartsWith matches on the collider's GameObject name.
                string 객체 = hit.collider.ToString();

                _결과값텍스트.text = 객체;

                Debug.Log(객체);

                if (객체.StartsWith("Exit"))
                {
                    Debug.Log("Exit선택");

                    // Application.Quit has no effect when running in the editor.
                    Application.Quit();
                }

                // Until 책목록세팅 has run, the _웹주소 slots are null, and a click in that time stores
                // that null value.
                if (객체.StartsWith("도서01"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[0]);
                    SceneManager.LoadScene("TextBook");
                }

                if (객체.StartsWith("도서02"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[1]);
                    SceneManager.LoadScene("TextBook");
                }

                if (객체.StartsWith("도서03"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[2]);
                    SceneManager.LoadScene("TextBook");
                }

                if (객체.StartsWith("도서04"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[3]);
                    SceneManager.LoadScene("TextBook");
                }

                if (객체.StartsWith("도서05"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[4]);
                    SceneManager.LoadScene("TextBook");
                }

                if (객체.StartsWith("도서06"))
                {
                    // 각 교재의 웹주소를 다음씬에 보내고 다음씬으로 이동
                    PlayerPrefs.SetString("도서웹주소", _웹주소[5]);
                    SceneManager.LoadScene("TextBook");
                }
            }
        }
    }
}
