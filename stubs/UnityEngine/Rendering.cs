// Stand-in for Unity's rendering, sound and animation objects: Mesh, MeshFilter, MeshRenderer, Material, Shader,
// Texture2D, Sprite, Camera, TextMesh, RenderSettings, QualitySettings, AudioSource, AudioClip, Animator.
// They keep their values and draw or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mesh : Object
    {
        internal int version;
        Vector3[] v = new Vector3[0];
        int[] t = new int[0];
        public Vector2[] uv = new Vector2[0];
        public Color[] colors = new Color[0];
        public Vector3[] vertices { get { return v; } set { v = value; version++; } }
        public int[] triangles { get { return t; } set { t = value; version++; } }
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; colors = new Color[0]; }
        public void RecalculateNormals() { }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        public Mesh mesh { get { return sharedMesh ?? (sharedMesh = new Mesh()); } set { sharedMesh = value; } }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material m;
        public Material material { get { return m ?? (m = new Material(Shader.Find("Standard"))); } set { m = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Shader shader;
        public Color color = Color.white;
        Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        HashSet<string> keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; }
        public Texture mainTexture { get { return textures.GetValueOrDefault("_MainTex"); } set { textures["_MainTex"] = value; } }
        public void SetTexture(string name, Texture value) => textures[name] = value;
        public void EnableKeyword(string k) => keywords.Add(k);
        public void DisableKeyword(string k) => keywords.Remove(k);
        public bool IsKeywordEnabled(string k) => keywords.Contains(k);
    }

    public class Texture : Object
    {
        public int width, height;
    }

    // Every pixel clear: a blank placeholder
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Color GetPixel(int x, int y) => new Color(0, 0, 0, 0);
    }

    public class Sprite : Object
    {
        public Texture2D texture = new Texture2D(16, 16);
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main
        {
            get
            {
                Camera any = null;
                foreach (GameObject go in Host.objects)
                    if (go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled)
                    {
                        if (go.tag == "MainCamera") return c;
                        if (any == null) any = c;
                    }
                return any;
            }
        }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            float tan = (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float x = (2 * pos.x / Screen.width - 1) * tan * Screen.width / Screen.height, y = (2 * pos.y / Screen.height - 1) * tan;
            return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1));
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor, ambientLight;
        public static float fogStartDistance, fogEndDistance = 300, ambientIntensity = 1;
    }

    public static class QualitySettings
    {
        public static int pixelLightCount = 4, vSyncCount = 1;
        public static float shadowDistance = 150;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1;
        public void Play() { }
        public void PlayOneShot(AudioClip clip) { }
    }

    // Records the last call it received
    public class Animator : Behaviour
    {
        public string lastCall = "";
        public void SetTrigger(string name) => lastCall = "SetTrigger " + name;
        public void ResetTrigger(string name) => lastCall = "ResetTrigger " + name;
        public void SetBool(string name, bool value) => lastCall = "SetBool " + name + " " + value;
        public void Play(string state) => lastCall = "Play " + state;
    }
}
