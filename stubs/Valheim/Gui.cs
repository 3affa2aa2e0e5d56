// Stand-in for Valheim's console, chat, text input, menus, inventory window, map and HUD (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;

public class GuiInputField : TMP_InputField
{
}

public class Terminal : MonoBehaviour
{
    public GuiInputField m_input;
    public List<string> m_chatBuffer = new List<string>();

    public virtual void Awake()
    {
        GameObject input = new GameObject("Input");
        input.transform.SetParent(transform);
        m_input = input.AddComponent<GuiInputField>();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InputText()
    {
        // This stub only echoes the typed text into m_chatBuffer and then "Unknown command". It
        // runs nothing, while the game's Terminal runs the typed text as a console command.
        AddString(m_input.text);
        AddString("Unknown command");
    }

    public void AddString(string text) => m_chatBuffer.Add(text);
}

public class Console : Terminal
{
    public static Console instance { get; set; }
    public bool m_visible;

    public override void Awake()
    {
        base.Awake();
        instance = this;
    }

    public static bool IsVisible() => instance && instance.m_visible;
}

public class Chat : Terminal
{
    public static Chat instance { get; set; }
    public bool m_hasFocus;

    public override void Awake()
    {
        base.Awake();
        instance = this;
    }

    public bool HasFocus() => m_hasFocus;
}

public class TextInput : MonoBehaviour
{
    public static TextInput instance { get; set; }
    public bool m_visible;
    public TextReceiver m_queuedSign;
    public string m_topic = "";
    public int m_charLimit;

    public void Awake() => instance = this;
    public static bool IsVisible() => instance && instance.m_visible;

    public void RequestText(TextReceiver sender, string topic, int charLimit)
    {
        // This stub only stores the receiver, topic and limit and sets m_visible, while the game
        // also opens the text input panel on screen.
        m_queuedSign = sender;
        m_topic = topic;
        m_charLimit = charLimit;
        m_visible = true;
    }

    public void Hide()
    {
        m_visible = false;
        m_queuedSign = null;
    }
}

public class Menu : MonoBehaviour
{
    public static Menu instance { get; set; }
    public bool m_visible;

    public void Awake() => instance = this;
    public static bool IsVisible() => instance && instance.m_visible;
}

public class StoreGui : MonoBehaviour
{
    public static StoreGui instance { get; set; }
    public bool m_visible;

    public void Awake() => instance = this;
    public static bool IsVisible() => instance && instance.m_visible;
}

public class InventoryGui : MonoBehaviour
{
    public static InventoryGui instance { get; set; }
    public bool m_visible;
    public Container m_currentContainer;

    public void Awake() => instance = this;
    public static bool IsVisible() => instance && instance.m_visible;

    public void Show(Container container, int activeGroup = 1)
    {
        // This stub ignores activeGroup and only sets m_visible and m_currentContainer, while the
        // game's Show also opens the inventory window.
        m_visible = true;
        m_currentContainer = container;
    }

    public void Hide()
    {
        m_visible = false;
        m_currentContainer = null;
    }
}

public class MessageHud : MonoBehaviour
{
    public enum MessageType
    {
        TopLeft = 1,
        Center = 2
    }

    public static MessageHud instance { get; set; }
    public string m_lastMessage = "";
    public List<string> m_messages = new List<string>();

    public void Awake() => instance = this;

    public void ShowMessage(MessageType type, string text, int amount = 0, Sprite icon = null)
    {
        // This stub ignores type and icon and only records the localized text, with " x" and the
        // amount added when the amount is positive. The game shows the message on the HUD.
        m_lastMessage = Localization.instance.Localize(text) + (amount > 0 ? " x" + amount : "");
        m_messages.Add(m_lastMessage);
    }
}

public class Hud : MonoBehaviour
{
    public static Hud instance { get; set; }

    public void Awake() => instance = this;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetFadeDuration(Player player)
    {
        if (player != null)
        {
            if (player.IsDead()) return 9.5f;
            if (player.IsSleeping()) return 3f;
        }
        return 1f;
    }
}

public class Minimap : MonoBehaviour
{
    public enum MapMode
    {
        Small = 1, Large
    }

    public enum PinType
    {
        Boss = 9
    }

    public class PinData
    {
        public string m_name;
        public PinType m_type;
        public Sprite m_icon;
        public Vector3 m_pos;
        public bool m_save;
        public long m_ownerID;
        public string m_author = "";
        public bool m_checked;
        public bool m_doubleSize;
        public RectTransform m_uiElement;
        public PinNameData m_NamePinData;
    }

    public class PinNameData
    {
        public PinNameData(PinData pin) => ParentPin = pin;
        public PinData ParentPin { get; }
        public TMP_Text PinNameText { get; set; }
        public GameObject PinNameGameObject { get; set; }
    }

    public static Minimap instance { get; set; }
    public MapMode m_mode = MapMode.Small;
    public List<PinData> m_pins = new List<PinData>();
    public RectTransform m_pinNameRootSmall;
    public RectTransform m_pinNameRootLarge;

    public void Awake()
    {
        instance = this;
        m_pinNameRootSmall = Root("PinNameRootSmall");
        m_pinNameRootLarge = Root("PinNameRootLarge");
    }

    RectTransform Root(string name)
    {
        RectTransform root = new GameObject(name).AddComponent<RectTransform>();
        root.SetParent(transform);
        return root;
    }

    public PinData AddPin(Vector3 pos, PinType type, string name, bool save, bool isChecked, long ownerID = 0L, string author = "")
    {
        PinData pin = new PinData { m_type = type, m_name = name, m_pos = pos, m_save = save, m_checked = isChecked, m_ownerID = ownerID, m_author = author };
        if (!string.IsNullOrEmpty(name)) pin.m_NamePinData = new PinNameData(pin);
        m_pins.Add(pin);
        return pin;
    }

    public void RemovePin(PinData pin)
    {
        DestroyPinMarker(pin);
        m_pins.Remove(pin);
    }

    public void CreateMapNamePin(PinData pin, RectTransform parent)
    {
        pin.m_NamePinData ??= new PinNameData(pin);
        GameObject nameObject = new GameObject("PinName");
        nameObject.transform.SetParent(parent);
        TMP_Text text = nameObject.AddComponent<TextMeshProUGUI>();
        text.text = Localization.instance.Localize(pin.m_name);
        pin.m_NamePinData.PinNameGameObject = nameObject;
        pin.m_NamePinData.PinNameText = text;
    }

    public void DestroyPinMarker(PinData pin)
    {
        if (pin.m_uiElement) Object.Destroy(pin.m_uiElement.gameObject);
        pin.m_uiElement = null;
        if (pin.m_NamePinData?.PinNameGameObject) Object.Destroy(pin.m_NamePinData.PinNameGameObject);
    }
}
