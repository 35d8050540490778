/*
 * Handles clicks for the first wall while UI.count is 0. A left or right click whose camera ray
 * hits any collider plays that button's punch and adds one to UI.Score, and about one click in 301
 * plays a rare sound instead. Each frame the object also moves to x 0 while its wall is selected,
 * and to x 30 otherwise.
 */
using UnityEngine;

public class sound1 : MonoBehaviour {
//***************変数宣言***************
	private AudioSource naguri1;//なぐり1
	private AudioSource sen_ge_panchi08;//パンチ8
	private AudioSource ani_ge_neko02;//ねこ
	private AudioSource sen_ge_bom06;//爆発
	private int rand;//0から300のランダムの数字
	
	// Use this for initialization
	
	void Start () {
		// Needs four AudioSource components in this order: left punch, right punch, left rare,
		// right rare.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		naguri1 = audioSources[0];
		sen_ge_panchi08 = audioSources[1];
		ani_ge_neko02 = audioSources[2];
		sen_ge_bom06 = audioSources[3];
	}
	
	void Update () {
		// The integer overload excludes 301, giving 0 to 300, so rand is 1 with chance 1 in 301.
		// It is redrawn every frame.
		rand = Random.Range (0, 301);
		
		if(UI.count == 0){//配列の添字状態が0の場合(最初の壁)は以下のことが成立
			if(Input.GetMouseButtonDown(0)){//左クリックした場合
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				// Any collider the ray hits counts as a hit.
				if (Physics.Raycast(ray, out hit)) {//左クリックした場面が手彫り部分の場合
					if (rand == 1){//ランダムで1が当たった場合
						ani_ge_neko02.PlayOneShot(ani_ge_neko02.clip);//UI増やす。「にゃー」
						UI.Score++;
					}else{//それ以外の場合
						naguri1.PlayOneShot(naguri1.clip);//UI増やす。「パンチカコッ」
						UI.Score++;
					}
				}
			}else if(Input.GetMouseButtonDown(1)){//右クリックした場合
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				if (Physics.Raycast(ray, out hit)) {//右クリックした場面が手彫り部分の場合
					if (rand == 1){
						sen_ge_bom06.PlayOneShot(sen_ge_bom06.clip);
						UI.Score++;
					}else{
						sen_ge_panchi08.PlayOneShot(sen_ge_panchi08.clip);
						UI.Score++;
					}
				}
			}
		}
		// A step of 30 covers the full distance between x 0 and x 30, so the switch happens in a
		// single frame.
		if(UI.count != 0) {
		//Soundを移動する
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(30f, 3f, 0f), 30);
		}else{
	    transform.position = Vector3.MoveTowards(transform.position, new Vector3(0f, 3f, 0f), 30);
		}
	
	}
}
