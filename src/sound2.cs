/*
 * Handles clicks for the second wall while UI.count is 1. A click whose camera ray hits a collider
 * plays the punch for the pressed button, or with a 1 in 301 chance a rare sound, and increments
 * UI.Score. The object sits at x 0 while count is 1 and moves to x 30 otherwise.
 */
using UnityEngine;

public class sound2 : MonoBehaviour {//2番目の壁を殴った時の音処理
//***************変数宣言***************
	private AudioSource sen_ge_panchi01;//単発パンチ
	private AudioSource sen_ge_panchi06;//パンチ６
	private AudioSource ani_ge_chicken_koke03;//にわとり１
	private AudioSource sen_ge_bom07;//爆発７
	private int rand;
	
	// Use this for initialization
	
	void Start () {
		// Four AudioSource components are required, in order: left punch, right punch, left rare,
		// right rare.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		sen_ge_panchi01 = audioSources[0];
		sen_ge_panchi06 = audioSources[1];
		ani_ge_chicken_koke03 = audioSources[2];
		sen_ge_bom07 = audioSources[3];
	}
	
	void Update () {
		// The value runs from 0 to 300 and is drawn each frame, whether or not a click happens.
		rand = Random.Range (0, 301);
		if(UI.count == 1){//配列の添字状態が1の場合
		if(Input.GetMouseButtonDown(0)){//左クリックした場合
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			if (Physics.Raycast(ray, out hit)) {//左クリックした場面が手彫り部分の場合
				if (rand == 1){
					ani_ge_chicken_koke03.PlayOneShot(ani_ge_chicken_koke03.clip);//にわとり１
					UI.Score++;
				}else{
					sen_ge_panchi01.PlayOneShot(sen_ge_panchi01.clip);//単発パンチ
					UI.Score++;
				}
			}
		}else if(Input.GetMouseButtonDown(1)){//右クリックした場合
			// The right button is only checked when the left button was not pressed this same
			// frame.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			if (Physics.Raycast(ray, out hit)) {
				if (rand == 1){
					sen_ge_bom07.PlayOneShot(sen_ge_bom07.clip);//爆発７
					UI.Score++;
				}else{
					sen_ge_panchi06.PlayOneShot(sen_ge_panchi06.clip);//パンチ６
					UI.Score++;
				}
			}
		}
		}
		// Each of the four sound scripts moves to x 0 only for its own count value, so one is in
		// place for each of count 0 to 3.
		if(UI.count != 1) {
		//Soundを移動する
        transform.position = Vector3.MoveTowards(transform.position, new Vector3(30f, 3f, 0f), 30);
    
		}else{
		
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(0f, 3f, 0f), 30);
		}
	
	}
}
