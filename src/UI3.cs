using UnityEngine;

//呼び出されるシーン
//****************タイトルシーン**************
public class UI3 : MonoBehaviour {
	
	public GUIStyle style1;//一つ目のタイトル用ラベル
	public GUIStyle style2;//二つ目のタイトル用ラベル
	private AudioSource sen_ge_hasai02;//始めるボタンの音

//*****************初期化*****************
	void Start () {
		// At least one AudioSource must be on this object; index 0 is the start sound, otherwise
		// this throws.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		sen_ge_hasai02 = audioSources[0];
		//初期化
		style1 = new GUIStyle();
		style1.fontSize = 60;
		style2 = new GUIStyle();
		style2.fontSize = 40;
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	void OnGUI(){
		//GUI関係の関数
		float screenWidth = Screen.width;//ボタン調整
		float screenHeight = Screen.height;//ボタン調整
		
		GUI.Label(new Rect(290, 250, 200, 100), "無限壁殴り", style1);//「無限壁殴り」表示
		GUI.Label(new Rect(250, 320, 200, 100), "目指せ！壁殴り代行", style2);//「目指せ！壁殴り代行」表示
		
		//「始めるボタン」：クリックするとスタート
		if(GUI.Button(new Rect(50, 550, screenWidth * 3 / 12, screenHeight / 12), "始める")) {
			sen_ge_hasai02.PlayOneShot(sen_ge_hasai02.clip);//音を鳴らす
			Debug.Log("push!");//デバッグ
			Application.LoadLevel("kabe");//重要：壁のシーンを呼び出す
		}
		
			//「やっぱりやめるボタン」：クリックするとアプリ終了
		if(GUI.Button(new Rect(550, 550, screenWidth * 3 / 12, screenHeight / 12), "やっぱりやめる")){
			Debug.Log("push!");//デバッグ
			Application.Quit();//アプリ終了
		}
		
	}
}
