/*
 * Handles clicks for the fourth wall while UI.count is 3, the last value before UI's button wraps
 * it back to 0. Each click whose camera ray hits a collider plays a sound for the pressed button,
 * rarely a different one, and adds one to UI.Score. The object moves to x 0 only while count is 3.
 */
using UnityEngine;

public class sound4 : MonoBehaviour {//4番目の壁を殴った際の音処理

//***************変数宣言***************
	private AudioSource kan_ge_kieda_oru02;//木
	private AudioSource kan_ge_kieda_oru04;//木倒れる音
	private AudioSource ani_ge_uguisu01;//鳥の鳴き声
	private AudioSource sen_ge_bom17;//爆発17
	private int rand;
	
	// Use this for initialization
	
	void Start () {
		// Four AudioSource components must exist, in order: left sound, right sound, left rare,
		// right rare.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		kan_ge_kieda_oru02 = audioSources[0];
		kan_ge_kieda_oru04 = audioSources[1];
		ani_ge_uguisu01 = audioSources[2];
		sen_ge_bom17 = audioSources[3];
	}
	
	void Update () {
		// Gives 0 to 300, so the rare branch below fires about once in 301 clicks.
		rand = Random.Range (0, 301);
		if(UI.count == 3){
			if(Input.GetMouseButtonDown(0)){//左クリックした場合
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
				RaycastHit hit = new RaycastHit();
				if (Physics.Raycast(ray, out hit)) {//左クリックした場面が手彫り部分の場合
				if (rand == 1){
					ani_ge_uguisu01.PlayOneShot(ani_ge_uguisu01.clip);//鳥の鳴き声
					UI.Score++;
				}else{
					kan_ge_kieda_oru02.PlayOneShot(kan_ge_kieda_oru02.clip);//木
					UI.Score++;
				}
				}
			}else if(Input.GetMouseButtonDown(1)){//右クリックした場合
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				// The score rises by one on either branch, so the rare sound adds no extra points.
				if (Physics.Raycast(ray, out hit)) {//右クリックした場面が手彫り部分の場合
				if (rand == 1){
					sen_ge_bom17.PlayOneShot(sen_ge_bom17.clip);//爆発
					UI.Score++;
				}else{
					kan_ge_kieda_oru04.PlayOneShot(kan_ge_kieda_oru04.clip);/*木倒れる音*/
					UI.Score++;
				}
				}
			}
		}
		// A step of 30 per frame moves the object the full 30 units between positions at once.
		if(UI.count != 3) {
		//Soundを移動する
        transform.position = Vector3.MoveTowards(transform.position, new Vector3(30f, 3f, 0f), 30);
    
		}else{
		
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(0f, 3f, 0f), 30);
		}
	
	}
}
