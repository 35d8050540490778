/*
 * Handles clicks for the third wall while UI.count is 2. A left or right click whose camera ray
 * hits a collider plays that button's punch and adds one to UI.Score. When rand is 1, about once
 * in 301 clicks, a rare sound plays instead. The object is moved to x 0 only while count is 2 and
 * to x 30 otherwise.
 */
using UnityEngine;

public class sound3 : MonoBehaviour {//3番目の壁を殴った際の音処理

//***************変数宣言***************
	private AudioSource sen_ge_panchi05;//軽いパンチ
	private AudioSource sen_ge_panchi09;//パンチ９
	private AudioSource kan_ge_iwaoti01;//岩打ち
	private AudioSource sen_ge_taihou01;//タイホウ
	private int rand;
	
	// Use this for initialization
	
	void Start () {
		// Requires four AudioSource components, taken in this order: left punch, right punch, left
		// rare, right rare.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		sen_ge_panchi05 = audioSources[0];
		sen_ge_panchi09 = audioSources[1];
		kan_ge_iwaoti01 = audioSources[2];
		sen_ge_taihou01 = audioSources[3];
	}
	
	void Update () {
		// Integer Range excludes its upper bound, so this is 0 to 300.
		rand = Random.Range (0, 301);
		if(UI.count == 2){//配列の添字状態が2の場合
		if(Input.GetMouseButtonDown(0)){//左クリックした場合
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			// A miss plays no sound and leaves the score unchanged.
			if (Physics.Raycast(ray, out hit)) {//左クリックした場面が手彫り部分の場合
				if (rand == 1){
					kan_ge_iwaoti01.PlayOneShot(kan_ge_iwaoti01.clip);//岩打ち
					UI.Score++;
				}else{
					sen_ge_panchi05.PlayOneShot(sen_ge_panchi05.clip);//軽いパンチ
					UI.Score++;
				}
			}
		}else if(Input.GetMouseButtonDown(1)){//右クリックした場合
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			if (Physics.Raycast(ray, out hit)) {//右クリックした場面が手彫り部分の場合
				if (rand == 1){
					sen_ge_taihou01.PlayOneShot(sen_ge_taihou01.clip);//タイホウ
					UI.Score++;
				}else{
					sen_ge_panchi09.PlayOneShot(sen_ge_panchi09.clip);//パンチ９
					UI.Score++;
				}
			}
		}
		}
		// MoveTowards with a step of 30 jumps the whole distance between x 0 and x 30 in one
		// frame.
		if(UI.count != 2) {
		//Soundを移動する
        transform.position = Vector3.MoveTowards(transform.position, new Vector3(30f, 3f, 0f), 30);
    
		}else{
		
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(0f, 3f, 0f), 30);
		}
	
	}
}
