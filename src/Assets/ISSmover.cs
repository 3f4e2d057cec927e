/*
 * Moves the attached object around a fixed closed loop of sixteen steps, one per physics tick.
 * Start fills sixteen offset vectors and resets a counter. Each FixedUpdate adds the offset the
 * counter selects to transform.position, then advances the counter and wraps 15 back to 0. Each
 * axis sums to zero over the loop, so the object returns to its starting point every 16 ticks,
 * apart from float rounding.
 */
using UnityEngine;

public class ISSmover : MonoBehaviour
{
    /// <summary>
    /// Offsets in play order; index i is applied on the tick when 흔들림시작 equals i.
    /// </summary>
    private Vector3 미묘한흔들림0, 미묘한흔들림1, 미묘한흔들림2, 미묘한흔들림3, 미묘한흔들림4, 미묘한흔들림5, 미묘한흔들림6, 미묘한흔들림7, 미묘한흔들림8, 미묘한흔들림9, 미묘한흔들림10, 미묘한흔들림11, 미묘한흔들림12, 미묘한흔들림13, 미묘한흔들림14, 미묘한흔들림15;    // 규칙적인 흔들림
    /// <summary>
    /// Step counter held in 0..15; only FixedUpdate changes it after Start, and a value outside
    /// that range would match no branch.
    /// </summary>
    private int 흔들림시작;    // 흔들림변수

    void Start()
    {
        // Ticks 1 to 8 sink y step by step to -0.02, -0.06, -0.12, -0.20, -0.28, -0.34, -0.38,
        // -0.40, while x drifts to -0.10 after tick 4 and back to 0.
        미묘한흔들림0 = new Vector3(-0.04f, -0.02f, 0.01f);    // 선언
        미묘한흔들림1 = new Vector3(-0.03f, -0.04f, 0.01f);    // 선언
        미묘한흔들림2 = new Vector3(-0.02f, -0.06f, 0.01f);    // 선언
        미묘한흔들림3 = new Vector3(-0.01f, -0.08f, -0.01f);    // 선언
        미묘한흔들림4 = new Vector3(0.01f, -0.08f, -0.01f);    // 선언
        미묘한흔들림5 = new Vector3(0.02f, -0.06f, -0.01f);    // 선언
        미묘한흔들림6 = new Vector3(0.03f, -0.04f, 0.01f);    // 선언
        미묘한흔들림7 = new Vector3(0.04f, -0.02f, 0.01f);    // 선언
        // Ticks 9 to 16 raise y by the same 0.40 while x swings to +0.10 after tick 12 and back,
        // so the path is a loop; z only jitters between 0 and +0.03 above the start.
        미묘한흔들림8 = new Vector3(0.04f, 0.02f, -0.01f);    // 선언
        미묘한흔들림9 = new Vector3(0.03f, 0.04f, -0.01f);    // 선언
        미묘한흔들림10 = new Vector3(0.02f, 0.06f, 0.01f);    // 선언
        미묘한흔들림11 = new Vector3(0.01f, 0.08f, 0.01f);    // 선언
        미묘한흔들림12 = new Vector3(-0.01f, 0.08f, 0.01f);    // 선언
        미묘한흔들림13 = new Vector3(-0.02f, 0.06f, -0.01f);    // 선언
        미묘한흔들림14 = new Vector3(-0.03f, 0.04f, -0.01f);    // 선언
        미묘한흔들림15 = new Vector3(-0.04f, 0.02f, -0.01f);    // 선언
        흔들림시작 = 0;    // 선언
    }

    void FixedUpdate()
    {
        if (흔들림시작 == 0)
        {
            transform.position += 미묘한흔들림0;     // 규칙적인 흔들림
            흔들림시작 = 1;
        }
        else if (흔들림시작 == 1)
        {
            transform.position += 미묘한흔들림1;     // 규칙적인 흔들림
            흔들림시작 = 2;
        }
        else if (흔들림시작 == 2)
        {
            transform.position += 미묘한흔들림2;     // 규칙적인 흔들림
            흔들림시작 = 3;
        }
        else if (흔들림시작 == 3)
        {
            transform.position += 미묘한흔들림3;     // 규칙적인 흔들림
            흔들림시작 = 4;
        }
        else if (흔들림시작 == 4)
        {
            transform.position += 미묘한흔들림4;     // 규칙적인 흔들림
            흔들림시작 = 5;
        }
        else if (흔들림시작 == 5)
        {
            transform.position += 미묘한흔들림5;     // 규칙적인 흔들림
            흔들림시작 = 6;
        }
        else if (흔들림시작 == 6)
        {
            transform.position += 미묘한흔들림6;     // 규칙적인 흔들림
            흔들림시작 = 7;
        }
        else if (흔들림시작 == 7)
        {
            transform.position += 미묘한흔들림7;     // 규칙적인 흔들림
            흔들림시작 = 8;
        }

        else if (흔들림시작 == 8)
        {
            transform.position += 미묘한흔들림8;     // 규칙적인 흔들림
            흔들림시작 = 9;
        }
        else if (흔들림시작 == 9)
        {
            transform.position += 미묘한흔들림9;     // 규칙적인 흔들림
            흔들림시작 = 10;
        }
        else if (흔들림시작 == 10)
        {
            transform.position += 미묘한흔들림10;     // 규칙적인 흔들림
            흔들림시작 = 11;
        }
        else if (흔들림시작 == 11)
        {
            transform.position += 미묘한흔들림11;     // 규칙적인 흔들림
            흔들림시작 = 12;
        }
        else if (흔들림시작 == 12)
        {
            transform.position += 미묘한흔들림12;     // 규칙적인 흔들림
            흔들림시작 = 13;
        }
        else if (흔들림시작 == 13)
        {
            transform.position += 미묘한흔들림13;     // 규칙적인 흔들림
            흔들림시작 = 14;
        }
        else if (흔들림시작 == 14)
        {
            transform.position += 미묘한흔들림14;     // 규칙적인 흔들림
            흔들림시작 = 15;
        }
        else if (흔들림시작 == 15)
        {
            transform.position += 미묘한흔들림15;     // 규칙적인 흔들림
            흔들림시작 = 0;
        }
    }
}
