/*
 * Shows the result screen. It reads the tap count that UI keeps in the static UI.Score and draws
 * it with a rating label chosen by thresholds. It also offers buttons to quit the application or
 * to reload the "kabe" scene.
 */
using UnityEngine;

public class UI2 : MonoBehaviour {
	public GUIStyle style;//終了を知らせるラベル
	public long ss;//UIの結果

	// Use this for initialization
	void Start () {
		style = new GUIStyle();
		style.fontSize = 30;
		
		// Copies the score once at start, while OnGUI below reads UI.Score itself on every call.
		ss = UI.Score;

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI(){
		
		float screenWidth = Screen.width;
		float screenHeight = Screen.height; 
		
		//「殴った回数コメント」
		GUI.Label(new Rect(20, 150, 200, 100), "今回殴った回数 " + UI.Score, style);
		
		//条件判断
		if(UI.Score <= 10) {
		// Only the first upper bound that fits picks the label: a score of 150 fails 10 and 100
		// and shows the third rating. Anything above 1000000000000 matches no branch and shows no
		// rating.
		GUI.Label(new Rect(20, 200, 200, 100), "評価：取り敢えず殴りましょう", style);
	}else if(UI.Score <= 100) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：まだまだ行ける", style);
	}else if(UI.Score <= 1000) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：だいぶ慣れてきた", style);
	
	}else if(UI.Score <= 10000) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：もっといける！", style);
	}else if(UI.Score <= 52149) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：いいぞ", style);
	
	}else if(UI.Score <= 1000000) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：これで君も壁殴り代行だ！", style);
	
	}else if(UI.Score <= 1000000000000) {
		GUI.Label(new Rect(20, 200, 200, 100), "評価：ツール使いましたね？先生怒らない正直に言いなさい", style);
	}	
	
	
	
		//終わるボタン
		if(GUI.Button(new Rect(300, 400, screenWidth * 3 / 12, screenHeight / 12), "終わる")) {
			Debug.Log("push!");
			Application.Quit();
		
		//続けるボタン
		}else if(GUI.Button(new Rect(300, 500, screenWidth * 3 / 12, screenHeight / 12), "まだ続ける")) {
			Debug.Log("push!");
			// UI.Score is static, so it survives the scene load and counting goes on from the
			// shown total.
			Application.LoadLevel("kabe");//読み込み
		}
	}
}
