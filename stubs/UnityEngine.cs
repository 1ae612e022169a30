// Stand-in for the Unity engine, which is not rebuilt here: only the members this project calls,
// with the scene kept as a plain list.
using System.Collections.Generic;

namespace UnityEngine {
    public class Object {
        public string name;

        public static void Destroy(Object obj){
            GameObject.scene.Remove(obj as GameObject);
        }

        public static Object Instantiate(Object original){
            return new GameObject(original.name) { tag = ((GameObject)original).tag };
        }
    }

    public class GameObject : Object {
        internal static List<GameObject> scene = new List<GameObject>();
        public string tag = "Untagged";

        public GameObject(string name){
            this.name = name;
            scene.Add(this);
        }

        public GameObject gameObject { get { return this; } }

        public static GameObject[] FindGameObjectsWithTag(string tag){
            return scene.FindAll(g => g.tag == tag).ToArray();
        }
    }
}
