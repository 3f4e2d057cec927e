// 씬 표: 씬마다 스크립트가 이름으로 찾는 객체, 붙는 스크립트, 씬 파일이 채우던 필드.
// 씬 파일을 옮긴 것이 아니라, shared/DESIGN.md 의 "Scenes" 표를 그대로 적은 것입니다.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class 씬호스트
{
    /// <summary>
    /// 씬들() builds a new table on each call, mapping a scene name to the method that creates that
    /// scene's objects. 씬만들기 calls it right after it empties GameObject.all, so each builder starts
    /// with no objects. "Grammar" maps to an empty action and leaves its scene with no objects,
    /// while a name missing from the table is reported by the host.
    /// </summary>
    Dictionary<string, Action> 씬들()
    {
        return new Dictionary<string, Action>
        {
            { "Title", Title }, { "LogIn", LogIn }, { "NewCrew", NewCrew }, { "Menu", Menu },
            { "library", library }, { "TextBook", TextBook }, { "WordTest", WordTest },
            { "AstronautSelectionProgram", AstronautSelectionProgram }, { "City", City }, { "Grammar", () => { } },
        };
    }

    static GameObject 객체(string 이름)
    {
        return new GameObject(이름);
    }

    /// <summary>
    /// Creates a new object under the given name with one component of type T and returns that
    /// component. Further components go on the same object through its gameObject.
    /// </summary>
    static T 붙이기<T>(string 이름) where T : Component, new()
    {
        return new GameObject(이름).AddComponent<T>();
    }

    /// <summary>
    /// The text starts empty unless given. The host's set command finds Text objects by these names
    /// to change what they hold.
    /// </summary>
    static Text 글(string 이름, string 글자 = "")
    {
        Text 결과 = 붙이기<Text>(이름);
        결과.text = 글자;
        return 결과;
    }

    // 번호가 붙은 필드처럼 이름으로만 고를 수 있는 필드를 채운다
    static void 채우기(object 스크립트, string 필드이름, object 값)
    {
        // GetField without binding flags finds only public fields. A name that matches none gives
        // null, and the SetValue call then throws.
        스크립트.GetType().GetField(필드이름).SetValue(스크립트, 값);
    }

    static void 페이드()
    {
        // Puts a Fading script on its own object named _GM, beside the scene's GM object.
        붙이기<Fading>("_GM");
    }

    static Camera 카메라()
    {
        return 붙이기<Camera>("Main Camera");
    }

    void Title()
    {
        페이드();
        붙이기<GM_Main>("GM");
        Text 최근 = 글("최근에접속한사용자");
        최근.gameObject.AddComponent<RecentlyConnectedCrewMover>()._최근에접속한사용자 = 최근;
        붙이기<CurrentCrewButtonMover>("CurrentCrewButton");
        붙이기<GuestButtonMover>("GuestButton");
        붙이기<Go2SaveMankindButtonMover>("Go2SaveMankindButton");
        붙이기<ISSmover>("ISS");
    }

    void LogIn()
    {
        페이드();
        GM_Main 관리자 = 붙이기<GM_Main>("GM");
        InputAutomata 키보드 = 붙이기<InputAutomata>("Keyboard");
        // Chained assignment makes the manager and the keyboard hold the same Text object, so what
        // the keyboard writes is what the manager reads.
        관리자._ID입력Text = 키보드._ID_Text = 글("ID");
        관리자._PW입력text = 키보드._PASSWORD_Text = 글("PASSWORD");
        키보드._포커스위치 = 글("포커스위치", "ID입력버튼");
        객체("등록되지않은사용자이미지");
        Text 자막 = 글("자막");
        자막.gameObject.AddComponent<Sub_CaptainTOF>()._Text = 자막;
        붙이기<CAPTAIN_TOF_움직임>("CAPTAIN_TOF");
        붙이기<BackToMainMenuMover>("BackToMainMenu");
        붙이기<Button>("LogInButton").gameObject.AddComponent<ButtonColorChange>();
    }

    void NewCrew()
    {
        페이드();
        GM_Main 관리자 = 붙이기<GM_Main>("GM");
        KeyboardManager 키보드 = 붙이기<KeyboardManager>("Keyboard");
        관리자._ID입력Text = 키보드._IDText = 글("ID", "ID");
        관리자._PW입력text = 키보드._PWText = 글("PW", "비밀번호");
        관리자._PW확인입력text = 키보드._PW확인Text = 글("PW확인", "비밀번호 확인");
        Text 자막 = 글("자막");
        관리자._자막텍스트 = 자막;
        자막.gameObject.AddComponent<Sub_TOF>()._Text = 자막;
        키보드._ID창버튼 = 붙이기<Button>("ID창");
        키보드._PW창버튼 = 붙이기<Button>("PW창");
        키보드._PW확인창버튼 = 붙이기<Button>("PW확인창");
        // 자판 글자: 필드 _ㄱText 는 "ㄱ" 이라 쓰인 글자
        foreach (System.Reflection.FieldInfo 필드 in typeof(KeyboardManager).GetFields())
        {
            // Only Text fields still null are filled, so the ID, PW and PW확인 fields assigned above
            // keep their objects. The name is cut by one leading and four trailing characters:
            // _ㄱText, length 6, gives Substring(1, 1) = "ㄱ", used both as the object name and as
            // its text.
            if (필드.FieldType == typeof(Text) && 필드.GetValue(키보드) == null)
            {
                string 자판 = 필드.Name.Substring(1, 필드.Name.Length - 5);
                필드.SetValue(키보드, 글(자판, 자판));
            }
        }
        붙이기<BackToMainMenuMover>("BackToMainMenu");
    }

    void Menu()
    {
        페이드();
        GM_Menu 관리자 = 붙이기<GM_Menu>("GM");
        관리자._ReturnText = 글("ReturnText");
        관리자._mainCamera = 카메라();
        // Each of the eight codes gets a plain object and a second object with a CanvasGroup, for
        // example TheOthers_MATH and Canvas_TheOthers_MATH.
        foreach (string 분야 in new[] { "NATU", "LANG", "ENGI", "HMSC", "ART", "COOK", "MATH", "ARMY" })
        {
            객체("TheOthers_" + 분야);
            붙이기<CanvasGroup>("Canvas_TheOthers_" + 분야);
        }
        객체("MovablePanel");
        객체("고교교과서");
        객체("어법");
    }

    void library()
    {
        ManagerLibrary 관리자 = 붙이기<ManagerLibrary>("GM");
        관리자._결과값텍스트 = 글("결과값");
        // The fields are numbered, so they are reached by name. n = 1 fills _도서01텍스트 with a Text
        // named 도서01_제목, and the "0" prefix fits only while n stays one digit.
        for (int n = 1; n <= 6; n++) 채우기(관리자, "_도서0" + n + "텍스트", 글("도서0" + n + "_제목"));
        관리자._카메라 = 카메라();
        객체("Exit");
    }

    void TextBook()
    {
        TextBookSceneManager 관리자 = 붙이기<TextBookSceneManager>("GM");
        관리자._결과창 = 글("결과창");
        for (int n = 1; n <= 5; n++)
        {
            채우기(관리자, "_단원" + n + "Text", 글("단원" + n + "Text"));
            채우기(관리자, "_지문" + n + "Text", 글("지문" + n + "Text"));
            객체("지문" + n);
            // With n = 3 this makes 예상문제1_3, 예상문제2_3 and 예상문제3_3.
            for (int m = 1; m <= 3; m++) 객체("예상문제" + m + "_" + n);
        }
        관리자._본문Text = 글("본문Text");
        객체("본문");
        관리자._카메라 = 카메라();
        객체("Back");
        객체("Exit");
    }

    void WordTest()
    {
        페이드();
        GM_WordTest 관리자 = 붙이기<GM_WordTest>("GM");
        // The clips hold nothing but a name. AudioSource.Play prints the clip name, so a right or
        // wrong answer shows up as 맞았을때 or 틀렸을때 in the output.
        관리자._맞았을때_소리 = new AudioClip { name = "맞았을때" };
        관리자._틀렸을때_소리 = new AudioClip { name = "틀렸을때" };
        관리자._오디오_소스 = 관리자.gameObject.AddComponent<AudioSource>();
        관리자._문제 = 글("문제");
        관리자._야바위_원_텍스트 = 글("야바위원Text");
        관리자._야바위_사각_텍스트 = 글("야바위사각Text");
        관리자._골드_텍스트 = 글("골드");
        객체("야바위원");
        객체("야바위사각");
    }

    void AstronautSelectionProgram()
    {
        Text 자막 = 글("자막");
        Sub_oben 대사 = 자막.gameObject.AddComponent<Sub_oben>();
        대사._Text = 자막;
        대사._판도라상자 = 붙이기<Button>("판도라상자").gameObject;
        대사._판도라상자.AddComponent<PandoraBoxManager>();
        붙이기<Mover_oben>("oben");
        붙이기<ObenSuzeMover>("ObenSuze");
    }

    void City()
    {
        붙이기<CityManager>("GM");
        붙이기<ChopperRotator>("Chopper");
        붙이기<킬로빌딩움직임>("킬로빌딩");
        // The Rigidbody is added first, so the host's physics step moves Pi by its velocity every
        // frame.
        붙이기<Rigidbody>("Pi").gameObject.AddComponent<Pi_Mover>();
    }
}
