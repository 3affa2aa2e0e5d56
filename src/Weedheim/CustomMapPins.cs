/*
 * Attaches a component to a game object that keeps a boss-type, double-size, saved minimap pin at
 * the object's position. On Awake the component builds the pin and its name label, then adds the
 * pin to the minimap's pin list. Each LateUpdate moves the pin to the object, and OnDestroy
 * removes its marker and list entry. RegisterCustomPin adds the component and then assigns the
 * name and sprite fields.
 */
using System.IO;
using Jotunn.Managers;
using Jotunn.Utils;
using System.Collections.Generic;
using UnityEngine;
using BepInEx;

namespace Weedheim
{
    class CustomMapPins
    {
        public class CustomPinhandler : MonoBehaviour
        {
            public string pinName;
            public Sprite sprite;

            private Minimap.PinData pin;

            /// <summary>
            /// Evaluated when the component is created; Awake removes the component if this prefab
            /// is not in the cache.
            /// </summary>
            private GameObject lokiDealer = PrefabManager.Cache.GetPrefab<GameObject>("lokis_trading_place");

            public void Awake()
            {
                if (lokiDealer == null)
                {
                    // Leaves pin null, which is why OnDestroy checks pin before touching the
                    // minimap.
                    DestroyImmediate(this);
                    return;
                }

                pin = new();
                pin.m_type = Minimap.PinType.Boss;
                pin.m_name = pinName;
                pin.m_pos = transform.position;
                pin.m_icon = sprite;
                pin.m_save = true;
                pin.m_checked = false;
                pin.m_ownerID = 0;
                pin.m_doubleSize = true;

                // The label is parented under the large or small map's name root, depending on the
                // map mode at creation.
                RectTransform rectTransform = Minimap.instance.m_mode == Minimap.MapMode.Large
                ? Minimap.instance.m_pinNameRootLarge
                : Minimap.instance.m_pinNameRootSmall;
                pin.m_NamePinData = new Minimap.PinNameData(pin);

                Minimap.instance.CreateMapNamePin(pin, rectTransform);

                // Lets markup tags in the pin name render and keep their own colors.
                pin.m_NamePinData.PinNameText.richText = true;
                pin.m_NamePinData.PinNameText.overrideColorTags = false;

                Minimap.instance?.m_pins?.Add(pin);
            }

            public void LateUpdate()
            {
                // Runs every frame so the pin follows a moving object and is never left checked.
                pin.m_checked = false;
                pin.m_pos = transform.position;
            }

            public void OnDestroy()
            {
                if (pin is not null)
                {
                    // Only a pin whose UI marker exists has one to destroy.
                    if (pin.m_uiElement)
                    {
                        Minimap.instance.DestroyPinMarker(pin);
                    }

                    Minimap.instance?.m_pins?.Remove(pin);
                }
            }

            private static readonly char pds = Path.DirectorySeparatorChar;
            /// <summary>
            /// Folder path built from the config path, ending with a separator.
            /// </summary>
            public static readonly string WeedheimFolderPath = Paths.ConfigPath + pds + "Weedheim" + pds;
        }

        public static void RegisterCustomPin(GameObject go, string name, Sprite sprite)
        {
            CustomPinhandler pinhandler = go.AddComponent<CustomPinhandler>();
            pinhandler.pinName = name;
            pinhandler.sprite = sprite;
        }
    }
}
