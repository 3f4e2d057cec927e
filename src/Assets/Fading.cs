using UnityEngine;

public class Fading : MonoBehaviour
{
    public float _페이드속도 = 0.8f;   // 1초에 바뀌는 알파값

    private float _알파 = 1.0f;      // 0이면 투명, 1이면 검은 화면
    private int _페이드방향 = -1;      // 1이면 어두워지고, -1이면 밝아짐

    // Update is called once per frame
    void Update()
    {
        _알파 += _페이드방향 * _페이드속도 * Time.deltaTime;
        _알파 = System.Math.Clamp(_알파, 0f, 1f);
    }

    // 페이드를 시작하고 끝날 때까지 걸리는 초를 돌려준다
    public float BeginFade(int 방향)
    {
        _페이드방향 = 방향;
        return 1f / _페이드속도;
    }
}
