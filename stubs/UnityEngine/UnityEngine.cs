// 유니티 엔진(UnityEngine)의 대역(stand-in)입니다. 진짜 엔진이 아닙니다.
// src/ 의 스크립트가 부르는 멤버와, 씬 호스트(examples/SceneHost)가 스크립트를 돌리는 데
// 필요한 것(객체 만들기, 컴포넌트 붙이기, 객체 목록, 입력 상태)만 담았습니다.
// 그리는 것은 없습니다. 자세한 약속은 shared/DESIGN.md 에 있습니다.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        // 유니티처럼 객체를 bool 로 쓰면 null 확인
        public static implicit operator bool(Object 객체)
        {
            return !ReferenceEquals(객체, null);
        }
    }

    public class GameObject : Object
    {
        // 지금 씬의 모든 객체 (호스트가 씬을 바꿀 때 비운다)
        public static readonly List<GameObject> all = new List<GameObject>();

        readonly List<Component> _컴포넌트들 = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject Find(string name)
        {
            return all.Find(객체 => 객체.activeSelf && 객체.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T 컴포넌트 = new T();
            컴포넌트.gameObject = this;
            _컴포넌트들.Add(컴포넌트);
            return 컴포넌트;
        }

        public T GetComponent<T>()
        {
            foreach (Component 컴포넌트 in _컴포넌트들)
            {
                if (컴포넌트 is T 찾은것) return 찾은것;
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> 찾은것들 = new List<T>();
            foreach (Component 컴포넌트 in _컴포넌트들)
            {
                if (컴포넌트 is T 찾은것) 찾은것들.Add(찾은것);
            }
            return 찾은것들.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        // 코루틴은 기다리지 않고 그 자리에서 끝까지 돌린다
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is IEnumerator 안쪽) StartCoroutine(안쪽);
            }
        }
    }

    public class Transform : Component
    {
        Vector3 _회전;

        public Vector3 position { get; set; }
        /// <summary>
        /// Equal to position because this stub has no parent transforms. In Unity, localPosition is
        /// relative to the parent.
        /// </summary>
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Quaternion rotation { get { return new Quaternion { eulerAngles = _회전 }; } set { _회전 = value.eulerAngles; } }

        /// <summary>
        /// Adds the angles straight to the stored Euler angles without wrapping. Unity composes the
        /// rotation and reports eulerAngles from 0 to 360.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            _회전 += eulers;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle));
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return "(" + 수(x) + ", " + 수(y) + ", " + 수(z) + ")";
        }

        // 소수 셋째 자리까지, -0 은 0 으로
        static string 수(float 값)
        {
            return (Math.Round(값, 3) + 0.0).ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
        }
    }

    public static class Time
    {
        // 호스트가 한 프레임의 길이로 정한다
        public static float deltaTime = 0.02f;
    }

    public static class Input
    {
        // 호스트의 명령(axis, click)이 정하는 입력 상태
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static string clickTarget;

        /// <summary>
        /// Always zero here, unlike Unity, which gives the pointer position.
        /// </summary>
        public static Vector3 mousePosition { get { return new Vector3(); } }

        public static float GetAxis(string axisName)
        {
            float 값;
            return axes.TryGetValue(axisName, out 값) ? 값 : 0f;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && clickTarget != null;
        }
    }

    public struct Ray
    {
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Collider : Component
    {
    }

    public static class Physics
    {
        // 클릭이 가리킨 활성 객체가 광선에 맞은 것
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            GameObject 맞은객체 = Input.clickTarget == null ? null : GameObject.Find(Input.clickTarget);
            if (맞은객체 == null) return false;
            // Adds a Collider when the object has none. In Unity, only objects with colliders can
            // be hit.
            hitInfo.collider = 맞은객체.GetComponent<Collider>() ?? 맞은객체.AddComponent<Collider>();
            return true;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Ignores the point and returns an empty ray. Raycast here ignores the ray anyway.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        // 플레이어 폴더 아래 <이름>_Data 폴더 (호스트가 정한다)
        public static string dataPath = string.Empty;
        public static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public static class PlayerPrefs
    {
        // Application.dataPath 의 파일에 한 줄에 하나씩 "키\t값"으로 둔다
        static string 파일경로 { get { return Path.Combine(Application.dataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> 읽기()
        {
            Dictionary<string, string> 값들 = new Dictionary<string, string>();
            if (File.Exists(파일경로))
            {
                foreach (string 줄 in File.ReadAllLines(파일경로))
                {
                    int 탭 = 줄.IndexOf('\t');
                    if (탭 > 0) 값들[줄.Substring(0, 탭)] = 줄.Substring(탭 + 1);
                }
            }
            return 값들;
        }

        public static string GetString(string key)
        {
            string 값;
            return 읽기().TryGetValue(key, out 값) ? 값 : string.Empty;
        }

        public static void SetString(string key, string value)
        {
            Dictionary<string, string> 값들 = 읽기();
            값들[key] = value;
            Directory.CreateDirectory(Application.dataPath);
            List<string> 줄들 = new List<string>();
            foreach (KeyValuePair<string, string> 쌍 in 값들) 줄들.Add(쌍.Key + "\t" + 쌍.Value);
            File.WriteAllLines(파일경로, 줄들);
        }
    }

    public class YieldInstruction
    {
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        /// <summary>
        /// The seconds are ignored. Unity waits that long before resuming the coroutine.
        /// </summary>
        public WaitForSeconds(float seconds)
        {
        }
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;

        /// <summary>
        /// Prints the clip name instead of playing sound.
        /// </summary>
        public void Play()
        {
            Debug.Log(clip.name);
        }
    }

    public class Rigidbody : Component
    {
        // 호스트의 고정 프레임이 이 속도만큼 위치를 옮긴다
        public Vector3 velocity;

        /// <summary>
        /// Changes velocity at once by force times deltaTime, as if the mass were 1. Unity applies
        /// the force at the next physics step using the body's mass.
        /// </summary>
        public void AddForce(float x, float y, float z)
        {
            velocity += new Vector3(x, y, z) * Time.deltaTime;
        }
    }

    public enum KeyCode
    {
        Backspace = 8,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    public enum EventType
    {
        KeyDown = 4, KeyUp = 5
    }

    public class Event
    {
        // 호스트의 key 명령이 OnGUI 동안 정한다
        public static Event current;

        public EventType type { get; set; }
        public bool shift { get; set; }
        public bool isKey { get; set; }
        public KeyCode keyCode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
    }
}
