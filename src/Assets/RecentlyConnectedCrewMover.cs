/*
 * Shows the most recently stored user name on a UI text and makes this object bob along the world
 * z axis. Start fills the label from PlayerPrefs and seeds sixteen z offsets and a step counter.
 * FixedUpdate then adds one offset per physics tick, cycling through them in order.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecentlyConnectedCrewMover : MonoBehaviour
{
    public Text _최근에접속한사용자;  // 자기 자신
    /// <summary>
    /// Per-tick z offsets applied in index order. The first eight sum to +0.16 and the last eight
    /// to -0.16, so each full cycle ends where it began.
    /// </summary>
    private Vector3 미묘한흔들림00;
    private Vector3 미묘한흔들림01;
    private Vector3 미묘한흔들림02;
    private Vector3 미묘한흔들림03;
    private Vector3 미묘한흔들림04;
    private Vector3 미묘한흔들림05;
    private Vector3 미묘한흔들림06;
    private Vector3 미묘한흔들림07;
    private Vector3 미묘한흔들림08;
    private Vector3 미묘한흔들림09;
    private Vector3 미묘한흔들림10;
    private Vector3 미묘한흔들림11;
    private Vector3 미묘한흔들림12;
    private Vector3 미묘한흔들림13;
    private Vector3 미묘한흔들림14;
    private Vector3 미묘한흔들림15;
    /// <summary>
    /// Index of the next offset to apply, kept in 0..15. A value outside that range would match no
    /// branch in FixedUpdate and stop the motion.
    /// </summary>
    private int 흔들림시작;

    private void Start()
    {
        // GetString returns an empty string for a missing key, so an unset key and a stored empty
        // name both get the fallback message.
        if (PlayerPrefs.GetString("최근사용자") != string.Empty)
        {
            _최근에접속한사용자.text = "최근에 접속한 사용자 - " + PlayerPrefs.GetString("최근사용자");
        }

        else
        {
            _최근에접속한사용자.text = "최근에 접속한 사용자가 없습니다.";
        }

        // Traced from the start point, the z displacement climbs 0.01, 0.02, 0.04, 0.06, 0.09,
        // 0.12, 0.14, 0.16. It then falls back through the same values to 0, easing at both ends.
        미묘한흔들림00 = new Vector3(0, 0, 0.01f);
        미묘한흔들림01 = new Vector3(0, 0, 0.01f);
        미묘한흔들림02 = new Vector3(0, 0, 0.02f);
        미묘한흔들림03 = new Vector3(0, 0, 0.02f);
        미묘한흔들림04 = new Vector3(0, 0, 0.03f);
        미묘한흔들림05 = new Vector3(0, 0, 0.03f);
        미묘한흔들림06 = new Vector3(0, 0, 0.02f);
        미묘한흔들림07 = new Vector3(0, 0, 0.02f);
        미묘한흔들림08 = new Vector3(0, 0, -0.02f);
        미묘한흔들림09 = new Vector3(0, 0, -0.02f);
        미묘한흔들림10 = new Vector3(0, 0, -0.03f);
        미묘한흔들림11 = new Vector3(0, 0, -0.03f);
        미묘한흔들림12 = new Vector3(0, 0, -0.02f);
        미묘한흔들림13 = new Vector3(0, 0, -0.02f);
        미묘한흔들림14 = new Vector3(0, 0, -0.01f);
        미묘한흔들림15 = new Vector3(0, 0, -0.01f);
        흔들림시작 = 0;
    }

    private void FixedUpdate()
    {
        // Runs on the fixed physics step rather than per frame, so one cycle always takes sixteen
        // fixed steps whatever the frame rate.
        if (흔들림시작 == 0)
        {
            transform.position += 미묘한흔들림00;
            흔들림시작 = 1;
        }
        else if (흔들림시작 == 1)
        {
            transform.position += 미묘한흔들림01;
            흔들림시작 = 2;
        }
        else if (흔들림시작 == 2)
        {
            transform.position += 미묘한흔들림02;
            흔들림시작 = 3;
        }
        else if (흔들림시작 == 3)
        {
            transform.position += 미묘한흔들림03;
            흔들림시작 = 4;
        }
        else if (흔들림시작 == 4)
        {
            transform.position += 미묘한흔들림04;
            흔들림시작 = 5;
        }
        else if (흔들림시작 == 5)
        {
            transform.position += 미묘한흔들림05;
            흔들림시작 = 6;
        }
        else if (흔들림시작 == 6)
        {
            transform.position += 미묘한흔들림06;
            흔들림시작 = 7;
        }
        else if (흔들림시작 == 7)
        {
            transform.position += 미묘한흔들림07;
            흔들림시작 = 8;
        }
        else if (흔들림시작 == 8)
        {
            transform.position += 미묘한흔들림08;
            흔들림시작 = 9;
        }
        else if (흔들림시작 == 9)
        {
            transform.position += 미묘한흔들림09;
            흔들림시작 = 10;
        }
        else if (흔들림시작 == 10)
        {
            transform.position += 미묘한흔들림10;
            흔들림시작 = 11;
        }
        else if (흔들림시작 == 11)
        {
            transform.position += 미묘한흔들림11;
            흔들림시작 = 12;
        }
        else if (흔들림시작 == 12)
        {
            transform.position += 미묘한흔들림12;
            흔들림시작 = 13;
        }
        else if (흔들림시작 == 13)
        {
            transform.position += 미묘한흔들림13;
            흔들림시작 = 14;
        }
        else if (흔들림시작 == 14)
        {
            transform.position += 미묘한흔들림14;
            흔들림시작 = 15;
        }
        else if (흔들림시작 == 15)
        {
            // Wraps the counter to 0 so the next tick restarts the cycle.
            transform.position += 미묘한흔들림15;
            흔들림시작 = 0;
        }
    }
}
