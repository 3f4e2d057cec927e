/*
 * Fades a Button's normal color from gray to white and back, moving one shade per FixedUpdate call
 * around a nine-step loop. Start caches the Button on this GameObject and a copy of its
 * ColorBlock. FixedUpdate sets the next shade on that copy and then writes the copy back to the
 * Button.
 */
using UnityEngine;
using UnityEngine.UI;


public class PandoraBoxManager : MonoBehaviour
{
    int 색상변경시작;
    
    Button _Button;
    /// <summary>
    /// ColorBlock is a struct, so changes to this copy have no effect until it is assigned back to
    /// _Button.colors.
    /// </summary>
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

    // Use this for initialization
    void Start()
    {
        // Needs a Button on the same GameObject, because FixedUpdate uses _Button without a null
        // check.
        _Button = GetComponent<Button>();
        컬러블럭 = _Button .colors;

        Color0 = new Color(0.6f, 0.6f, 0.6f, 1.0f);
        Color1 = new Color(0.7f, 0.7f, 0.7f, 1.0f);
        Color2 = new Color(0.8f, 0.8f, 0.8f, 1.0f);
        Color3 = new Color(0.9f, 0.9f, 0.9f, 1.0f);
        Color4 = new Color(1.0f, 1.0f, 1.0f, 1.0f);

        Color5 = new Color(0.9f, 0.9f, 0.9f, 1.0f);
        Color6 = new Color(0.8f, 0.8f, 0.8f, 1.0f);
        Color7 = new Color(0.7f, 0.7f, 0.7f, 1.0f);
        Color8 = new Color(0.6f, 0.6f, 0.6f, 1.0f);
    }

    private void FixedUpdate()
    {
        if (색상변경시작 == 0)
        {
            컬러블럭.normalColor = Color0;
            색상변경시작 = 1;
        }
        else if (색상변경시작 == 1)
        {
            컬러블럭.normalColor = Color1;
            색상변경시작 = 2;
        }
        else if (색상변경시작 == 2)
        {
            컬러블럭.normalColor = Color2;
            색상변경시작 = 3;
        }
        else if (색상변경시작 == 3)
        {
            컬러블럭.normalColor = Color3;
            색상변경시작 = 4;
        }
        else if (색상변경시작 == 4)
        {
            컬러블럭.normalColor = Color4;
            색상변경시작 = 5;
        }

        else if (색상변경시작 == 5)
        {
            컬러블럭.normalColor = Color5;
            색상변경시작 = 6;
        }
        else if (색상변경시작 == 6)
        {
            컬러블럭.normalColor = Color6;
            색상변경시작 = 7;
        }
        else if (색상변경시작 == 7)
        {
            컬러블럭.normalColor = Color7;
            색상변경시작 = 8;
        }
        else if (색상변경시작 == 8)
        {
            컬러블럭.normalColor = Color8;
            // Color8 and Color0 are the same 0.6 gray, so the darkest shade holds for two steps
            // each time the loop wraps.
            색상변경시작 = 0;
        }

        _Button.colors = 컬러블럭;
    }
}
