/*
 * Cycles a UI Text through six alternating Korean and English lines; Start loads them and shows
 * the first, and each 자막클릭 call advances one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Sub_TOF : MonoBehaviour
{
    public Text _Text;
    private List<string> 대사들 = new List<string>();

    private int _현재대사번호;

	// Use this for initialization
	void Start ()
    {
        _현재대사번호 = 0;
        대사들.Add("콜사인이나 ID 혹은 이름을 입력해주세요.");
        대사들.Add("Enter Call Sign, ID, or your name.");

        대사들.Add("해킹방지를 위해 가상 키보드를 사용합니다.");
        대사들.Add("To avoid hacking, we use a virtual keyboard.");

        대사들.Add("여러분의 정보는 이 컴퓨터에만 저장됩니다.");
        대사들.Add("Your information is saved on your computer.");


        _Text.text = 대사들[0];
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}


    public void 자막클릭()
    {
        _현재대사번호++;
        // After the sixth entry (index 5) the counter reaches 6, equals Count, and wraps to 0.
        if (대사들.Count == _현재대사번호)
        {
            _현재대사번호 = 0;
        }
        _Text.text = 대사들[_현재대사번호];
    }
}
