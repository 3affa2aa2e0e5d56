// Stand-in for the Unity engine's renderers, colliders, audio and effect components (Unity is not part of this project).
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_material;
        /// <summary>
        /// Creates a blank Material when none is set, where Unity copies the renderer's shared
        /// material.
        /// </summary>
        public Material material { get => m_material ??= new Material(); set => m_material = value; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
    }

    public enum AudioRolloffMode
    {
        Logarithmic
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
        public bool bypassEffects { get; set; }
        public bool bypassReverbZones { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public float panStereo { get; set; }
        public float spatialBlend { get; set; }
        public float reverbZoneMix { get; set; } = 1f;
        public float dopplerLevel { get; set; } = 1f;
        public float spread { get; set; }
        public int priority { get; set; } = 128;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Only sets isPlaying, to whether a clip is assigned; no audio plays, unlike Unity.
        /// </summary>
        public void Play() => isPlaying = clip != null;
        void OnEnable()
        {
            if (playOnAwake) Play();
        }
    }

    public class ParticleSystemForceField : Behaviour
    {
        public float endRange { get; set; } = 5f;
        public float gravity { get; set; }
        public float rotationAttraction { get; set; }
        public float vectorFieldAttraction { get; set; }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }
}
