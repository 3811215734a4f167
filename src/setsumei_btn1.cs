/*
 * Draws a bottom-right button that plays the game_setsumei clip on the game_setsumei object, plus
 * this object's audio. Its position uses the screen size cached in Start.
 */
using UnityEngine;

public class setsumei_btn1 : MonoBehaviour
{
    public GUIStyle labelStyle1;            // パネルのもどるボタン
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
        // "もどる"ボタン
        if (GUI.Button(new Rect(sw-148, sh-70, 128, 64),
                      " ", labelStyle1) == true)
        {
            GameObject obj = GameObject.Find("game_setsumei");

            obj.animation.Play("game_setsumei");

            audio.Play();
        }
    }
}
