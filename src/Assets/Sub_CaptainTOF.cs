/*
 * Shows one line at a time from a looping list of Korean and English dialogue in a UI Text; Start
 * fills the list and shows entry 0, and each 버튼클릭 call moves to the next entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Sub_CaptainTOF : MonoBehaviour
{
    public Text _Text;
    private List<string> 대사들 = new List<string>();

    private int _현재대사번호;

	// Use this for initialization
	void Start ()
    {
        _현재대사번호 = 0;
        대사들.Add("해킹방지를 위해 가상 키보드를 사용합니다.");
        대사들.Add("To avoid hacking, we use a virtual keyboard.");

        대사들.Add("저는 에어포스 원의 선장인 TOF입니다.");
        대사들.Add("I'm the captain of the Air Force One.");

        대사들.Add("각하의 데이터를 로딩해야 합니다.");
        대사들.Add("I have to load your data.");

        대사들.Add("이름이나 콜사인과, 비밀번호를 입력해주십시오.");
        대사들.Add("Enter your name or callsign, and password.");

        대사들.Add("나: 죽겠다는 사람을 찾는 것은 쉬운일이지만,");
        대사들.Add("Me: It is easier to find men who will volunteer");

        대사들.Add("나: 끝까지 고통을 참겠다는 사람을 찾기는 어렵다네.");
        대사들.Add("Me: to die than to find those who are willing...");

        // This English line has no Korean partner, so the 15 entries do not pair up evenly.
        대사들.Add("Me: to endure pain with patience.");

        대사들.Add("나: 내가 바로 인류의 마지막 희망일세.");
        대사들.Add("Me: I'm the last hope of human beings.");

        _Text.text = 대사들[0];
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}


    public void 버튼클릭()
    {
        _현재대사번호++;
        // With 15 entries, index 14 steps to 15, equals Count and resets to 0, so the dialogue
        // loops.
        if (대사들.Count == _현재대사번호)
        {
            _현재대사번호 = 0;
        }
        _Text.text = 대사들[_현재대사번호];
    }
}
