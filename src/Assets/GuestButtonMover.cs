/*
 * Moves the attached object along a fixed 16-step closed path, one step per physics tick. Start
 * fills sixteen offset vectors and resets a step counter. Each FixedUpdate adds the offset the
 * counter selects to transform.position and advances the counter. The offsets are zero on y and
 * sum to zero on x and z, so every 16 ticks the object is back where it began, apart from float
 * rounding.
 */
using UnityEngine;

public class GuestButtonMover : MonoBehaviour
{
    /// <summary>
    /// Offsets in play order, one per tick; they come in equal pairs, so each value is applied on
    /// two ticks in a row.
    /// </summary>
    private Vector3 미묘한흔들림00, 미묘한흔들림01, 미묘한흔들림02, 미묘한흔들림03, 미묘한흔들림04, 미묘한흔들림05, 미묘한흔들림06, 미묘한흔들림07, 미묘한흔들림08, 미묘한흔들림09, 미묘한흔들림10, 미묘한흔들림11, 미묘한흔들림12, 미묘한흔들림13, 미묘한흔들림14, 미묘한흔들림15;    // 규칙적인 흔들림
    /// <summary>
    /// Index of the offset the next FixedUpdate applies; it stays in 0..15, and a value outside
    /// that range would match no branch and stop the motion.
    /// </summary>
    private int 흔들림시작;    // 흔들림변수

    void Start()
    {
        // The first eight offsets all push z negative, so z runs -0.03, -0.06, -0.11, -0.16,
        // -0.23, -0.30, -0.35, -0.40 by tick 8, while x swings between -0.06 and +0.04.
        미묘한흔들림00 = new Vector3(-0.01f, 0, -0.03f);    // 선언
        미묘한흔들림01 = new Vector3(-0.01f, 0, -0.03f);    // 선언
        미묘한흔들림02 = new Vector3(-0.02f, 0, -0.05f);    // 선언
        미묘한흔들림03 = new Vector3(-0.02f, 0, -0.05f);    // 선언
        미묘한흔들림04 = new Vector3(0.03f, 0, -0.07f);    // 선언
        미묘한흔들림05 = new Vector3(0.03f, 0, -0.07f);    // 선언
        미묘한흔들림06 = new Vector3(0.02f, 0, -0.05f);    // 선언
        미묘한흔들림07 = new Vector3(0.02f, 0, -0.05f);    // 선언
        // The last eight mirror the z steps with positive values, bringing z back from -0.40 to 0
        // by tick 16.
        미묘한흔들림08 = new Vector3(-0.02f, 0, 0.05f);    // 선언
        미묘한흔들림09 = new Vector3(-0.02f, 0, 0.05f);    // 선언
        미묘한흔들림10 = new Vector3(-0.03f, 0, 0.07f);    // 선언
        미묘한흔들림11 = new Vector3(-0.03f, 0, 0.07f);    // 선언
        미묘한흔들림12 = new Vector3(0.02f, 0, 0.05f);    // 선언
        미묘한흔들림13 = new Vector3(0.02f, 0, 0.05f);    // 선언
        미묘한흔들림14 = new Vector3(0.01f, 0, 0.03f);    // 선언
        미묘한흔들림15 = new Vector3(0.01f, 0, 0.03f);    // 선언
        흔들림시작 = 0;    // 선언
    }

    void FixedUpdate()
    {
        if (흔들림시작 == 0)
        {
            transform.position += 미묘한흔들림00;     // 규칙적인 흔들림
            흔들림시작 = 1;
        }
        else if (흔들림시작 == 1)
        {
            transform.position += 미묘한흔들림01;     // 규칙적인 흔들림
            흔들림시작 = 2;
        }
        else if (흔들림시작 == 2)
        {
            transform.position += 미묘한흔들림02;     // 규칙적인 흔들림
            흔들림시작 = 3;
        }
        else if (흔들림시작 == 3)
        {
            transform.position += 미묘한흔들림03;     // 규칙적인 흔들림
            흔들림시작 = 4;
        }
        else if (흔들림시작 == 4)
        {
            transform.position += 미묘한흔들림04;     // 규칙적인 흔들림
            흔들림시작 = 5;
        }
        else if (흔들림시작 == 5)
        {
            transform.position += 미묘한흔들림05;     // 규칙적인 흔들림
            흔들림시작 = 6;
        }
        else if (흔들림시작 == 6)
        {
            transform.position += 미묘한흔들림06;     // 규칙적인 흔들림
            흔들림시작 = 7;
        }
        else if (흔들림시작 == 7)
        {
            transform.position += 미묘한흔들림07;     // 규칙적인 흔들림
            흔들림시작 = 8;
        }

        else if (흔들림시작 == 8)
        {
            transform.position += 미묘한흔들림08;     // 규칙적인 흔들림
            흔들림시작 = 9;
        }
        else if (흔들림시작 == 9)
        {
            transform.position += 미묘한흔들림09;     // 규칙적인 흔들림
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
            // Wrapping to 0 after offset 15 starts the next identical cycle.
            흔들림시작 = 0;
        }
    }
}
