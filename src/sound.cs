/*
 * On each left click, plays one of two sounds depending on which wall object was found by name at
 * start: kabe1 takes priority, then kabe2.
 */
using UnityEngine;

public class sound : MonoBehaviour {//音を鳴らす

//***************変数宣言***************
	private AudioSource naguri1;//なぐり1
	private AudioSource sen_ge_panchi08;//パンチ8
	private GameObject target1;//壁1
	private GameObject target2;//壁2


//******参照部分******
	void Start () {
		// Expects at least two AudioSource components on this object, in this order.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		naguri1 = audioSources[0];
		sen_ge_panchi08 = audioSources[1];
		target1 = GameObject.Find("kabe1");//壁はStartで探す
		target2 = GameObject.Find("kabe2");
	}
	

	void Update () {
		if(Input.GetMouseButtonDown(0)){//左クリックした場合
			
			if (target1){//壁1がある場合
				naguri1.PlayOneShot(naguri1.clip);//「パンチカコッ」
			}else if(target2){//壁2がある場合
				sen_ge_panchi08.PlayOneShot(sen_ge_panchi08.clip);//「パンチ」
			}
			
		}
	}
}
