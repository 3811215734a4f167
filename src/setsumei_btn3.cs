/*
 * Draws one bottom-right button, at the same rect as setsumei_btn1, that loads the title_no_ani
 * scene. Its position comes from the screen size read once in Start.
 */
using UnityEngine;

public class setsumei_btn3 : MonoBehaviour
{
    public GUIStyle labelStyle3;            // "タイトルにもどる" ボタン

    public int sw;
    public int sh;

    // Use this for initialization
    void Start()
    {
        sw = Screen.width;
        sh = Screen.height;
    }

    public void OnGUI()
    {
        // "タイトルにもどる" ボタン
        if (GUI.Button(new Rect(sw-148, sh-70, 128, 64),
                      " ", labelStyle3) == true)
        {
            //画面遷移
            Application.LoadLevel("title_no_ani");

        }
    }
}
