using UnityEngine;

/// <summary>
/// Static fields outlive SceneManager.LoadScene, so values set in one scene are still there when
/// the next scene reads them.
/// </summary>
public static class CrossSceneInfo
{
    // 라이브러리 시작하며 찾을 폴더 이름을 담아두는 변수
    public static string Library;

    // 세부 폴더를 전역변수로 할당하여 라이브러리에서 사용될 때마다 생성하지 않도록
    public static Transform Folders;

    // 1920x1080 해상도에 최적화된 건바이건 드래그 팀에서 1280x720에 사용하기 위해 좌표에서 필요한 변수 추가
    public static float X = 457f;
    public static float Y = 257f;

    // 현재 아티스트의 이름 저장
    public static string TargetArtist;

    // 현재 앨범의 이름 저장
    public static string TargetAlbum;
}
