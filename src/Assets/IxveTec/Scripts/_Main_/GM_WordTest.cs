/*
 * Runs a two-choice vocabulary quiz for the user named in PlayerPrefs "최근사용자". Gold, a streak
 * bonus and the word list are kept in a per-user ".nf" text file one folder above
 * Application.dataPath. Start creates the shared 검색 object and calls 첫번째문제불러오기, which parses that
 * file, or seeds its word block from txt/WordStat.txt, and shows the first question through 문제세팅.
 * Each press on the circle or square button goes to 야바위처리, which scores the answer, updates the
 * word's marker, rewrites the whole file through 정보저장 and moves on. A leading "#" marks a word not
 * yet asked and "@" a word answered wrong; if the file loads with no "#" word left, only "@" words
 * are asked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using 변환;
using UnityEngine.SceneManagement;
using System;
using 검색_진화하는;

public class GM_WordTest : MonoBehaviour
{
	/// <summary>
	/// Gold and bonus are 1000-element double arrays that are added to, tested and turned into file
	/// text through the Double1000배열 and 문자열 helpers.
	/// </summary>
	double[] _골드_수치배열 = new double[1000];

	public AudioClip _틀렸을때_소리;
	public AudioClip _맞았을때_소리;
	public AudioSource _오디오_소스;

	public Text _문제;
	public Text _야바위_원_텍스트;
	public Text _야바위_사각_텍스트;
	public Text _골드_텍스트;

	/// <summary>
	/// Static, so every instance shares the one created by the latest Start; 문제세팅 and the choice
	/// extraction both need it set before the first question.
	/// </summary>
	static 검색 _검색;

	/// <summary>
	/// 0 means the correct meaning sits on the circle button and 1 means it sits on the square; set
	/// in 문제세팅 and read by both press handlers.
	/// </summary>
	int _현재문제정답;
	/// <summary>
	/// Index into _질문할_단어목록들 of the word on screen; it stays -1 when no user file exists, which
	/// makes 야바위처리 ignore every press.
	/// </summary>
	int _테스트중인번호 = -1;
	/// <summary>
	/// True while walking the list in order after a "#" word was found; false means review mode,
	/// which jumps only between "@" words.
	/// </summary>
	bool _테스트중;
	string _사용자정보_저장경로 = string.Empty;
	string _질문할_단어목록_경로;
	List<string> _사용자파일_문자열들 = new List<string>();
	List<string> _질문할_단어목록들 = new List<string>();
	/// <summary>
	/// Lines outside the &lt;word&gt; block, kept so 정보저장 can write them back; gold and bonus lines
	/// never land here because their branches are checked first.
	/// </summary>
	List<string> _단어제외한_사용자파일문자열들 = new List<string>();
	List<string> _새롭게저장할_사용자파일_문자열들 = new List<string>();
	List<string> _오답_단어목록들 = new List<string>();
	double[] _계속맞춤보너스배열 = new double[1000];
	bool _계속맞춤;
	double _계속맞춤보너스;
	GameObject _야바위원_오브젝트;
	GameObject _야바위사각_오브젝트;


	void Start()
	{
		_테스트중 = false;

		// The folder above Application.dataPath plus "/txt/"; the same base folder also holds the
		// user file and WordStat.txt.
		_검색 = new 검색(Application.dataPath.Substring(0, Application.dataPath.LastIndexOf("/")) + "/txt/");
		_검색._랜덤 = new System.Random();

		for (int i = 0; i < 1000; i++)
		{
			_골드_수치배열[i] = 0;
			_계속맞춤보너스배열[i] = 0;
		}

		// Must come after _검색 is created, because 문제세팅 uses its random generator and dictionary.
		첫번째문제불러오기();

		_야바위원_오브젝트 = GameObject.Find("야바위원");
		_야바위사각_오브젝트 = GameObject.Find("야바위사각");
	}
	void Update()
	{
	}
	
	void 첫번째문제불러오기()
	{
		// For a stored name such as "user1" the path ends in "/user1.nf"; if that file is missing
		// nothing below runs and no question appears.
		_사용자정보_저장경로 = Application.dataPath.Substring(0, Application.dataPath.LastIndexOf("/")) + "/" + PlayerPrefs.GetString("최근사용자") + ".nf";

		if (System.IO.File.Exists(_사용자정보_저장경로))
		{
			텍스트파일.문자열들로(_사용자정보_저장경로, ref _사용자파일_문자열들);
			string 수행되는문자열 = string.Empty;

			bool 단어목록시작됨 = false;
			bool 단어목록끝남 = false;
			// 저장된 소지금
			for (int i = 0; i < _사용자파일_문자열들.Count; i++)
			{
				수행되는문자열 = _사용자파일_문자열들[i];

				// Branch order matters: a line holding both gold tags is read as gold even inside
				// the word block, and only lines failing every tag check are filed by the
				// <word>/</word> flags.
				if (수행되는문자열.Contains("<gold>") && 수행되는문자열.Contains("</gold>"))
				{
					if (수행되는문자열.IndexOf("<gold>") < 수행되는문자열.IndexOf("</gold>"))
					{
						// The 6 here and the 7 for bonus are the lengths of "<gold>" and
						// "<bonus>", so Substring takes just the text between the tags;
						// "<gold>12</gold>" gives "12".
						string 골드임시 = 수행되는문자열.Substring(수행되는문자열.IndexOf("<gold>") + 6, 수행되는문자열.IndexOf("</gold>") - 수행되는문자열.IndexOf("<gold>") - 6);
						문자열.Double1000배열로(골드임시, ref _골드_수치배열);
						_골드_텍스트.text = Double1000배열.문자열로(_골드_수치배열) + " gold";
					}
				}
				else if (수행되는문자열.Contains("<bonus>") && 수행되는문자열.Contains("</bonus>"))
				{
					if (수행되는문자열.IndexOf("<bonus>") < 수행되는문자열.IndexOf("</bonus>"))
					{
						string 보너스임시 = 수행되는문자열.Substring(수행되는문자열.IndexOf("<bonus>") + 7, 수행되는문자열.IndexOf("</bonus>") - 수행되는문자열.IndexOf("<bonus>") - 7);
						문자열.Double1000배열로(보너스임시, ref _계속맞춤보너스배열);
					}
				}
				else if (수행되는문자열.Contains("<word>"))
				{
					단어목록시작됨 = true;
				}
				else if (수행되는문자열.Contains("</word>"))
				{
					단어목록끝남 = true;
				}
				else if (단어목록시작됨 == false || 단어목록끝남 == true)
				{
					_단어제외한_사용자파일문자열들.Add(수행되는문자열);
				}
				else if (단어목록시작됨 == true && 단어목록끝남 == false)
				{
					_질문할_단어목록들.Add(수행되는문자열);
				}
			}

			// With no <word> line the file is treated as new: tag lines are appended after the
			// lines just read, each WordStat.txt line gets a "#" prefix, and everything is written
			// back before index 0 is asked.
			if (!단어목록시작됨)
			{
				_사용자파일_문자열들.Add("<gold>" + Double1000배열.문자열로(_골드_수치배열) + "</gold>");
				_사용자파일_문자열들.Add("<bonus>" + Double1000배열.문자열로(_계속맞춤보너스배열) + "</bonus>");
				// 없지만 새로 만들어준다.
				_사용자파일_문자열들.Add("<word>");

				_질문할_단어목록_경로 = Application.dataPath.Substring(0, Application.dataPath.LastIndexOf("/")) + "/txt/WordStat.txt";
				텍스트파일.문자열들로(_질문할_단어목록_경로, ref _질문할_단어목록들);

				for (int i = 0; i < _질문할_단어목록들.Count; i++)
				{
					_질문할_단어목록들[i] = "#" + _질문할_단어목록들[i];
					_사용자파일_문자열들.Add(_질문할_단어목록들[i]);
				}

				_사용자파일_문자열들.Add("</word>");
				// 원본 파일은 Application.dataPath.LastIndexOf("/") 폴더에 바로 저장
				문자열들.UTF8파일로(_사용자파일_문자열들, _사용자정보_저장경로);

				if (_질문할_단어목록들.Count > 0)
				{
					_테스트중인번호 = 0;
					string 질문단어 = 질문할단어목록현재줄에서_질문단어추출(_질문할_단어목록들[0]);
					문제세팅(질문단어);
				}

				// Set even when WordStat.txt gave no lines; in that case the index stays -1 and no
				// question is shown.
				_테스트중 = true;
			}
			else
			{
				// Resumes the in-order pass at the first word still marked "#".
				for (int i = 0; i < _질문할_단어목록들.Count; i++)
				{
					string 질문단어 = _질문할_단어목록들[i];
					if (질문단어.Contains("#"))
					{
						_테스트중 = true;
						_테스트중인번호 = i;
						string 질문단어_실체 = 질문할단어목록현재줄에서_질문단어추출(질문단어);
						문제세팅(질문단어_실체);
						return;
					}
				}

				// Reached only when no "#" word exists; review starts at the first "@" word, and
				// if there is none no question is set.
				if (!_테스트중)
				{
					for (int i = 0; i < _질문할_단어목록들.Count; i++)
					{
						string 질문단어 = _질문할_단어목록들[i];
						if (질문단어.Contains("@"))
						{
							_테스트중인번호 = i;
							string 질문단어_실체 = 질문할단어목록현재줄에서_질문단어추출(질문단어);
							문제세팅(질문단어_실체);
							return;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// The circle is correct when _현재문제정답 is 0, because 문제세팅 then puts the correct meaning (선택지1)
	/// on the circle; the square handler mirrors this.
	/// </summary>
	public void 야바위_원_누름()
	{
		if (_현재문제정답 == 0)
		{
			야바위처리(true);
		}
		else
		{
			야바위처리(false);
		}
	}
	public void 야바위_사각_누름()
	{
		if (_현재문제정답 == 0)
		{
			야바위처리(false);
		}
		else
		{
			야바위처리(true);
		}
	}
	/// <summary>
	/// Rebuilds the whole file on each call: gold, bonus, the kept non-word lines, then the word
	/// block with its current markers.
	/// </summary>
	void 정보저장()
	{
		_새롭게저장할_사용자파일_문자열들.Clear();
		_새롭게저장할_사용자파일_문자열들.Add("<gold>" + Double1000배열.문자열로(_골드_수치배열) + "</gold>");
		_새롭게저장할_사용자파일_문자열들.Add("<bonus>" + Double1000배열.문자열로(_계속맞춤보너스배열) + "</bonus>");

		for (int i = 0; i < _단어제외한_사용자파일문자열들.Count; i++)
		{
			_새롭게저장할_사용자파일_문자열들.Add(_단어제외한_사용자파일문자열들[i]);
		}

		_새롭게저장할_사용자파일_문자열들.Add("<word>");
		for (int i = 0; i < _질문할_단어목록들.Count; i++)
		{
			_새롭게저장할_사용자파일_문자열들.Add(_질문할_단어목록들[i]);
		}

		_새롭게저장할_사용자파일_문자열들.Add("</word>");
		문자열들.UTF8파일로(_새롭게저장할_사용자파일_문자열들, _사용자정보_저장경로);
	}
	void 야바위처리(bool 정답여부)
	{
		// Ignores presses when no question was loaded (index -1) or after the list is finished.
		if (_테스트중인번호 >= 0 && _테스트중인번호 < _질문할_단어목록들.Count)
		{
			// 테스트중인경우
			if (_테스트중 == true)
			{
				if (정답여부)
				{
					_오디오_소스.clip = _맞았을때_소리;
					_오디오_소스.Play();

					// When the bonus array is zero it is set to 1, otherwise it goes to 두배로; gold
					// is then set to 1 when zero, otherwise the bonus is added through 더하기_앞의값에. A
					// wrong answer leaves both arrays unchanged.
					if (Double1000배열.영인지확인(_계속맞춤보너스배열))
					{
						Double1000배열.값세팅하기(ref _계속맞춤보너스배열, 1);
					}
					else
					{
						Double1000배열.두배로(ref _계속맞춤보너스배열);
					}
					_계속맞춤 = true;

					if (Double1000배열.영인지확인(_골드_수치배열))
					{
						Double1000배열.값세팅하기(ref _골드_수치배열, 1);
					}
					else
					{
						Double1000배열.더하기_앞의값에(ref _골드_수치배열, _계속맞춤보너스배열);
					}
					_골드_텍스트.text = Double1000배열.문자열로(_골드_수치배열) + " gold";
					// Dropping "#" marks the word as passed, while a wrong answer turns "#" into
					// "@" so a later session reviews it.
					_질문할_단어목록들[_테스트중인번호] = _질문할_단어목록들[_테스트중인번호].Replace("#", string.Empty);
					정보저장();

					// In-order mode moves to the next line whatever its marker; after the last
					// line it shows the closing message and hides both buttons.
					_테스트중인번호++;

					if (_테스트중인번호 < _질문할_단어목록들.Count)
					{
						문제세팅(질문할단어목록현재줄에서_질문단어추출(_질문할_단어목록들[_테스트중인번호]));
					}
					else
					{
						// 문제풀이 완료
						_문제.text = PlayerPrefs.GetString("최근사용자") + " 님! 확인이 끝났습니다.";
						_야바위원_오브젝트.SetActive(false);
						_야바위사각_오브젝트.SetActive(false);
					}
				}
				else
				{
					_오디오_소스.clip = _틀렸을때_소리;
					_오디오_소스.Play();
					_계속맞춤 = false;
					_질문할_단어목록들[_테스트중인번호] = _질문할_단어목록들[_테스트중인번호].Replace("#", "@");
					정보저장();

					_테스트중인번호++;
					if (_테스트중인번호 < _질문할_단어목록들.Count)
					{
						문제세팅(질문할단어목록현재줄에서_질문단어추출(_질문할_단어목록들[_테스트중인번호]));
					}
					else
					{
						// 문제풀이 완료
						_문제.text = PlayerPrefs.GetString("최근사용자") + " 님! 확인이 끝났습니다.";
						_야바위원_오브젝트.SetActive(false);
						_야바위사각_오브젝트.SetActive(false);
					}
				}
			}
			else
			{
				// In review mode a correct answer removes "@", saves, and searches forward for the
				// next "@" word; when none follows, the closing message appears.
				if (정답여부)
				{
					_오디오_소스.clip = _맞았을때_소리;
					_오디오_소스.Play();

					if (Double1000배열.영인지확인(_계속맞춤보너스배열))
					{
						Double1000배열.값세팅하기(ref _계속맞춤보너스배열, 1);
					}
					else
					{
						Double1000배열.두배로(ref _계속맞춤보너스배열);
					}
					_계속맞춤 = true;

					if (Double1000배열.영인지확인(_골드_수치배열))
					{
						Double1000배열.값세팅하기(ref _골드_수치배열, 1);
					}
					else
					{
						Double1000배열.더하기_앞의값에(ref _골드_수치배열, _계속맞춤보너스배열);
					}
					_골드_텍스트.text = Double1000배열.문자열로(_골드_수치배열) + " gold";
					_질문할_단어목록들[_테스트중인번호] = _질문할_단어목록들[_테스트중인번호].Replace("@", string.Empty);
					정보저장();

					for (int i = _테스트중인번호 + 1; i < _질문할_단어목록들.Count; i++)
					{
						string 질문단어 = _질문할_단어목록들[i];
						if (질문단어.Contains("@"))
						{
							_테스트중인번호 = i;
							string 질문단어_실체 = 질문할단어목록현재줄에서_질문단어추출(질문단어);
							문제세팅(질문단어_실체);
							return;
						}
					}

					// 문제풀이 완료
					_문제.text = PlayerPrefs.GetString("최근사용자") + " 님! 확인이 끝났습니다.";
					_야바위원_오브젝트.SetActive(false);
					_야바위사각_오브젝트.SetActive(false);
				}
				else
				{
					// A wrong review answer keeps the "@" and saves nothing; if no "@" word
					// follows, the current question remains on screen.
					_오디오_소스.clip = _틀렸을때_소리;
					_오디오_소스.Play();
					_계속맞춤 = false;

					for (int i = _테스트중인번호 + 1; i < _질문할_단어목록들.Count; i++)
					{
						string 질문단어 = _질문할_단어목록들[i];
						if (질문단어.Contains("@"))
						{
							_테스트중인번호 = i;
							string 질문단어_실체 = 질문할단어목록현재줄에서_질문단어추출(질문단어);
							문제세팅(질문단어_실체);
							return;
						}
					}
				}
			}
		}
	}

	// _테스트중인번호는 문제출제되는번호;
	void 문제세팅(string 질문단어)
	{
		_문제.text = PlayerPrefs.GetString("최근사용자") + " 님! " + 질문단어 + "의 뜻은 무엇입니까?";

		string 선택지1 = string.Empty;
		string 선택지2 = string.Empty;
		질문단어에서_정오답보기추출(질문단어, ref 선택지1, ref 선택지2);
		// 출제에서 정답여부
		_현재문제정답 = _검색._랜덤.Next(1, 100) % 2;

		선택지1 = 보기띄어쓰기처리(선택지1);
		선택지2 = 보기띄어쓰기처리(선택지2);

		if (_현재문제정답 == 0)
		{
			_야바위_원_텍스트.text = 선택지1;
			_야바위_사각_텍스트.text = 선택지2;
		}
		else
		{
			_야바위_원_텍스트.text = 선택지2;
			_야바위_사각_텍스트.text = 선택지1;
		}
	}
	/// <summary>
	/// Each token containing a part-of-speech marker starts a new line and every other token is
	/// joined with a space; tokens "n.", "사과", "vt.", "먹다" give "n. 사과\nvt. 먹다" once Trim drops the
	/// leading newline. The check is a substring match, so any token merely containing "a." also
	/// breaks the line.
	/// </summary>
	string 보기띄어쓰기처리(string 원래보기)
	{
		string 띄어쓴보기 = string.Empty;
		List<string> 보기어절들 = new List<string>();
		문자열.어절들로(원래보기, ref 보기어절들);

		for (int i = 0; i < 보기어절들.Count; i++)
		{
			string 보기어절 = 보기어절들[i];
			if (보기어절.Contains("n.") || 보기어절.Contains("vi.") || 보기어절.Contains("vt.") || 보기어절.Contains("a.") || 보기어절.Contains("ad.") || 보기어절.Contains("prep.") || 보기어절.Contains("conj.") || 보기어절.Contains("int."))
			{
				띄어쓴보기 += "\n" + 보기어절;
			}
			else
			{
				띄어쓴보기 += " " + 보기어절;
			}
		}

		띄어쓴보기 = 띄어쓴보기.Trim();
		return 띄어쓴보기;
	}
	void 질문단어에서_정오답보기추출(string 질문단어, ref string 정답보기, ref string 오답보기)
	{
		// n. = 명사 = noun
		// vt. = 타동사 = transitive verb
		// ad. = 부사 = adverb
		// vi. = 자동사 = intransitive verb
		// a. = 형용사 = adjective
		// prep. = 전치사 = preposition
		// conj. = 접속사 = conjunction
		// int. = 감탄사 = interjection

		정답보기 = _검색.영한사전(질문단어);
		// The wrong meaning comes from a random entry of _잘못된보기들, redrawn while it is the question
		// word itself or has an empty dictionary entry, so the list needs at least one usable
		// entry for the loop to end.
		int 랜덤수 = _검색._랜덤.Next(_검색._잘못된보기들.Count);
		string 오답보기어 = _검색._잘못된보기들[랜덤수];
		오답보기 = _검색.영한사전(오답보기어);
		while (오답보기어 == 질문단어 || 오답보기 == string.Empty)
		{
			랜덤수 = _검색._랜덤.Next(_검색._잘못된보기들.Count);
			오답보기어 = _검색._잘못된보기들[랜덤수];
			오답보기 = _검색.영한사전(오답보기어);
		}

		오답보기 = _검색.영한사전(오답보기어);
	}
	/// <summary>
	/// Returns the text between the first ")" and the first "("; a line like "#3)apple(x" gives
	/// "apple", and a "(" before the first ")" makes Substring throw.
	/// </summary>
	string 질문할단어목록현재줄에서_질문단어추출(string 질문할단어목록의현재줄내용)
	{
		return 질문할단어목록의현재줄내용.Substring(질문할단어목록의현재줄내용.IndexOf(")") + 1, 질문할단어목록의현재줄내용.IndexOf("(") - 질문할단어목록의현재줄내용.IndexOf(")") - 1);
	}
	/// <summary>
	/// Fades out with the Fading component on the object "_GM" and waits for the duration it
	/// returns before ending the process; LoadMenu does the same fade before loading "Menu".
	/// </summary>
	IEnumerator RoadKill()
	{
		float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
		yield return new WaitForSeconds(fadeTime);

		System.Diagnostics.Process.GetCurrentProcess().Kill();
	}

	public void BackToMenu()
	{
		StartCoroutine(LoadMenu());
	}
	IEnumerator LoadMenu()
	{
		float fadeTime = GameObject.Find("_GM").GetComponent<Fading>().BeginFade(1);
		yield return new WaitForSeconds(fadeTime);

		SceneManager.LoadScene("Menu");
	}
	public void Exit()
	{
		StartCoroutine(RoadKill());
	}
}
