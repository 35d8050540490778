// ホストの例：エンジンの役として三つのシーンを組み立て、標準入力の一行を一フレームとして動かす
// 「click X Y」左クリック、「rclick X Y」右クリック（画面の左上原点）、空行は入力なしのフレーム
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Program {
	static HashSet<Component> started = new HashSet<Component>();//Start 済み

	static void Main () {
		Run(Console.In);
	}

	public static void Run (TextReader input) {
		// Without this reset, a second Run in the same process would stop before reading a line.
		Application.quitting = false;
		Load("Title");
		string line;
		while (!Application.quitting && (line = input.ReadLine()) != null) {
			Frame(line);
			// Runs after the whole frame, so the old scene finishes its Update and OnGUI calls
			// first.
			if (Application.levelToLoad != null) Load(Application.levelToLoad);
		}
	}

	//シーンを組み立て、入力なしの最初のフレームで画面を出す
	static void Load (string name) {
		// Cleared first, or the loop would load this scene again after the next frame.
		Application.levelToLoad = null;
		GameObject.scene.Clear();
		started.Clear();
		Console.WriteLine("== " + name + " ==");
		if (name == "Title") {
			Audio(new GameObject("UI3"), "sen_ge_hasai02").AddComponent<UI3>();
		} else if (name == "kabe") {
			new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 3, -10);
			new GameObject("UI").AddComponent<UI>();
			Wall("kabe1", "naguri1", "sen_ge_panchi08", "ani_ge_neko02", "sen_ge_bom06").AddComponent<sound1>();
			Wall("kabe2", "sen_ge_panchi01", "sen_ge_panchi06", "ani_ge_chicken_koke03", "sen_ge_bom07").AddComponent<sound2>();
			Wall("kabe3", "sen_ge_panchi05", "sen_ge_panchi09", "kan_ge_iwaoti01", "sen_ge_taihou01").AddComponent<sound3>();
			Wall("kabe4", "kan_ge_kieda_oru02", "kan_ge_kieda_oru04", "ani_ge_uguisu01", "sen_ge_bom17").AddComponent<sound4>();
			GameObject.Find("kabe1").AddComponent<sound>();//壁1に付く
		} else if (name == "GameEnd") {
			new GameObject("UI2").AddComponent<UI2>();
		}
		Frame("");
	}

	static GameObject Wall (string name, params string[] clips) {
		GameObject o = Audio(new GameObject(name), clips);
		o.transform.position = new Vector3(0, 3, 0);
		// Camera at (0,3,-10), box near face at z=-0.5 spanning x -2..2 and y 1..5: "click 400
		// 300" aims straight ahead and hits (0,3) at distance 9.5.
		o.AddComponent<BoxCollider>().size = new Vector3(4, 4, 1);
		return o;
	}

	static GameObject Audio (GameObject o, params string[] clips) {
		foreach (string c in clips) o.AddComponent<AudioSource>().clip = new AudioClip { name = c };
		return o;
	}

	//Start（まだのもの）、Update、OnGUI の順
	static void Frame (string line) {
		string[] w = line.Split(' ');
		// Set every frame, empty lines too, so a click lasts one frame only.
		Input.button = w[0] == "click" ? 0 : w[0] == "rclick" ? 1 : -1;
		// Flips y to the bottom-left origin: "click 100 575" gives (100, 25).
		if (Input.button >= 0) Input.mousePosition = new Vector3(float.Parse(w[1]), Screen.height - float.Parse(w[2]), 0);
		Console.WriteLine("--");
		// Snapshot: components added during this frame are first called on the next one.
		List<Component> all = new List<Component>();
		foreach (GameObject o in GameObject.scene) all.AddRange(o.components);
		foreach (Component c in all) if (started.Add(c)) Send(c, "Start");
		foreach (Component c in all) Send(c, "Update");
		foreach (Component c in all) Send(c, "OnGUI");
	}

	static void Send (Component c, string name) {
		// Only non-public instance methods are found; a public Start, Update or OnGUI is never
		// called.
		MethodInfo m = c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
		if (m != null) m.Invoke(c, null);
	}
}
