// Stand-in for the Unity engine (UnityEngine): rendering, GUI, cameras, lights, animation, audio and particles.
// The art is missing: textures are blank placeholders named as asked; every element keeps its state for the screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(string name) { this.name = name; }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        public static Shader Find(string name)
        {
            // Unity returns null for an unknown shader name; this stub makes a shader for any name
            // and returns the same one on later calls.
            if (!shaders.TryGetValue(name, out Shader s)) shaders[name] = s = new Shader { name = name };
            return s;
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public Shader shader;
        public Material() { }
        public Material(string name) { this.name = name; }
        public Material(Material source) : this(source.name) { shader = source.shader; textures = new Dictionary<string, Texture>(source.textures); }
        public void SetTexture(string propertyName, Texture texture) => textures[propertyName] = texture;
        public Texture GetTexture(string propertyName) => textures.TryGetValue(propertyName, out Texture t) ? t : null;
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Texture2D> placeholders = new Dictionary<string, Texture2D>();
        public static Object Load(string path, System.Type systemTypeInstance)
        {
            // Unity returns null when no asset is at the path; this stub returns a blank Texture2D
            // named after the path for any texture type, one per path, and null for all other
            // types.
            if (!typeof(Texture).IsAssignableFrom(systemTypeInstance)) return null;
            if (!placeholders.TryGetValue(path, out Texture2D t)) placeholders[path] = t = new Texture2D(path);
            return t;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color = Color.gray;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public static class GUI
    {
        internal static string pressed;
        public static bool Button(Rect position, string text)
        {
            // Unity draws a button and reports a real click; this stub ignores position and
            // returns true once when pressed matches the label, then clears it.
            if (pressed != text) return false;
            pressed = null;
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float farClipPlane = 1000;
        public float nearClipPlane = 0.3f;
        public float depth;
        public float far { get => farClipPlane; set => farClipPlane = value; }

        float TanHalf => (float)System.Math.Tan(fieldOfView * System.Math.PI / 360);
        float Aspect => (float)Screen.width / Screen.height;

        public Ray ScreenPointToRay(Vector3 position)
        {
            float sx = (position.x / Screen.width * 2 - 1) * TanHalf * Aspect;
            float sy = (position.y / Screen.height * 2 - 1) * TanHalf;
            return new Ray(transform.position, transform.rotation * new Vector3(sx, sy, 1));
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.InverseTransformPoint(position);
            if (p.z <= 0) return new Vector3(-1, -1, p.z);
            return new Vector3((p.x / (p.z * TanHalf * Aspect) + 1) / 2 * Screen.width, (p.y / (p.z * TanHalf) + 1) / 2 * Screen.height, p.z);
        }
    }

    public enum LightType { Spot, Directional, Point, Area }

    public class Light : Behaviour
    {
        public float intensity = 1;
        public LightType type = LightType.Point;
    }

    public sealed class AnimationState
    {
        public string name;
        public float speed = 1;
        public float normalizedTime;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public string playing;
        float playingSpeed;

        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState { name = name };
                return s;
            }
        }

        /// <summary>
        /// Unity fades the clip in; this stub only records the name and speed and logs changes.
        /// </summary>
        public void CrossFade(string animation)
        {
            AnimationState s = this[animation];
            if (playing == animation && playingSpeed == s.speed) return;
            playing = animation;
            playingSpeed = s.speed;
            Engine.Log($"animation {gameObject.name}: {animation} (speed {s.speed})");
        }

        internal override void CopyState(Component from) { playing = ((Animation)from).playing; playingSpeed = ((Animation)from).playingSpeed; }
    }

    public class AudioClip : Object
    {
        public float length = 1;
        public AudioClip() { }
        public AudioClip(string name, float length = 1) { this.name = name; this.length = length; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool playOnAwake = true;
        public float pitch = 1;
        public float volume = 1;
        public float minDistance = 1;
        float playingUntil = -1;

        public bool isPlaying => playingUntil < 0 ? false : float.IsPositiveInfinity(playingUntil) || Time.realtimeSinceStartup < playingUntil;

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) return;
            Engine.Log($"sound {clip.name}");
            float until = Time.realtimeSinceStartup + clip.length;
            if (until > playingUntil) playingUntil = until;
        }

        public void Play()
        {
            if (clip == null) return;
            Engine.Log($"sound {clip.name}{(loop ? " (loop)" : "")}");
            playingUntil = loop ? float.PositiveInfinity : Time.realtimeSinceStartup + clip.length;
        }

        public void Stop()
        {
            if (isPlaying && clip != null) Engine.Log($"sound {clip.name} stopped");
            playingUntil = -1;
        }
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission;
    }
}
