// Stand-in for Jotunn's GUIManager (Jotunn is not part of this project): builds the mod's UI elements as GameObject trees on a custom canvas.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Jotunn.Managers
{
    public class GUIManager
    {
        private static GUIManager instance;
        public static GUIManager Instance => instance ??= new GUIManager();

        private static GameObject customGUIFront;

        public static GameObject CustomGUIFront
        {
            get
            {
                if (!customGUIFront)
                {
                    customGUIFront = new GameObject("CustomGUIFront");
                    customGUIFront.AddComponent<RectTransform>();
                    customGUIFront.AddComponent<Canvas>();
                }
                return customGUIFront;
            }
        }

        public static bool InputBlocked { get; private set; }

        /// <summary>
        /// Only the flag is kept here, while Jotunn's BlockInput also stops the game's own input
        /// while it is set.
        /// </summary>
        public static void BlockInput(bool state) => InputBlocked = state;

        /// <summary>
        /// Always false in this stub. Jotunn reports true when the game runs without a graphics
        /// device, as on a dedicated server.
        /// </summary>
        public static bool IsHeadless() => false;

        public Color ValheimOrange = new Color(1f, 0.631f, 0.235f, 1f);
        public Color ValheimBeige = new Color(1f, 0.886f, 0.741f, 1f);

        public Font AveriaSerifBold { get; } = new Font("AveriaSerifLibre-Bold");
        public Font NorseBold { get; } = new Font("Norse-Bold");

        private readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

        public Sprite GetSprite(string spriteName)
        {
            // Any name gives a blank 1x1 sprite cached under that name, whereas Jotunn looks the
            // name up among the game's own sprites.
            if (!sprites.TryGetValue(spriteName, out Sprite sprite) || !sprite)
            {
                sprite = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), Vector2.zero);
                sprite.name = spriteName;
                sprites[spriteName] = sprite;
            }
            return sprite;
        }

        private static GameObject CreateRect(string name, Transform parent, Vector2 anchorMin, Vector2 anchorMax, Vector2 position, float width, float height)
        {
            GameObject gameObject = new GameObject(name);
            RectTransform rect = gameObject.AddComponent<RectTransform>();
            rect.SetParent(parent, false);
            rect.anchorMin = anchorMin;
            rect.anchorMax = anchorMax;
            rect.anchoredPosition = position;
            rect.sizeDelta = new Vector2(width, height);
            return gameObject;
        }

        private Image AddImage(GameObject gameObject, string spriteName)
        {
            Image image = gameObject.AddComponent<Image>();
            image.sprite = GetSprite(spriteName);
            return image;
        }

        private static Text AddText(GameObject gameObject, string text, Font font, int fontSize, Color color)
        {
            Text component = gameObject.AddComponent<Text>();
            component.text = text;
            component.font = font;
            component.fontSize = fontSize;
            component.color = color;
            component.alignment = TextAnchor.MiddleCenter;
            return component;
        }

        /// <summary>
        /// draggable is ignored here, whereas Jotunn makes the panel draggable when it is true.
        /// </summary>
        public GameObject CreateWoodpanel(Transform parent, Vector2 anchorMin, Vector2 anchorMax, Vector2 position, float width = 0f, float height = 0f, bool draggable = true)
        {
            GameObject panel = CreateRect("Woodpanel", parent, anchorMin, anchorMax, position, width, height);
            AddImage(panel, "woodpanel_trophys");
            return panel;
        }

        public GameObject CreateText(string text, Transform parent, Vector2 anchorMin, Vector2 anchorMax, Vector2 position, Font font, int fontSize, Color color, bool outline, Color outlineColor, float width, float height, bool addContentSizeFitter)
        {
            GameObject gameObject = CreateRect("Text", parent, anchorMin, anchorMax, position, width, height);
            AddText(gameObject, text, font, fontSize, color);
            if (outline)
            {
                gameObject.AddComponent<Outline>().effectColor = outlineColor;
            }
            if (addContentSizeFitter)
            {
                ContentSizeFitter fitter = gameObject.AddComponent<ContentSizeFitter>();
                fitter.horizontalFit = fitter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
            }
            return gameObject;
        }

        public GameObject CreateButton(string text, Transform parent, Vector2 anchorMin, Vector2 anchorMax, Vector2 position, float width = 0f, float height = 0f)
        {
            GameObject button = CreateRect("Button", parent, anchorMin, anchorMax, position, width, height);
            button.AddComponent<Button>().targetGraphic = AddImage(button, "button");
            GameObject label = CreateRect("Text", button.transform, Vector2.zero, Vector2.one, Vector2.zero, 0f, 0f);
            AddText(label, text, AveriaSerifBold, 16, ValheimOrange);
            return button;
        }

        public GameObject CreateToggle(Transform parent, float width, float height)
        {
            GameObject toggle = CreateRect("Toggle", parent, new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0.5f), Vector2.zero, width, height);
            GameObject background = CreateRect("Background", toggle.transform, Vector2.zero, Vector2.one, Vector2.zero, 0f, 0f);
            GameObject checkmark = CreateRect("Checkmark", background.transform, Vector2.zero, Vector2.one, Vector2.zero, 0f, 0f);
            Toggle component = toggle.AddComponent<Toggle>();
            component.targetGraphic = AddImage(background, "checkbox");
            component.graphic = AddImage(checkmark, "checkbox_marker");
            return toggle;
        }
    }
}
