// Stands in for the Unity engine (the host): the engine's own components (camera, canvas, renderers,
// animation, audio, physics). Nothing is drawn or played; their state is kept.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        Depth = 3,
        Nothing = 4
    }

    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;

        public int cullingMask { get; set; } = -1;

        public float depth { get; set; }

        public bool orthographic { get; set; }

        public float orthographicSize { get; set; } = 5f;

        public float nearClipPlane { get; set; } = 0.3f;

        // An orthographic camera looking down z at the screen's centre, orthographicSize world units to half
        // the screen's height.
        float PixelsPerUnit
        {
            get { return orthographicSize > 0f ? Screen.height / (2f * orthographicSize) : 1f; }
        }

        /// <summary>
        /// Maps as an unrotated orthographic camera whatever orthographic says, passing z through,
        /// where Unity applies the camera's projection and rotation; with Screen.height 1080 and
        /// orthographicSize 5, a world unit is 108 pixels.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = position - transform.position;
            return new Vector3(p.x * PixelsPerUnit + Screen.width / 2f, p.y * PixelsPerUnit + Screen.height / 2f, p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit + c.x, (position.y - Screen.height / 2f) / PixelsPerUnit + c.y, position.z + c.z);
        }

        /// <summary>
        /// Finds an active live object named "Main Camera" with an enabled camera, where Unity
        /// looks for the first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in SceneRegistry.LiveObjects())
                {
                    if (go.name == "Main Camera" && go.activeInHierarchy)
                    {
                        Camera cam = go.FindComponent(typeof(Camera)) as Camera;
                        if (cam != null && cam.enabled)
                            return cam;
                    }
                }
                return null;
            }
        }
    }

    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public RenderMode renderMode { get; set; }

        public Camera worldCamera { get; set; }

        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }

        public float scaleFactor { get; set; } = 1f;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;

        public bool blocksRaycasts { get; set; } = true;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public Material material { get; set; }

        public int sortingOrder { get; set; }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always returns a new shader of that name, where Unity returns null for a name it cannot
        /// find.
        /// </summary>
        public static Shader Find(string name)
        {
            Shader s = new Shader();
            s.name = name;
            return s;
        }
    }

    public class Material : Object
    {
        /// <summary>
        /// The shader is ignored here; Unity's material keeps it.
        /// </summary>
        public Material(Shader shader)
        {
        }
    }

    public enum TextureWrapMode
    {
        Repeat,
        Clamp
    }

    public class Texture : Object
    {
        public TextureWrapMode wrapMode { get; set; }

        public virtual int width { get; set; }

        public virtual int height { get; set; }
    }

    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
        }

        // Nothing is rendered, so there are no pixels to read or encode.
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public byte[] EncodeToJPG(int quality)
        {
            return new byte[0];
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            Sprite s = new Sprite();
            s.texture = texture;
            s.rect = rect;
            s.name = texture != null ? texture.name : "";
            return s;
        }

        /// <summary>
        /// pixelsPerUnit is dropped here, unlike Unity, which stores it on the sprite.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return Create(texture, rect, pivot);
        }
    }

    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();

        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
        }
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public struct AnimatorStateInfo
    {
        public float length { get; internal set; }
    }

    public sealed class Animator : Behaviour
    {
        // No clips are loaded, so the current state is empty.
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo();
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public float speed { get; set; } = 1f;

        // No clips are loaded, so there is nothing to evaluate.
        public void Update(float deltaTime)
        {
        }

        public void Play(string stateName)
        {
        }
    }

    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8
    }

    public sealed class AnimationClip : Object
    {
        public float length { get; set; }

        public WrapMode wrapMode { get; set; }
    }

    public class TrackedReference
    {
        public static implicit operator bool(TrackedReference exists)
        {
            return !ReferenceEquals(exists, null);
        }
    }

    public sealed class AnimationState : TrackedReference
    {
        public int layer { get; set; }

        public WrapMode wrapMode { get; set; }

        public AnimationClip clip { get; internal set; }

        public string name { get; internal set; }

        public float speed { get; set; } = 1f;

        public float time { get; set; }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public AnimationState this[string name]
        {
            get { return m_States.Find(s => s.name == name); }
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        /// <summary>
        /// Switches at once with no fade, where Unity blends into the clip over a fade time.
        /// </summary>
        public void CrossFade(string animation)
        {
            Play(animation);
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_States.RemoveAll(s => s.name == newName);
            m_States.Add(new AnimationState { clip = clip, name = newName });
        }

        public bool Play()
        {
            isPlaying = clip != null;
            return isPlaying;
        }

        public bool Play(string animation)
        {
            isPlaying = this[animation] != null;
            return isPlaying;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.ToArray().GetEnumerator();
        }
    }

    public sealed class AnimationCurve
    {
        // An empty curve, as a script field holds before the inspector sets it.
        public float Evaluate(float time)
        {
            return 0f;
        }
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        public float length { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool loop { get; set; }

        public float volume { get; set; } = 1f;

        public float pitch { get; set; } = 1f;

        public float spatialBlend { get; set; }

        public bool mute { get; set; }

        public bool isPlaying { get; private set; }

        /// <summary>
        /// No sound plays out, so isPlaying stays true until Stop or Pause even for a clip that
        /// does not loop, which Unity clears when the clip ends.
        /// </summary>
        public void Play()
        {
            isPlaying = clip != null;
        }

        /// <summary>
        /// The delay is ignored: play starts at once, unlike Unity.
        /// </summary>
        public void PlayDelayed(float delay)
        {
            Play();
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void Pause()
        {
            isPlaying = false;
        }
    }
}
