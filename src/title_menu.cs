/*
 * Shows the title menu as three blank-captioned buttons drawn with the android styles. Start loads
 * intro, usage loads setsumei and exit quits. Placement is relative to the screen centre, using
 * the size cached in Start.
 */
using UnityEngine;

public class title_menu : MonoBehaviour {

    public GUIStyle android_start;          // スタートボタン
	public GUIStyle android_usage;          // 遊び方ボタン
    public GUIStyle android_exit;            // 終了ボタン
	public GUIStyle ios_start;          		// スタートボタン
	public GUIStyle ios_usage;          		// 遊び方ボタン
    public int sw;
    public int sh;
	// Use this for initialization
	void Start () {

        sw = Screen.width;
        sh = Screen.height;
	
	}

	/// <summary>
	/// With sw = 1280, sw/2 = 640, so the left edges land at x = 390, 555 and 710.
	/// </summary>
	public void OnGUI(){
		// スタートボタン
		if(GUI.Button(new Rect(sw/2-250, sh/2+65, 180 , 50) ,
		              string.Empty,  android_start)==true ){
			// ゲームシーンに飛ばす
			Application.LoadLevel("intro");
		}
		
		// 遊び方ボタン
		if(GUI.Button(new Rect(sw/2-85, sh/2+50 , 180 , 50) , string.Empty, android_usage)==true ){
			
			// 説明シーンに飛ばす
			Application.LoadLevel("setsumei");
		}
		
		// 終了
		if(GUI.Button(new Rect(sw/2+70, sh/2+55 , 180 , 50) , string.Empty, android_exit)==true ){
			Application.Quit();
		}
		

	}
}
