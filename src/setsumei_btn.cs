/*
 * Draws three buttons with blank captions, styled by the assigned GUIStyles; pressing one loads
 * the intro or setsumei scene or quits. Their positions use the screen size read once in Start.
 */
using UnityEngine;

public class setsumei_btn : MonoBehaviour {

	public GUIStyle labelStyle1;            // 1ページに戻るボタン
	public GUIStyle labelStyle2;            // 2ページに進むボタン
	public GUIStyle labelStyle3;            // 終了ボタン

    public int sw;
    public int sh;

    // Use this for initialization
    void Start ()
    {
        sw = Screen.width;
        sh = Screen.height;
	}

	/// <summary>
	/// With sw = 1280 the buttons' left edges fall at x = 405, 555 and 710.
	/// </summary>
	public void OnGUI(){
		// 1ページに戻るボタン
		if(GUI.Button(new Rect((sw-180)/2-145, sh/2+65, 180, 50),
		              " ", labelStyle1)==true ){
			// intro
			Application.LoadLevel("intro");
		}
		
		// 2ページに進むボタン
		if(GUI.Button(new Rect((sw-300)/2+65, sh/2+50 , 180 , 50) ," ",  labelStyle2)==true ){
			
			// setsumei
			Application.LoadLevel("setsumei");
		}
		// 終了ボタン
		if(GUI.Button(new Rect((sw-300)/2+220, sh/2+55 , 180 , 50) ," ",  labelStyle3)==true ){
			
			Application.Quit();
		}

	}
}
