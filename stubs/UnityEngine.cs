// Stand-in for Unity, its car and input assets, NGUI, Google Universal Analytics and AdMob.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

    public class GameObject {
        static List<GameObject> scene = new();
        public string name;
        public bool activeSelf = true;
        public List<MonoBehaviour> scripts = new();

        public GameObject (string name) { this.name = name; scene.Add(this); }
        public static GameObject Find (string name) { return scene.Find(o => o.activeSelf && o.name == name); }
        /// <summary>
        /// Returns the same object, unlike Unity, which returns a new copy.
        /// </summary>
        public static GameObject Instantiate (GameObject original) { return original; }
        public void SetActive (bool value) { activeSelf = value; Console.WriteLine(name + (value ? " shown" : " hidden")); }
        public T AddComponent<T> () where T : MonoBehaviour, new() { var script = new T { gameObject = this }; scripts.Add(script); return script; }

        // How the engine calls a script's message method, private ones too.
        public void SendMessage (string methodName, object value = null) {
            foreach (var script in scripts)
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, value == null ? null : new[] { value });
        }
    }

    public class MonoBehaviour {
        public GameObject gameObject;
        public T GetComponent<T> () where T : MonoBehaviour { return (T)gameObject.scripts.Find(s => s is T); }
    }

    public class Collider { public string name; }
    public class Collision { public Transform transform; }
    public class Transform { public string tag; }
    public class RequireComponent : Attribute { public RequireComponent (Type type) { } }
    /// <summary>
    /// Starts at 0 in this stub, unlike Unity, where timeScale defaults to 1.
    /// </summary>
    public static class Time { public static float timeScale; }
    public static class Resources { public static GameObject Load (string path) { return new GameObject(path); } }
    /// <summary>
    /// Only prints the pair and stores nothing, unlike Unity, which keeps the value for later
    /// reads.
    /// </summary>
    public static class PlayerPrefs { public static void SetInt (string key, int value) { Console.WriteLine(key + " = " + value); } }
}

public class CarController : UnityEngine.MonoBehaviour {
    public void Move (float steer, float accel) { Console.WriteLine("steer " + steer + ", throttle " + accel); }
}

public static class CrossPlatformInput {
    public static Dictionary<string, float> axes = new();
    public static float GetAxis (string name) { return axes[name]; }
}

public class UISlider : UnityEngine.MonoBehaviour { }

public class Analytics {
    public static Analytics gua = new();
    public void sendEventHit (string category, string action, string label, int value) { Console.WriteLine(category + ": " + action); }
}

public class AdmobAd {
    public static AdmobAd Instance () { return new AdmobAd(); }
    public void Init (string adUnitId) { }
    public void LoadInterstitialAd () { }
}
