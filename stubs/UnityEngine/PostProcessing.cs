// Stand-in for Unity's Post Processing Stack v1 models and behaviour (Unity is not part of this project).
using System;

namespace UnityEngine.PostProcessing
{
    [Serializable]
    public abstract class PostProcessingModel
    {
        public bool enabled { get; set; }
    }

    [Serializable]
    public class VignetteModel : PostProcessingModel
    {
        [Serializable]
        public struct Settings
        {
            public Color color;
            public float intensity;
        }
        public Settings m_Settings = new Settings { color = Color.black, intensity = 0.45f };
        public Settings settings { get => m_Settings; set => m_Settings = value; }
    }

    [Serializable]
    public class ChromaticAberrationModel : PostProcessingModel
    {
        [Serializable]
        public struct Settings
        {
            public float intensity;
        }
        public Settings m_Settings = new Settings { intensity = 0.1f };
        public Settings settings { get => m_Settings; set => m_Settings = value; }
    }

    [Serializable]
    public class ColorGradingModel : PostProcessingModel
    {
        [Serializable]
        public struct BasicSettings
        {
            public float saturation;
        }
        [Serializable]
        public struct Settings
        {
            public BasicSettings basic;
        }
        public Settings m_Settings = new Settings { basic = new BasicSettings { saturation = 1f } };
        public Settings settings { get => m_Settings; set => m_Settings = value; }
        public bool isDirty { get; set; }
    }

    public class PostProcessingProfile : ScriptableObject
    {
        public VignetteModel vignette = new VignetteModel();
        public ChromaticAberrationModel chromaticAberration = new ChromaticAberrationModel();
        public ColorGradingModel colorGrading = new ColorGradingModel();
    }

    public abstract class PostProcessingComponentBase
    {
    }

    public abstract class PostProcessingComponent<T> : PostProcessingComponentBase where T : PostProcessingModel
    {
        public T model { get; internal set; }
    }

    public class VignetteComponent : PostProcessingComponent<VignetteModel>
    {
    }

    public class ChromaticAberrationComponent : PostProcessingComponent<ChromaticAberrationModel>
    {
    }

    public class ColorGradingComponent : PostProcessingComponent<ColorGradingModel>
    {
    }

    public class PostProcessingBehaviour : MonoBehaviour
    {
        public PostProcessingProfile profile;
        /// <summary>
        /// These component fields are public in this stub, while in the package they are private to
        /// the behaviour.
        /// </summary>
        public VignetteComponent m_Vignette;
        public ChromaticAberrationComponent m_ChromaticAberration;
        public ColorGradingComponent m_ColorGrading;

        public void OnEnable()
        {
            m_Vignette = new VignetteComponent();
            m_ChromaticAberration = new ChromaticAberrationComponent();
            m_ColorGrading = new ColorGradingComponent();
            Update();
        }

        /// <summary>
        /// Each component is bound to the profile's model, or to null when no profile is set; the
        /// package binds models in OnPreCull through each component's Init instead.
        /// </summary>
        void Update()
        {
            m_Vignette.model = profile?.vignette;
            m_ChromaticAberration.model = profile?.chromaticAberration;
            m_ColorGrading.model = profile?.colorGrading;
        }
    }
}
