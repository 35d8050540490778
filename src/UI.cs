using UnityEngine;

public class UI : MonoBehaviour {
	/// <summary>
	/// Static so the total survives LoadLevel into GameEnd, where UI2 reads it; nothing shown here
	/// resets it.
	/// </summary>
	public static long Score = 0;//タップした回数
	
	public GUIStyle style;//タップした回数をカウントするラベル
	public static int count = 0;//壁変更ボタンを押した回数
	
	// Use this for initialization
	void Start () {
		style = new GUIStyle();
		style.fontSize = 35;

	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnGUI(){
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
	
		//「殴った回数コメント」
		GUI.Label(new Rect(500, 55, 200, 100), "殴った回数" + Score, style);
		
		//成績ボタン
		if(GUI.Button(new Rect(0, 0, screenWidth * 3 / 12, screenHeight / 12), "成績")) {
			Application.LoadLevel("GameEnd");//GameEndシーンを読み込む
			Debug.Log("push!");
		}
		//壁変更機能
		if(GUI.Button(new Rect(0, 50, screenWidth * 3 / 12, screenHeight / 12), "壁変更")) {
			
			// Cycles 0,1,2,3,0; each value makes exactly one of sound1 to sound4 respond.
			if(count == 3){
				count = 0;//4回目のボタン押しではまた壁が変更される
			}else{
				count++;//ボタンを押す度に壁変更に使われる配列の添字が増えていく
			}
			
		}
	}
}
