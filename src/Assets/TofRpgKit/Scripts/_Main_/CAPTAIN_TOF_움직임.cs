/*
 * Moves the object along a small closed loop by adding one of sixteen fixed offsets to its
 * position on each physics step and advancing 흔들림시작, which wraps from 15 back to 0. Unlike the
 * two-axis drifter, these offsets change x, y and z together.
 */
using UnityEngine;

public class CAPTAIN_TOF_움직임 : MonoBehaviour
{
	Vector3 미묘한흔들림0;
	Vector3 미묘한흔들림1;
	Vector3 미묘한흔들림2;
	Vector3 미묘한흔들림3;
	Vector3 미묘한흔들림4;
	Vector3 미묘한흔들림5;
	Vector3 미묘한흔들림6;
	Vector3 미묘한흔들림7;
	Vector3 미묘한흔들림8;
	Vector3 미묘한흔들림9;
	Vector3 미묘한흔들림10;
	Vector3 미묘한흔들림11;
	Vector3 미묘한흔들림12;
	Vector3 미묘한흔들림13;
	Vector3 미묘한흔들림14;
	Vector3 미묘한흔들림15;

	int 흔들림시작;

	// Use this for initialization
	void Start()
	{
		미묘한흔들림0 = new Vector3(-0.04f, -0.02f, +0.01f);
		미묘한흔들림1 = new Vector3(-0.03f, -0.04f, +0.01f);
		미묘한흔들림2 = new Vector3(-0.02f, -0.06f, +0.01f);
		미묘한흔들림3 = new Vector3(-0.01f, -0.08f, -0.01f);
		미묘한흔들림4 = new Vector3(+0.01f, -0.08f, -0.01f);
		미묘한흔들림5 = new Vector3(+0.02f, -0.06f, -0.01f);
		미묘한흔들림6 = new Vector3(+0.03f, -0.04f, +0.01f);
		미묘한흔들림7 = new Vector3(+0.04f, -0.02f, +0.01f);
		미묘한흔들림8 = new Vector3(+0.04f, +0.02f, -0.01f);
		미묘한흔들림9 = new Vector3(+0.03f, +0.04f, -0.01f);
		미묘한흔들림10 = new Vector3(+0.02f, +0.06f, +0.01f);
		미묘한흔들림11 = new Vector3(+0.01f, +0.08f, +0.01f);
		미묘한흔들림12 = new Vector3(-0.01f, +0.08f, +0.01f);
		미묘한흔들림13 = new Vector3(-0.02f, +0.06f, -0.01f);
		미묘한흔들림14 = new Vector3(-0.03f, +0.04f, -0.01f);
		미묘한흔들림15 = new Vector3(-0.04f, +0.02f, -0.01f);
		흔들림시작 = 0;
	}

	/// <summary>
	/// In the first eight steps y falls by a total of 0.40 while x swings out to -0.10 and returns
	/// to 0; the next eight mirror this, raising y by 0.40. The z steps hold eight +0.01 and eight
	/// -0.01 values, so all three axes cancel over a full cycle and the object ends each cycle at
	/// its start apart from float rounding.
	/// </summary>
	void FixedUpdate()
	{
		if (흔들림시작 == 0)
		{
			transform.position += 미묘한흔들림0;
			흔들림시작 = 1;
		}
		else if (흔들림시작 == 1)
		{
			transform.position += 미묘한흔들림1;
			흔들림시작 = 2;
		}
		else if (흔들림시작 == 2)
		{
			transform.position += 미묘한흔들림2;
			흔들림시작 = 3;
		}
		else if (흔들림시작 == 3)
		{
			transform.position += 미묘한흔들림3;
			흔들림시작 = 4;
		}
		else if (흔들림시작 == 4)
		{
			transform.position += 미묘한흔들림4;
			흔들림시작 = 5;
		}
		else if (흔들림시작 == 5)
		{
			transform.position += 미묘한흔들림5;
			흔들림시작 = 6;
		}
		else if (흔들림시작 == 6)
		{
			transform.position += 미묘한흔들림6;
			흔들림시작 = 7;
		}
		else if (흔들림시작 == 7)
		{
			transform.position += 미묘한흔들림7;
			흔들림시작 = 8;
		}
		else if (흔들림시작 == 8)
		{
			transform.position += 미묘한흔들림8;
			흔들림시작 = 9;
		}
		else if (흔들림시작 == 9)
		{
			transform.position += 미묘한흔들림9;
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
			transform.position += 미묘한흔들림15;
			흔들림시작 = 0;
		}
	}
}
