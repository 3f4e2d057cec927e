/*
 * Pulses a Button's normal and highlighted colours through grey levels 0.1, 0.2, 0.3, 0.4, 0.5 and
 * back down to 0.1, one level per physics step. 색상변경시작 starts at the default 0 and wraps from 8 to
 * 0, so the cycle is nine steps long and 0.1 shows on two steps in a row.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonColorChange : MonoBehaviour {

	int 색상변경시작;
	Button _Button;
	ColorBlock 컬러블럭;

	Color Color0;
	Color Color1;
	Color Color2;
	Color Color3;
	Color Color4;
	Color Color5;
	Color Color6;
	Color Color7;
	Color Color8;

	void Start()
	{
		_Button = GetComponent<Button>();
		// ColorBlock is a struct, so this is a copy; changes to it take effect only when it is
		// assigned back to _Button.colors at the end of FixedUpdate.
		컬러블럭 = _Button.colors;

		Color0 = new Color(0.100f, 0.100f, 0.100f);
		Color1 = new Color(0.200f, 0.200f, 0.200f);
		Color2 = new Color(0.300f, 0.300f, 0.300f);
		Color3 = new Color(0.400f, 0.400f, 0.400f);
		Color4 = new Color(0.500f, 0.500f, 0.500f);
		Color5 = new Color(0.400f, 0.400f, 0.400f);
		Color6 = new Color(0.300f, 0.300f, 0.300f);
		Color7 = new Color(0.200f, 0.200f, 0.200f);
		Color8 = new Color(0.100f, 0.100f, 0.100f);
	}

	void FixedUpdate()
	{
		if (색상변경시작 == 0)
		{
			컬러블럭.normalColor = Color0;
			컬러블럭.highlightedColor = Color0;
			색상변경시작 = 1;
		}
		else if (색상변경시작 == 1)
		{
			컬러블럭.normalColor = Color1;
			컬러블럭.highlightedColor = Color1;
			색상변경시작 = 2;
		}
		else if (색상변경시작 == 2)
		{
			컬러블럭.normalColor = Color2;
			컬러블럭.highlightedColor = Color2;
			색상변경시작 = 3;
		}
		else if (색상변경시작 == 3)
		{
			컬러블럭.normalColor = Color3;
			컬러블럭.highlightedColor = Color3;
			색상변경시작 = 4;
		}
		else if (색상변경시작 == 4)
		{
			컬러블럭.normalColor = Color4;
			컬러블럭.highlightedColor = Color4;
			색상변경시작 = 5;
		}
		else if (색상변경시작 == 5)
		{
			컬러블럭.normalColor = Color5;
			컬러블럭.highlightedColor = Color5;
			색상변경시작 = 6;
		}
		else if (색상변경시작 == 6)
		{
			컬러블럭.normalColor = Color6;
			컬러블럭.highlightedColor = Color6;
			색상변경시작 = 7;
		}
		else if (색상변경시작 == 7)
		{
			컬러블럭.normalColor = Color7;
			컬러블럭.highlightedColor = Color7;
			색상변경시작 = 8;
		}
		else if (색상변경시작 == 8)
		{
			컬러블럭.normalColor = Color8;
			컬러블럭.highlightedColor = Color8;
			색상변경시작 = 0;
		}

		// Assigned on every step, which overwrites any colours set on the button elsewhere.
		_Button.colors = 컬러블럭;
	}
}
