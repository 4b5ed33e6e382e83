// Stand-in for the Unity engine: built-in components that only keep values (animation, audio, camera, light, renderers, physics, CanvasGroup).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueueMode
    {
        CompleteOthers = 0,
    }

    public sealed class AnimationClip : Object
    {
        public float length { get; set; }
    }

    public sealed class AnimationState : TrackedReference
    {
        internal AnimationClip m_Clip;
        internal bool m_Playing;

        public float length
        {
            get { return m_Clip == null ? 0f : m_Clip.length; }
        }

        public float normalizedTime { get; set; }

        public float speed { get; set; } = 1f;
    }

    // Legacy animation: it holds states for the clips it has (none unless given) and plays nothing.
    public sealed class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                return name != null && m_States.TryGetValue(name, out s) ? s : null;
            }
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s == null ? null : s.m_Clip;
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_States.Values)
                {
                    if (s.m_Playing) return true;
                }
                return false;
            }
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.m_Playing;
        }

        public bool Play(string animation)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            Stop();
            s.m_Playing = true;
            s.normalizedTime = 0f;
            return true;
        }

        public void CrossFade(string animation)
        {
            // Starts the clip at once, with no blending. Unity fades it in over the fade time
            // while it fades the other clips out.
            Play(animation);
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers)
        {
            AnimationState s = this[animation];
            // fadeLength and queue are ignored. The clip plays only if nothing else is playing,
            // and otherwise it is never queued. The state itself is returned, where Unity returns
            // a queued copy of the state that starts once the other clips finish.
            if (s != null && !isPlaying) Play(animation);
            return s;
        }

        public void Stop()
        {
            foreach (AnimationState s in m_States.Values) s.m_Playing = false;
        }
    }

    public class AudioBehaviour : Behaviour
    {
    }

    // Plays nothing; isPlaying tells whether Play was called (with a clip) and Stop not since.
    public sealed class AudioSource : AudioBehaviour
    {
        bool m_Playing;

        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public bool isPlaying
        {
            get { return m_Playing && clip != null; }
        }

        public void Play()
        {
            m_Playing = true;
        }

        /// <summary>
        /// The delay is ignored and playing counts as started at once. Unity waits the given number
        /// of samples before it starts.
        /// </summary>
        public void Play(ulong delay)
        {
            m_Playing = true;
        }

        public void Stop()
        {
            m_Playing = false;
        }
    }

    public sealed class Camera : Behaviour
    {
        public RenderTexture targetTexture { get; set; }
    }

    public enum LightShadows
    {
        None = 0,
        Hard = 1,
    }

    public sealed class Light : Behaviour
    {
        public LightShadows shadows { get; set; }
    }

    public class Renderer : Component
    {
        public int lightmapIndex { get; set; } = -1;

        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
    }

    public sealed class MeshRenderer : Renderer
    {
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];

        public void SetVertexCount(int count)
        {
            System.Array.Resize(ref m_Positions, count < 0 ? 0 : count);
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= 0 && index < m_Positions.Length) m_Positions[index] = position;
        }
    }

    public sealed class ParticleSystem : Component
    {
        /// <summary>
        /// Does nothing in this stub, while Unity starts the system emitting.
        /// </summary>
        public void Play()
        {
        }
    }

    public sealed class Rigidbody : Component
    {
        public bool freezeRotation { get; set; }
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
