/*
 * Plays a looping Korean and English monologue in a UI Text and reveals _판도라상자 partway through.
 * Start hides that object, fills 29 entries and shows the first; 버튼클릭 advances one entry per call
 * and wraps after the last.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Sub_oben : MonoBehaviour {
    public Text _Text;
    private List<string> 대사들 = new List<string>();
    private int _현재대사번호;
    public GameObject _판도라상자;

    // Use this for initialization
    void Start ()
    {
        // Hidden here so it only appears once the dialogue reaches index 10.
        _판도라상자.SetActive(false);
        _현재대사번호 = 0;
        대사들.Add("안녕하세요. TCYKKA 성운의 사령관입니다.");
        대사들.Add("Hi. I'm the commander of TCYKKA nebula.");

        대사들.Add("우리는 두 개의 충돌하는 성운에 갖혔습니다.");
        대사들.Add("We are trapped in two colliding galaxies.");

        대사들.Add("215년 안으로는 탈출을 끝내야 합니다.");
        대사들.Add("In 215 years, the evacuation should be ...");

        대사들.Add("...completed.");

        대사들.Add("이 모두를 구할 자원자를 모집합니다.");
        대사들.Add("We need volunteers to ...");

        대사들.Add("...save all these creatures.");

        대사들.Add("이제 판도라의 상자를 열어주세요!");
        대사들.Add("Now, Open the Pandora's box!");



        대사들.Add("그나저나, 제 이름은 오벤 수제입니다.");
        대사들.Add("By the way, my name is Oben Suze.");

        대사들.Add("오픈 소스처럼 들리지 않나요?");
        대사들.Add("Doesn't it sound like Open source?");

        대사들.Add("우리에겐 단지 215년이 남았습니다!");
        대사들.Add("We had only 215 years left!");

        대사들.Add("혹시 왜 우리가 걱정하는지가 궁금한가요?");
        대사들.Add("Are you curious to know why We're worried?");

        대사들.Add("왜냐하면 평균 수명이...");
        대사들.Add("Because the average life expectancy is ...");

        대사들.Add("상당히 증가했기 때문입니다.");
        대사들.Add("...highly increased.");

        대사들.Add("사람들은 1400년 이상을 삽니다!");
        대사들.Add("People live for 1400 years or more!");

        대사들.Add("전 우주에서 가장 오래 산 사람은 4139세입니다.");
        대사들.Add("The oldest living human in the universe...");

        대사들.Add("...is 4139 years old.");

        _Text.text = 대사들[0];
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}


    public void 버튼클릭()
    {
        _현재대사번호++;

        // Index 10 is the Korean line asking to open the box, so the box shows from there on;
        // nothing here hides it again, so it stays active after the text wraps to 0.
        if (_현재대사번호 >= 10)
        {
            _판도라상자.SetActive(true);
        }

        // With 29 entries, index 28 steps to 29 and resets to 0.
        if (대사들.Count == _현재대사번호)
        {
            _현재대사번호 = 0;
        }
        _Text.text = 대사들[_현재대사번호];
    }
}
