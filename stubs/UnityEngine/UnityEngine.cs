// Unity エンジンのスタンドイン（代わり）：スクリプトが呼ぶメンバーと、ホスト（example/）がエンジンの役をするのに要るものだけ
// 描画は文字で、音はクリップ名で標準出力に出す
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		//target へ最大 maxDistanceDelta だけ近づける
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float d = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
			if (d <= maxDistanceDelta || d == 0) return target;
			float k = maxDistanceDelta / d;
			return new Vector3(current.x + dx * k, current.y + dy * k, current.z + dz * k);
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Ray { public Vector3 origin, direction; }
	public struct RaycastHit { }
	public class Transform { public Vector3 position; }
	public class GUIStyle { public int fontSize; }
	public class AudioClip { public string name; }//音のファイルはなく、クリップは名前だけ

	public class GameObject {
		public static List<GameObject> scene = new List<GameObject>();//読み込まれたシーンの物
		public string name;
		public Transform transform = new Transform();
		public List<Component> components = new List<Component>();
		static bool constructing;//コンポーネントを作っている間（エンジンと同じく Find できない）

		public GameObject (string name) { this.name = name; scene.Add(this); }
		public T AddComponent<T> () where T : Component, new() {
			T c;
			constructing = true;
			try { c = new T(); } finally { constructing = false; }
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T[] GetComponents<T> () { return components.OfType<T>().ToArray(); }
		public static GameObject Find (string name) {
			if (constructing) throw new InvalidOperationException("Find is not allowed in a constructor; call it in Start");
			return scene.Find(o => o.name == name);
		}
		/// <summary>
		/// Only null is false here; Unity's operator is also false for a destroyed object.
		/// </summary>
		public static implicit operator bool (GameObject o) { return (object)o != null; }
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T[] GetComponents<T> () { return gameObject.GetComponents<T>(); }
	}
	public class MonoBehaviour : Component { }
	public class BoxCollider : Component { public Vector3 size; }

	public class AudioSource : Component {
		public AudioClip clip;
		public void PlayOneShot (AudioClip clip) { Console.WriteLine("♪ " + clip.name); }//スピーカーの代わり
	}

	public class Camera : Component {
		/// <summary>
		/// Returns the first Camera in the scene whatever its tag; Unity's Camera.main looks for an
		/// enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return GameObject.scene.SelectMany(o => o.GetComponents<Camera>()).FirstOrDefault(); } }

		//+z を向いた縦の画角60度のカメラから、画面の点（左下原点）を通る光線
		public Ray ScreenPointToRay (Vector3 p) {
			float t = (float)Math.Tan(Math.PI / 6) / (Screen.height / 2f);
			return new Ray { origin = transform.position, direction = new Vector3((p.x - Screen.width / 2f) * t, (p.y - Screen.height / 2f) * t, 1) };
		}
	}

	public static class Physics {
		//光線がシーンの箱コライダーのカメラ側の面に当たるか
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			// The hit stays empty and only a box's near z-face is tested; Unity's Raycast fills
			// the hit with point and collider.
			hit = new RaycastHit();
			foreach (GameObject o in GameObject.scene) {
				foreach (BoxCollider b in o.GetComponents<BoxCollider>()) {
					Vector3 c = o.transform.position;
					float s = (c.z - b.size.z / 2 - ray.origin.z) / ray.direction.z;
					if (s >= 0 && Math.Abs(ray.origin.x + ray.direction.x * s - c.x) <= b.size.x / 2
						&& Math.Abs(ray.origin.y + ray.direction.y * s - c.y) <= b.size.y / 2) return true;
				}
			}
			return false;
		}
	}

	public static class Screen { public static int width = 800, height = 600; }

	public static class Input {
		public static int button = -1;//このフレームのクリック（0 左、1 右、-1 なし）：ホストが入れる
		public static Vector3 mousePosition;//左下原点
		public static bool GetMouseButtonDown (int b) { return button == b; }
	}

	//描画の代わりに文字を出す
	public static class GUI {
		public static void Label (Rect r, string text, GUIStyle style) { Console.WriteLine(text); }
		public static bool Button (Rect r, string text) {
			Console.WriteLine("[" + text + "]");
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;//GUI は左上原点
			return Input.button >= 0 && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}
	}

	public static class Random {
		static System.Random r = new System.Random();
		public static int Range (int min, int max) { return r.Next(min, max); }//max は含まない
	}

	public static class Application {
		public static string levelToLoad;//フレームの後にホストが読み込むシーン
		public static bool quitting;//ホストが終わる
		public static void LoadLevel (string name) { levelToLoad = name; }
		public static void Quit () { quitting = true; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}
}
