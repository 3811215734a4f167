/*
 * Draws a bottom-left button that plays the game_setsumei2 clip on the same object setsumei_btn1
 * drives, plus this object's audio. The 128×64 rect sits 20 px from the left and 6 px above the
 * bottom edge.
 */
using UnityEngine;

public class setsumei_btn2 : MonoBehaviour
{
    public GUIStyle labelStyle2;            // パネルのすすむボタン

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

        // "すすむ"ボタン
        if (GUI.Button(new Rect(20, sh-70, 128, 64),
                      " ", labelStyle2) == true)
        {
            GameObject obj = GameObject.Find("game_setsumei");
            
            
            obj.animation.Play("game_setsumei2");
            
            audio.Play();
        }

    }
}
