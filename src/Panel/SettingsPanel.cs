/*
 * Builds, shows and hides an in-game settings window whose checkboxes read and write the mod's
 * MainConfig entries. TogglePanel builds the whole window on its first successful call and stores
 * it in the shared woodPanel field. Each call, including the first, then flips the window's
 * visibility and sets input blocking to match, while ClosePanel hides the window and releases
 * input. The build runs the header, the four section builders and the legend in a fixed order, and
 * every builder parents its elements to woodPanel. Each section adds a heading, a separator and a
 * two-column grid of checkboxes. Each checkbox starts from its config entry and is wired to a
 * setter that writes the new state straight back to that entry whenever it is clicked.
 */
using Jotunn.Managers;
using UnityEngine;
using UnityEngine.UI;

namespace Weedheim
{
    /// <summary>
    /// Holds only static members, and all window state lives in the static woodPanel field.
    /// </summary>
    class SettingsPanel
    {
        /// <summary>
        /// Root of the whole window, shared by every builder below. It stays null until TogglePanel
        /// builds it, and all titles, separators and toggles are parented to its transform, so none
        /// of the Create methods can run before it is assigned. Once built it is reused: hiding
        /// only deactivates it, and its children keep their state between openings.
        /// </summary>
        public static GameObject woodPanel;

        /// <summary>
        /// Colour for labels of settings that the bottom legend marks as needing a restart; the
        /// alpha is full.
        /// </summary>
        public static Color ValheimRed = new Color(1f, 0.3970588f, 0.3970588f, 1f);
        /// <summary>
        /// The channels are written on a 0–255 scale and divided by 255 because Unity's Color takes
        /// floats from 0 to 1; the final 255/255 is full opacity. The legend uses it for settings
        /// that take effect immediately.
        /// </summary>
        public static Color ValheimGreen = new Color(101f / 255f, 255f / 255f, 0.4309965f, 255f / 255f);

        /// <summary>
        /// Measures a label so CreateText can be given a box that fits the text, since every caller
        /// passes addContentSizeFitter false. Width is the sum of each character's advance at the
        /// given size, treating the whole string as one line. Height is one font size plus one more
        /// per line. For "General Settings" at size 25 the single line gives 25 + 1 × 25 = 50. If
        /// each of three characters advanced 12, the width would be 36.
        /// </summary>
        private static void GetTextWidthAndHeight(string text, Font font, int fontSize, out int width, out int height)
        {
            width = 0;
            height = 0;
            // Dynamic fonts only hold glyphs that were requested at a given size. Requesting the
            // whole string first lets GetCharacterInfo return real metrics for each character at
            // fontSize.
            font.RequestCharactersInTexture(text, fontSize);
            foreach (char c in text.ToCharArray())
            {
                font.GetCharacterInfo(c, out CharacterInfo charInfo, fontSize);
                // Newline characters are summed like any other character, so a multi-line string
                // reports the width of all its lines laid end to end.
                width += charInfo.advance;
            }
            // Split always yields at least one piece, so an empty string still gets a height of 2
            // × fontSize with a width of 0. Two lines at size 20 give 20 + 2 × 20 = 60.
            height = fontSize + text.Split('\n').Length * fontSize;
        }

        /// <summary>
        /// Entry point for showing and hiding the window. The first call builds everything if
        /// GUIManager is ready, and later calls reuse the same object. Every call that gets past
        /// the checks ends by flipping visibility and matching the input block to it.
        /// </summary>
        public static void TogglePanel()
        {
            // Unity's overloaded bool test treats a destroyed panel the same as an unassigned one.
            // If the window object is destroyed elsewhere, the next call builds a fresh one.
            if (!woodPanel) // if there is no GUIPanel.. build panel
            {
                // check GUIManager and other instances
                if (GUIManager.Instance == null)
                {
                    Jotunn.Logger.LogError("GUIManager instance is null");
                    // Returning before assignment leaves woodPanel null, so a later call retries
                    // the whole build instead of toggling a half-made window.
                    return;
                }
                // CreateWoodpanel is given this canvas as its parent. Without it there is nothing
                // to attach the window to, so the build is abandoned the same way, with woodPanel
                // still null.
                if (!GUIManager.CustomGUIFront) //custom GUI front is null.
                {
                    Jotunn.Logger.LogError("GUIManager CustomGUI is null");
                    return;
                }
                // The window is 1200 × 700, centred on the screen and fixed in place. Elements in
                // the left half are measured from its top-left corner and those in the right half
                // from its top-right corner, so the centre line sits 600 from either edge.
                woodPanel = GUIManager.Instance.CreateWoodpanel(
                    parent: GUIManager.CustomGUIFront.transform,
                    anchorMin: new Vector2(0.5f, 0.5f),
                    anchorMax: new Vector2(0.5f, 0.5f),
                    position: new Vector2(0, 0),
                    width: 1200,
                    height: 700,
                    draggable: false);
                // The window is created hidden so that the visibility flip below turns it on. As a
                // result, the first successful call opens the window instead of closing it.
                woodPanel.SetActive(false);

                // Create panel elements
                CreatePanelSeperator("panelsepcenter", new Vector2(4, 550), new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0, -20));
                // The vertical centre divider is added first: it is 4 wide, 550 tall and 20 below
                // centre. Unity UI draws later siblings over earlier ones, so everything built
                // after it is painted on top. The sections then follow in order: header, the two
                // left-hand sections, the two right-hand sections, and the legend.
                CreatePanelTop();
                CreateGeneralSection();
                CreateCreatureSection();
                CreateWardSection();
                CreateCampsiteSection();
                CreatePanelBottom();
            }

            // toggle visibility of GUIPanel
            bool isActive = !woodPanel.activeSelf;
            // activeSelf is the panel's own flag, so a freshly built, inactive panel flips to true
            // here. The same value drives BlockInput, so player input is blocked while the window
            // is shown and released when this method hides it.
            woodPanel.SetActive(isActive);

            // block input
            GUIManager.BlockInput(isActive);
        }


        /// <summary>
        /// Adds the window heading and the close button along the top edge. Both are anchored to
        /// the panel's top, so they stay in place relative to the window at any resolution.
        /// </summary>
        public static void CreatePanelTop()
        {
            // Title
            Font menuFont = GUIManager.Instance.NorseBold;
            string titleText = "Weedheim Quick Settings";
            // At size 35 the single-line title is measured as 35 + 1 × 35 = 70 tall. Its width is
            // the sum of the glyph advances, and it is centred 60 below the top edge.
            GetTextWidthAndHeight(titleText, menuFont, 35, out int width, out int height);
            GUIManager.Instance.CreateText(
                text: titleText,
                parent: woodPanel.transform,
                anchorMin: new Vector2(0.5f, 1f),
                anchorMax: new Vector2(0.5f, 1f),
                position: new Vector2(0, -60),
                font: menuFont,
                fontSize: 35,
                color: GUIManager.Instance.ValheimOrange,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);

            // X closebutton 
            GameObject closeButton = GUIManager.Instance.CreateButton(
               text: "X",
               parent: woodPanel.transform,
               anchorMin: new Vector2(1, 1),
               anchorMax: new Vector2(1, 1),
               position: new Vector2(-45, -45),
               width: 40,
               height: 40);

            // closeButton action
            Button closeButtonComponent = closeButton.GetComponent<Button>();
            // The X button is 40 × 40 and centred 45 in from the top-right corner, so it stays
            // fully inside the frame.
            closeButtonComponent.onClick.AddListener(() =>
            {
                // Going through ClosePanel, instead of only deactivating the window, also releases
                // the input block. The panel object is kept, so the next TogglePanel call finds it
                // already built and simply shows it again.
                ClosePanel();
            });
        }

        /// <summary>
        /// Adds the colour legend along the bottom edge: three fixed 400 × 18 labels at size 16,
        /// centred 30 above the bottom and at −250, 20 and 450 from the bottom-centre anchor. These
        /// sizes are fixed, not measured. Each toggle's label colour is the only place the window
        /// tells the player which of these three cases applies to that setting.
        /// </summary>
        public static void CreatePanelBottom()
        {
            // REQUIRES RESTART subtitle
            GUIManager.Instance.CreateText(
                text: "(Red = Restart Required)",
                parent: woodPanel.transform,
                anchorMin: new Vector2(0.5f, 0f),
                anchorMax: new Vector2(0.5f, 0f),
                position: new Vector2(-250, 30),
                font: GUIManager.Instance.AveriaSerifBold,
                fontSize: 16,
                color: ValheimRed,
                outline: true,
                outlineColor: Color.black,
                width: 400,
                height: 18,
                addContentSizeFitter: false);

            // UN-EQUIP/RE-EQUIP subtitle
            GUIManager.Instance.CreateText(
                text: "(Beige = Un-equip/Re-equip or Destroy/Rebuild)",
                parent: woodPanel.transform,
                anchorMin: new Vector2(0.5f, 0f),
                anchorMax: new Vector2(0.5f, 0f),
                position: new Vector2(20, 30),
                font: GUIManager.Instance.AveriaSerifBold,
                fontSize: 16,
                color: GUIManager.Instance.ValheimBeige,
                outline: true,
                outlineColor: Color.black,
                width: 400,
                height: 18,
                addContentSizeFitter: false);

            // IMMEDIATE EFFECT subtitle
            GUIManager.Instance.CreateText(
                text: "(Green = Immediate Effect)",
                parent: woodPanel.transform,
                anchorMin: new Vector2(0.5f, 0f),
                anchorMax: new Vector2(0.5f, 0f),
                position: new Vector2(450, 30),
                font: GUIManager.Instance.AveriaSerifBold,
                fontSize: 16,
                color: ValheimGreen,
                outline: true,
                outlineColor: Color.black,
                width: 400,
                height: 18,
                addContentSizeFitter: false);
        }

        /// <summary>
        /// Builds a divider image under woodPanel. sizeDelta gives its length and thickness, for
        /// example 256 × 4 for a horizontal line under a section heading or 4 × 550 for the
        /// vertical centre line. The anchors and anchoredPosition place it the same way the section
        /// headings are placed. The name argument only names the GameObject.
        /// </summary>
        public static void CreatePanelSeperator(string panelseperator, Vector2 sizeDelta, Vector2 anchorMin, Vector2 anchorMax, Vector2 anchoredPosition)
        {
            GameObject panelSeperator = new GameObject(panelseperator);

            // A new GameObject starts with a plain Transform. Adding a RectTransform replaces it
            // so that the anchor and size fields below exist.
            RectTransform rectTransform = panelSeperator.AddComponent<RectTransform>();
            rectTransform.transform.SetParent(woodPanel.transform);
            // SetParent keeps world scale by default, which can leave a local scale other than one
            // under a scaled canvas. Resetting to one makes sizeDelta count in the panel's own
            // units.
            rectTransform.localScale = Vector3.one;
            rectTransform.sizeDelta = sizeDelta;
            rectTransform.anchorMin = anchorMin;
            rectTransform.anchorMax = anchorMax;
            rectTransform.anchoredPosition = anchoredPosition;

            Image image = panelSeperator.AddComponent<Image>();
            // Takes the separator sprite from GUIManager's sprite lookup by name, and the Image
            // stretches it to the rect's size.
            image.sprite = GUIManager.Instance.GetSprite("panel_separator");

            panelSeperator.transform.SetParent(woodPanel.transform);
        }

        /// <summary>
        /// Positions a toggle that already exists and hangs a measured label to its left. The
        /// toggle keeps the parent it was created with; only its anchors and position change. The
        /// label is a child of the toggle, so it moves and hides along with it.
        /// </summary>
        public static void CreateSettingToggle(GameObject toggleSetting, Vector2 anchorMin, Vector2 anchorMax, Vector2 anchoredPosition, string textLabel, Color settingColor)
        {
            GameObject toggleSettings = toggleSetting;

            // This sizeDelta is the toggle's own box. It is used below to clear the toggle's left
            // edge and to line up the top edges.
            RectTransform rectTransform = toggleSettings.GetComponent<RectTransform>();
            rectTransform.anchorMin = anchorMin;
            rectTransform.anchorMax = anchorMax;
            rectTransform.anchoredPosition = anchoredPosition;

            Font menuFont = GUIManager.Instance.AveriaSerifBold;

            // At size 20 a one-line label is 20 + 1 × 20 = 40 tall, and its width is the sum of
            // the glyph advances.
            GetTextWidthAndHeight(textLabel, menuFont, 20, out int width, out int height);

            // The label is anchored at the toggle's centre. Its x puts the label's right edge 10
            // units left of the toggle's left edge, and its y lines up the two top edges. For a
            // 200 × 40 label beside a 24 × 24 toggle, x = −100 − 12 − 10 = −122, so the label
            // spans −222 to −22, and y = −20 + 12 = −8, so its top is at −8 + 20 = 12, the
            // toggle's top. width / 2 is integer division, so an odd width such as 201 gives 100.
            GUIManager.Instance.CreateText(
                text: textLabel,
                parent: toggleSettings.transform,
                anchorMin: new Vector2(0.5f, 0.5f),
                anchorMax: new Vector2(0.5f, 0.5f),
                position: new Vector2(-(width / 2) - (rectTransform.sizeDelta[0] / 2) - 10, -(height / 2) + rectTransform.sizeDelta[1] / 2),
                font: menuFont,
                fontSize: 20,
                color: settingColor,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);
        }

        /// <summary>
        /// Hides the window and releases input without destroying anything. If the window was never
        /// built or has been destroyed, the method does nothing, so the close button and any other
        /// caller can use it whether or not TogglePanel has run.
        /// </summary>
        public static void ClosePanel()
        {
            if (woodPanel)
            {
                woodPanel.SetActive(false);
                // Input is unblocked whenever the panel exists, even if the panel was already
                // hidden.
                GUIManager.BlockInput(false);
            }
        }

        // General Settings
        private static void CreateGeneralSection()
        {
            // Title
            Font menuFont = GUIManager.Instance.NorseBold;
            // All four section builders follow this pattern: a Norse-font heading at size 25, then
            // a 256 × 4 separator 20 below it at the same x. The General section uses the top-left
            // anchor, 300 in from the left and 110 down.
            string titleText = "General Settings";
            // The heading's height comes out as 25 + 1 × 25 = 50, and its width is the sum of the
            // glyph advances.
            GetTextWidthAndHeight(titleText, menuFont, 25, out int width, out int height);
            GUIManager.Instance.CreateText(
                text: titleText,
                parent: woodPanel.transform,
                anchorMin: new Vector2(0f, 1f),
                anchorMax: new Vector2(0f, 1f),
                position: new Vector2(300, -110),
                font: menuFont,
                fontSize: 25,
                color: GUIManager.Instance.ValheimOrange,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);

            // panel seperator
            CreatePanelSeperator("panelsepgeneral", new Vector2(256, 4), new Vector2(0f, 1f), new Vector2(0f, 1f), new Vector2(300, -130));

            // general settings toggle
            CreateEnableLogo();
            // Every builder fixes its own position, so reordering these calls changes only the
            // sibling draw order, not the layout. The grid reads left to right, then down, with
            // rows 35 units apart from −170 to −345.
            CreateEnableTimer();
            CreateDisableRoof();
            CreateNeedCultivated();
            CreateMushroomConsumable();
            CreateTrippingVFX();
            CreateStonedVFX();
            CreateGoblinTextures();
            CreateEnableWishbone();
            CreateEnableDemister();
            CreateEnablePouch();
        }

        /// <summary>
        /// First cell of the General grid: the left column, 290 from the left edge, in the first
        /// row, 170 down. It is backed by the enableLogo entry, which uses the mod's On/Off enum
        /// instead of a bool. Its label uses the restart colour.
        /// </summary>
        private static void CreateEnableLogo()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            // Makes the toggle active no matter what state CreateToggle returned it in.
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleLogo = toggleSetting.GetComponent<Toggle>();
            // Only On checks the box; any other value of the enum leaves it unchecked. This runs
            // before the listener is attached, so setting isOn here fires onValueChanged with
            // nobody listening, and the entry is not rewritten while the window is being built.
            if (MainConfig.enableLogo.Value == MainConfig.Toggle.On)
                toggleLogo.isOn = true;
            else
                toggleLogo.isOn = false;

            // toggle label text
            string textLabel = "Enable Weedheim Logo:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -170),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleLogo.onValueChanged.AddListener(delegate (bool value)
            {
                // The handler ignores its bool argument and reads the toggle again, which already
                // holds the new value when onValueChanged fires. The lambda captures this method's
                // local Toggle, so each handler stays bound to its own checkbox.
                SetEnableLogo(toggleLogo);
            });
        }

        /// <summary>
        /// Right-hand cell of the General grid's first row, 570 from the left edge and 170 down. It
        /// reads and writes enableGrowTimer through the On/Off enum, with a restart-coloured label.
        /// </summary>
        private static void CreateEnableTimer()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTimer = toggleSetting.GetComponent<Toggle>();
            // Same enum-to-checkbox mapping as the logo toggle: anything other than On shows as
            // unchecked.
            if (MainConfig.enableGrowTimer.Value == MainConfig.Toggle.On)
                toggleTimer.isOn = true;
            else
                toggleTimer.isOn = false;

            // toggle label text
            string textLabel = "Enable Grow Timer:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -170),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleTimer.onValueChanged.AddListener(delegate (bool value)
            {
                // Each click passes the checkbox to SetEnableTimer, which turns its state back
                // into the enum.
                SetEnableTimer(toggleTimer);
            });
        }

        /// <summary>
        /// Second row, left column, at (290, −205), 35 below the first row. It is backed by the
        /// disableRoofCheck enum entry, and its label is restart-coloured.
        /// </summary>
        private static void CreateDisableRoof()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleRoof = toggleSetting.GetComponent<Toggle>();
            // The box is checked only when disableRoofCheck holds On. Because the listener is
            // attached later, seeding the box here does not write to the entry.
            if (MainConfig.disableRoofCheck.Value == MainConfig.Toggle.On)
                toggleRoof.isOn = true;
            else
                toggleRoof.isOn = false;

            // toggle label text
            string textLabel = "Disable Roof Check:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -205),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleRoof.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change goes to SetDisableRoof, which stores On or Off to match.
                SetDisableRoof(toggleRoof);
            });
        }

        /// <summary>
        /// Second row, right column, at (570, −205). It reads and writes the needCultivated enum
        /// entry, with a restart-coloured label.
        /// </summary>
        private static void CreateNeedCultivated()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleCultivated = toggleSetting.GetComponent<Toggle>();
            // The box is checked only when the entry is On; any other value shows as unchecked.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
                toggleCultivated.isOn = true;
            else
                toggleCultivated.isOn = false;

            // toggle label text
            string textLabel = "Cultivated Ground Only:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -205),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleCultivated.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change goes to SetNeedCultivated, which stores On for checked and Off for
                // unchecked.
                SetNeedCultivated(toggleCultivated);
            });
        }

        /// <summary>
        /// Third row, left column, at (290, −240). Its state is stored in the mushroomConsumable
        /// enum entry through SetEnableMushroom, and its label uses the restart colour.
        /// </summary>
        private static void CreateMushroomConsumable()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleMushroom = toggleSetting.GetComponent<Toggle>();
            // The box is checked only when mushroomConsumable holds On; the entry is read once,
            // when the window is built.
            if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                toggleMushroom.isOn = true;
            else
                toggleMushroom.isOn = false;

            // toggle label text
            string textLabel = "Consumable Mushrooms:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -240),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleMushroom.onValueChanged.AddListener(delegate (bool value)
            {
                // The setter's name differs from the entry's, but it writes mushroomConsumable.
                SetEnableMushroom(toggleMushroom);
            });
        }

        /// <summary>
        /// Third row, right column, at (570, −240). It is backed by the trippingVFX enum entry, and
        /// its label is restart-coloured.
        /// </summary>
        private static void CreateTrippingVFX()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTripping = toggleSetting.GetComponent<Toggle>();
            // The checkbox state comes from trippingVFX at build time only; later changes made to
            // the entry outside this window do not update the box.
            if (MainConfig.trippingVFX.Value == MainConfig.Toggle.On)
                toggleTripping.isOn = true;
            else
                toggleTripping.isOn = false;

            // toggle label text
            string textLabel = "Enable Tripping VFX:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -240),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleTripping.onValueChanged.AddListener(delegate (bool value)
            {
                // Each click stores the new state through SetTrippingVFX.
                SetTrippingVFX(toggleTripping);
            });
        }

        /// <summary>
        /// Fourth row, left column, at (290, −275). It reads and writes the stonedVFX enum entry
        /// through SetEnableStonedVFX, with a restart-coloured label.
        /// </summary>
        private static void CreateStonedVFX()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleStoned = toggleSetting.GetComponent<Toggle>();
            // The box is checked only when stonedVFX holds On.
            if (MainConfig.stonedVFX.Value == MainConfig.Toggle.On)
                toggleStoned.isOn = true;
            else
                toggleStoned.isOn = false;

            // toggle label text
            string textLabel = "Enable Stoned VFX:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -275),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleStoned.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change goes to SetEnableStonedVFX, which writes On or Off back to
                // stonedVFX.
                SetEnableStonedVFX(toggleStoned);
            });
        }

        /// <summary>
        /// Fourth row, right column, at (570, −275). It is backed by the goblinTextures enum entry
        /// and is the last General toggle that uses the On/Off enum.
        /// </summary>
        private static void CreateGoblinTextures()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleGoblin = toggleSetting.GetComponent<Toggle>();
            // The box is checked only when goblinTextures holds On.
            if (MainConfig.goblinTextures.Value == MainConfig.Toggle.On)
                toggleGoblin.isOn = true;
            else
                toggleGoblin.isOn = false;

            // toggle label text
            string textLabel = "Enable Goblin Textures:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -275),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleGoblin.onValueChanged.AddListener(delegate (bool value)
            {
                // Each click passes this checkbox to SetGoblinTextures.
                SetGoblinTextures(toggleGoblin);
            });
        }


        /// <summary>
        /// Fifth row, left column, at (290, −310). Unlike the General toggles above it,
        /// enableWishbone is a plain bool, so it is copied straight into isOn. Its label uses the
        /// beige colour, which the legend assigns to settings that need an un-equip and re-equip.
        /// </summary>
        private static void CreateEnableWishbone()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleWishbone = toggleSetting.GetComponent<Toggle>();
            // A direct copy with no mapping. As elsewhere, it runs before the listener exists, so
            // nothing is written back during the build.
            toggleWishbone.isOn = MainConfig.enableWishbone.Value;

            // toggle label text
            string textLabel = "Enable Belt Wishbone:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -310),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleWishbone.onValueChanged.AddListener(delegate (bool value)
            {
                // The handler hands the checkbox to SetEnableWishbone, which copies isOn back into
                // the bool entry.
                SetEnableWishbone(toggleWishbone);
            });
        }

        /// <summary>
        /// Fifth row, right column, at (570, −310). It is backed by the enableDemister bool, with a
        /// beige label.
        /// </summary>
        private static void CreateEnableDemister()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleDemister = toggleSetting.GetComponent<Toggle>();
            // The bool is copied straight into the checkbox.
            toggleDemister.isOn = MainConfig.enableDemister.Value;

            // toggle label text
            string textLabel = "Enable Belt Demister:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -310),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleDemister.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableDemister.
                SetEnableDemister(toggleDemister);
            });
        }

        /// <summary>
        /// Sixth row, left column, at (290, −345). The General section has eleven toggles, so this
        /// one is alone in its row and the right-hand cell stays empty. It is backed by the
        /// enableWeedPouch bool, with a beige label.
        /// </summary>
        private static void CreateEnablePouch()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle togglePouch = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableWeedPouch exactly, because both are bools.
            togglePouch.isOn = MainConfig.enableWeedPouch.Value;

            // toggle label text
            string textLabel = "Enable Belt Pouch:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -345),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            togglePouch.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnablePouch.
                SetEnablePouch(togglePouch);
            });
        }


        /// <summary>
        /// Turns the checkbox into the enum: checked writes On and unchecked writes Off, so this
        /// window only ever leaves the entry at one of those two values. The window keeps no copy
        /// of its own, so the config entry is the only store.
        /// </summary>
        private static void SetEnableLogo(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.enableLogo.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.enableLogo.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// The same On/Off mapping for enableGrowTimer. It runs on every change of the timer
        /// checkbox.
        /// </summary>
        private static void SetEnableTimer(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.enableGrowTimer.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.enableGrowTimer.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Checked stores On in disableRoofCheck and unchecked stores Off.
        /// </summary>
        private static void SetDisableRoof(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.disableRoofCheck.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.disableRoofCheck.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Writes On or Off to needCultivated to match the checkbox.
        /// </summary>
        private static void SetNeedCultivated(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.needCultivated.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.needCultivated.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Writes On or Off to mushroomConsumable to match the checkbox.
        /// </summary>
        private static void SetEnableMushroom(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.mushroomConsumable.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.mushroomConsumable.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Writes On or Off to trippingVFX to match the checkbox.
        /// </summary>
        private static void SetTrippingVFX(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.trippingVFX.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.trippingVFX.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Writes On or Off to stonedVFX to match the checkbox.
        /// </summary>
        private static void SetEnableStonedVFX(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.stonedVFX.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.stonedVFX.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Writes On or Off to goblinTextures to match the checkbox; it is the last enum-based
        /// setter.
        /// </summary>
        private static void SetGoblinTextures(Toggle toggle)
        {
            if (toggle.isOn == true) // set value on
            {
                MainConfig.goblinTextures.Value = MainConfig.Toggle.On;
            }
            else  // set value off
            {
                MainConfig.goblinTextures.Value = MainConfig.Toggle.Off;
            }
        }

        /// <summary>
        /// Bool entries take isOn as it is, so no mapping is needed.
        /// </summary>
        private static void SetEnableWishbone(Toggle toggle)
        {
            MainConfig.enableWishbone.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableDemister.
        /// </summary>
        private static void SetEnableDemister(Toggle toggle)
        {
            MainConfig.enableDemister.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableWeedPouch.
        /// </summary>
        private static void SetEnablePouch(Toggle toggle)
        {
            MainConfig.enableWeedPouch.Value = toggle.isOn;
        }



        // Creature Section
        private static void CreateCreatureSection()
        {
            // Title
            Font menuFont = GUIManager.Instance.NorseBold;
            // The Creature heading sits 300 below the General heading, at −410 against −110, which
            // leaves room for the General rows that end at −345. Its separator follows at −430, 20
            // below the heading, like every other section.
            string titleText = "Creature Settings";
            // The heading is measured at size 25, so it is 50 tall.
            GetTextWidthAndHeight(titleText, menuFont, 25, out int width, out int height);
            GUIManager.Instance.CreateText(
                text: titleText,
                parent: woodPanel.transform,
                anchorMin: new Vector2(0f, 1f),
                anchorMax: new Vector2(0f, 1f),
                position: new Vector2(300, -410),
                font: menuFont,
                fontSize: 25,
                color: GUIManager.Instance.ValheimOrange,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);

            // panel seperator
            CreatePanelSeperator("panelsepcreature", new Vector2(256, 4), new Vector2(0f, 1f), new Vector2(0f, 1f), new Vector2(300, -430));
 
            // creature settings toggle
            CreateEnableTroll();
            CreateEnableNeck();
            CreateEnableMossy();
            CreateEnableLeech();
            CreateEnableLox();
            CreateEnableTick();
            // Golem is the seventh creature toggle, so it sits alone in the fourth row at −575,
            // the lowest row in the window.
            CreateEnableGolem();
        }

        /// <summary>
        /// First creature row, left column, at (290, −470). It is backed by the enableTroll bool,
        /// and its label uses the restart colour, as all the creature toggles do.
        /// </summary>
        private static void CreateEnableTroll()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTroll = toggleSetting.GetComponent<Toggle>();
            // The bool is copied straight into the checkbox before any listener is attached.
            toggleTroll.isOn = MainConfig.enableTroll.Value;

            // toggle label text
            string textLabel = "Enable Rasta Troll:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -470),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleTroll.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableTroll.
                SetEnableTroll(toggleTroll);
            });
        }

        /// <summary>
        /// First creature row, right column, at (570, −470). It reads and writes the enableNeck
        /// bool.
        /// </summary>
        private static void CreateEnableNeck()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleNeck = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableNeck at build time.
            toggleNeck.isOn = MainConfig.enableNeck.Value;

            // toggle label text
            string textLabel = "Enable Stoned Neck:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -470),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleNeck.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableNeck.
                SetEnableNeck(toggleNeck);
            });
        }

        /// <summary>
        /// Second creature row, left column, at (290, −505). The toggle reads and writes the
        /// enableMosquito entry, through SetEnableMossy.
        /// </summary>
        private static void CreateEnableMossy()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleMossy = toggleSetting.GetComponent<Toggle>();
            // The starting state comes from enableMosquito.
            toggleMossy.isOn = MainConfig.enableMosquito.Value;

            // toggle label text
            string textLabel = "Enable Stoned Mossy:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -505),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleMossy.onValueChanged.AddListener(delegate (bool value)
            {
                // SetEnableMossy writes the new state back to enableMosquito.
                SetEnableMossy(toggleMossy);
            });
        }

        /// <summary>
        /// Second creature row, right column, at (570, −505). It is backed by the enableLeech bool.
        /// </summary>
        private static void CreateEnableLeech()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleLeech = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableLeech at build time.
            toggleLeech.isOn = MainConfig.enableLeech.Value;

            // toggle label text
            string textLabel = "Enable Stoned Leech:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -505),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleLeech.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableLeech.
                SetEnableLeech(toggleLeech);
            });
        }

        /// <summary>
        /// Third creature row, left column, at (290, −540). It is backed by the enableLox bool.
        /// </summary>
        private static void CreateEnableLox()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleLox = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableLox at build time.
            toggleLox.isOn = MainConfig.enableLox.Value;

            // toggle label text
            string textLabel = "Enable Stoned Lox:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -540),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleLox.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableLox.
                SetEnableLox(toggleLox);
            });
        }

        /// <summary>
        /// Third creature row, right column, at (570, −540). It is backed by the enableTick bool.
        /// </summary>
        private static void CreateEnableTick()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTick = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableTick at build time.
            toggleTick.isOn = MainConfig.enableTick.Value;

            // toggle label text
            string textLabel = "Enable Stoned Tick:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(570, -540),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleTick.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableTick.
                SetEnableTick(toggleTick);
            });
        }

        /// <summary>
        /// Fourth creature row, left column, at (290, −575), with no partner on the right. It is
        /// backed by the enableGolem bool.
        /// </summary>
        private static void CreateEnableGolem()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleGolem = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableGolem at build time.
            toggleGolem.isOn = MainConfig.enableGolem.Value;

            // toggle label text
            string textLabel = "Enable Stoned Golem:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(0, 1),
                anchorMax: new Vector2(0, 1),
                anchoredPosition: new Vector2(290, -575),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleGolem.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableGolem.
                SetEnableGolem(toggleGolem);
            });
        }

        /// <summary>
        /// Copies the checkbox state into enableTroll.
        /// </summary>
        private static void SetEnableTroll(Toggle toggle)
        {
            MainConfig.enableTroll.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableNeck.
        /// </summary>
        private static void SetEnableNeck(Toggle toggle)
        {
            MainConfig.enableNeck.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableMosquito.
        /// </summary>
        private static void SetEnableMossy(Toggle toggle)
        {
            MainConfig.enableMosquito.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableLeech.
        /// </summary>
        private static void SetEnableLeech(Toggle toggle)
        {
            MainConfig.enableLeech.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableLox.
        /// </summary>
        private static void SetEnableLox(Toggle toggle)
        {
            MainConfig.enableLox.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableTick.
        /// </summary>
        private static void SetEnableTick(Toggle toggle)
        {
            MainConfig.enableTick.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableGolem.
        /// </summary>
        private static void SetEnableGolem(Toggle toggle)
        {
            MainConfig.enableGolem.Value = toggle.isOn;
        }


        // Ward Settings
        private static void CreateWardSection()
        {
            // Title
            Font menuFont = GUIManager.Instance.NorseBold;
            // The right-hand headings mirror the left ones. They are anchored to the top-right
            // corner and placed 300 in from the right edge, which in a 1200-wide window is 900
            // from the left edge. This one is at the same height as the General heading.
            string titleText = "Portal/Ward Settings";
            // Measured at size 25, like the other section headings, so it is 50 tall.
            GetTextWidthAndHeight(titleText, menuFont, 25, out int width, out int height);
            GUIManager.Instance.CreateText(
                text: titleText,
                parent: woodPanel.transform,
                anchorMin: new Vector2(1f, 1f),
                anchorMax: new Vector2(1f, 1f),
                position: new Vector2(-300, -110),
                font: menuFont,
                fontSize: 25,
                color: GUIManager.Instance.ValheimOrange,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);

            // panel seperator
            CreatePanelSeperator("panelsepward", new Vector2(256, 4), new Vector2(1f, 1f), new Vector2(1f, 1f), new Vector2(-300, -130));

            // ward settings toggle
            CreateEnablePortal();
            CreateEnableWard();
            CreateEnableMarker();
            CreateDisableFlash();
            CreateSupressSpawn();
            CreateRaidProtection();
            CreatePassiveRepair();
            CreatePermitEveryone();
            CreateTamedProtection();
            CreateRainProtection();
            CreatePlantProtection();
            // The twelve ward toggles fill six full rows, from −170 to −345, level with the
            // General rows on the left.
            CreateTrapProtection();
        }

        /// <summary>
        /// First cell of the right-hand grid. Toggles here are anchored at the top-right corner, so
        /// negative x moves them left: the two columns sit 320 and 40 in from the right edge. This
        /// one is at (−320, −170), is backed by enableStonerPortal, and has a restart-coloured
        /// label.
        /// </summary>
        private static void CreateEnablePortal()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle togglePortal = toggleSetting.GetComponent<Toggle>();
            // The bool is copied straight into the checkbox before the listener is attached.
            togglePortal.isOn = MainConfig.enableStonerPortal.Value;

            // toggle label text
            string textLabel = "Enable Stoner Portals:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -170),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            togglePortal.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnablePortal.
                SetEnablePortal(togglePortal);
            });
        }

        /// <summary>
        /// First row, right column, at (−40, −170). It is backed by enableCrystalWard and is the
        /// last ward toggle in the restart colour.
        /// </summary>
        private static void CreateEnableWard()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleWard = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors enableCrystalWard at build time.
            toggleWard.isOn = MainConfig.enableCrystalWard.Value;

            // toggle label text
            string textLabel = "Enable Crystal Wards:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -170),
                textLabel: textLabel,
                settingColor: ValheimRed
                );

            // toggle action
            toggleWard.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableWard.
                SetEnableWard(toggleWard);
            });
        }

        /// <summary>
        /// Second row, left column, at (−320, −205). From here on every ward toggle uses the beige
        /// colour. It is backed by showAreaMarker.
        /// </summary>
        private static void CreateEnableMarker()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleMarker = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors showAreaMarker at build time.
            toggleMarker.isOn = MainConfig.showAreaMarker.Value;

            // toggle label text
            string textLabel = "Show Ward Marker:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -205),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleMarker.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetEnableMarker.
                SetEnableMarker(toggleMarker);
            });
        }

        /// <summary>
        /// Second row, right column, at (−40, −205). It is backed by disableFlash, and a checked
        /// box stores true with no inversion.
        /// </summary>
        private static void CreateDisableFlash()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleFlash = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors disableFlash at build time.
            toggleFlash.isOn = MainConfig.disableFlash.Value;

            // toggle label text
            string textLabel = "Disable Ward Flash:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -205),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleFlash.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetDisableFlash.
                SetDisableFlash(toggleFlash);
            });
        }

        /// <summary>
        /// Third row, left column, at (−320, −240). It is backed by supressSpawnInRange.
        /// </summary>
        private static void CreateSupressSpawn()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleSupress = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors supressSpawnInRange at build time.
            toggleSupress.isOn = MainConfig.supressSpawnInRange.Value;

            // toggle label text
            string textLabel = "Supress Mob Spawn:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -240),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleSupress.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetSupressSpawn.
                SetSupressSpawn(toggleSupress);
            });
        }

        /// <summary>
        /// Third row, right column, at (−40, −240). It is backed by sittingRaidProtection.
        /// </summary>
        private static void CreateRaidProtection()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleRaid = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors sittingRaidProtection at build time.
            toggleRaid.isOn = MainConfig.sittingRaidProtection.Value;

            // toggle label text
            string textLabel = "Enable Raid Protection:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -240),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleRaid.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetRaidProtection.
                SetRaidProtection(toggleRaid);
            });
        }

        /// <summary>
        /// Fourth row, left column, at (−320, −275). It is backed by wardPassiveRepair.
        /// </summary>
        private static void CreatePassiveRepair()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleRepair = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors wardPassiveRepair at build time.
            toggleRepair.isOn = MainConfig.wardPassiveRepair.Value;

            // toggle label text
            string textLabel = "Enable Passive Repair:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -275),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleRepair.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetPassiveRepair.
                SetPassiveRepair(toggleRepair);
            });
        }

        /// <summary>
        /// Fourth row, right column, at (−40, −275). It is backed by permitEveryone.
        /// </summary>
        private static void CreatePermitEveryone()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle togglePermit = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors permitEveryone at build time.
            togglePermit.isOn = MainConfig.permitEveryone.Value;

            // toggle label text
            string textLabel = "Enable Permit Everyone:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -275),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            togglePermit.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetPermitEveryone.
                SetPermitEveryone(togglePermit);
            });
        }

        /// <summary>
        /// Fifth row, left column, at (−320, −310). It is backed by tamedProtection.
        /// </summary>
        private static void CreateTamedProtection()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTamedP = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors tamedProtection at build time.
            toggleTamedP.isOn = MainConfig.tamedProtection.Value;

            // toggle label text
            string textLabel = "Enable Tamed Protection:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -310),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleTamedP.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetTamedProtection.
                SetTamedProtection(toggleTamedP);
            });
        }

        /// <summary>
        /// Fifth row, right column, at (−40, −310). It is backed by wardRainProtection.
        /// </summary>
        private static void CreateRainProtection()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleRainP = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors wardRainProtection at build time.
            toggleRainP.isOn = MainConfig.wardRainProtection.Value;

            // toggle label text
            string textLabel = "Enable Rain Protection:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -310),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleRainP.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetRainProtection.
                SetRainProtection(toggleRainP);
            });
        }

        /// <summary>
        /// Sixth row, left column, at (−320, −345). It is backed by wardPlantProtection.
        /// </summary>
        private static void CreatePlantProtection()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle togglePlantP = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors wardPlantProtection at build time.
            togglePlantP.isOn = MainConfig.wardPlantProtection.Value;

            // toggle label text
            string textLabel = "Enable Plant Protection:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -345),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            togglePlantP.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetPlantProtection.
                SetPlantProtection(togglePlantP);
            });
        }

        /// <summary>
        /// Sixth row, right column, at (−40, −345), the last ward cell. It is backed by
        /// wardTrapProtection.
        /// </summary>
        private static void CreateTrapProtection()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTrapP = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors wardTrapProtection at build time.
            toggleTrapP.isOn = MainConfig.wardTrapProtection.Value;

            // toggle label text
            string textLabel = "Enable Trap Protection:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -345),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleTrapP.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetTrapProtection.
                SetTrapProtection(toggleTrapP);
            });
        }


        /// <summary>
        /// Copies the checkbox state into enableStonerPortal.
        /// </summary>
        private static void SetEnablePortal(Toggle toggle)
        {
            MainConfig.enableStonerPortal.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into enableCrystalWard.
        /// </summary>
        private static void SetEnableWard(Toggle toggle)
        {
            MainConfig.enableCrystalWard.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into showAreaMarker.
        /// </summary>
        private static void SetEnableMarker(Toggle toggle)
        {
            MainConfig.showAreaMarker.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into disableFlash.
        /// </summary>
        private static void SetDisableFlash(Toggle toggle)
        {
            MainConfig.disableFlash.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into supressSpawnInRange.
        /// </summary>
        private static void SetSupressSpawn(Toggle toggle)
        {
            MainConfig.supressSpawnInRange.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into sittingRaidProtection.
        /// </summary>
        private static void SetRaidProtection(Toggle toggle)
        {
            MainConfig.sittingRaidProtection.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into wardPassiveRepair.
        /// </summary>
        private static void SetPassiveRepair(Toggle toggle)
        {
            MainConfig.wardPassiveRepair.Value = toggle.isOn;
        }
        
        /// <summary>
        /// Copies the checkbox state into permitEveryone.
        /// </summary>
        private static void SetPermitEveryone(Toggle toggle)
        {
            MainConfig.permitEveryone.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into tamedProtection.
        /// </summary>
        private static void SetTamedProtection(Toggle toggle)
        {
            MainConfig.tamedProtection.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into wardRainProtection.
        /// </summary>
        private static void SetRainProtection(Toggle toggle)
        {
            MainConfig.wardRainProtection.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into wardPlantProtection.
        /// </summary>
        private static void SetPlantProtection(Toggle toggle)
        {
            MainConfig.wardPlantProtection.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into wardTrapProtection.
        /// </summary>
        private static void SetTrapProtection(Toggle toggle)
        {
            MainConfig.wardTrapProtection.Value = toggle.isOn;
        }


        // Campsite Settings
        private static void CreateCampsiteSection()
        {
            // Title
            Font menuFont = GUIManager.Instance.NorseBold;
            // The bottom-right heading sits at −410, level with the Creature heading on the left
            // and 300 below the Ward heading above it. Its separator follows 20 lower, at −430.
            string titleText = "Campsite Settings";
            // Measured at size 25, so it is 50 tall.
            GetTextWidthAndHeight(titleText, menuFont, 25, out int width, out int height);
            GUIManager.Instance.CreateText(
                text: titleText,
                parent: woodPanel.transform,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                position: new Vector2(-300, -410),
                font: menuFont,
                fontSize: 25,
                color: GUIManager.Instance.ValheimOrange,
                outline: true,
                outlineColor: Color.black,
                width: width,
                height: height,
                addContentSizeFitter: false);

            // panel seperator
            CreatePanelSeperator("panelsepward", new Vector2(256, 4), new Vector2(1f, 1f), new Vector2(1f, 1f), new Vector2(-300, -430));

            // campsite settings toggle
            CreateTerrainModifier();
            CreateDisableCheckExposure();
            CreateDisableCheckEnemies();
            CreateDisableCheckWet();
            // Five campsite toggles fill two full rows and leave the fire toggle alone in the
            // third row at −540.
            CreateDisableCheckFire();
        }

        /// <summary>
        /// First campsite row, left column, at (−320, −470). It is backed by campsiteTerrain, with
        /// a beige label; it is the only campsite toggle not marked as immediate.
        /// </summary>
        private static void CreateTerrainModifier()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleTerrain = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors campsiteTerrain at build time.
            toggleTerrain.isOn = MainConfig.campsiteTerrain.Value;

            // toggle label text
            string textLabel = "Enable Terrain Modifier:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -470),
                textLabel: textLabel,
                settingColor: GUIManager.Instance.ValheimBeige
                );

            // toggle action
            toggleTerrain.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetTerrainModifier.
                SetTerrainModifier(toggleTerrain);
            });
        }

        /// <summary>
        /// First campsite row, right column, at (−40, −470), with a green label. The label says
        /// Disable, but the box mirrors campsiteCheckExposure directly, so a checked box stores
        /// true in that entry; nothing here inverts the value.
        /// </summary>
        private static void CreateDisableCheckExposure()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleExposure = toggleSetting.GetComponent<Toggle>();
            // Seeded without inversion, so true in the entry shows as a checked Disable box.
            toggleExposure.isOn = MainConfig.campsiteCheckExposure.Value;

            // toggle label text
            string textLabel = "Disable Check Exposure:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -470),
                textLabel: textLabel,
                settingColor: ValheimGreen
                );

            // toggle action
            toggleExposure.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetCheckExposure.
                SetCheckExposure(toggleExposure);
            });
        }

        /// <summary>
        /// Second campsite row, left column, at (−320, −505), green. Like the exposure toggle, its
        /// checked state is stored unchanged in campsiteCheckEnemies.
        /// </summary>
        private static void CreateDisableCheckEnemies()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleCheckEnemies = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors campsiteCheckEnemies at build time.
            toggleCheckEnemies.isOn = MainConfig.campsiteCheckEnemies.Value;

            // toggle label text
            string textLabel = "Disable Check Enemies:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -505),
                textLabel: textLabel,
                settingColor: ValheimGreen
                );

            // toggle action
            toggleCheckEnemies.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetCheckEnemies.
                SetCheckEnemies(toggleCheckEnemies);
            });
        }

        /// <summary>
        /// Second campsite row, right column, at (−40, −505), green. Its state is stored as-is in
        /// campsiteCheckWet.
        /// </summary>
        private static void CreateDisableCheckWet()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleCheckWet = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors campsiteCheckWet at build time.
            toggleCheckWet.isOn = MainConfig.campsiteCheckWet.Value;

            // toggle label text
            string textLabel = "Disable Check Wet:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-40, -505),
                textLabel: textLabel,
                settingColor: ValheimGreen
                );

            // toggle action
            toggleCheckWet.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetCheckWet.
                SetCheckWet(toggleCheckWet);
            });
        }

        /// <summary>
        /// Third campsite row, left column, at (−320, −540), green, with no partner on the right.
        /// Its state is stored as-is in campsiteCheckFire.
        /// </summary>
        private static void CreateDisableCheckFire()
        {
            GameObject toggleSetting = GUIManager.Instance.CreateToggle(
                parent: woodPanel.transform,
                width: 24,
                height: 24);
            toggleSetting.SetActive(true);

            // toggle value onstart
            Toggle toggleCheckFire = toggleSetting.GetComponent<Toggle>();
            // The checkbox mirrors campsiteCheckFire at build time.
            toggleCheckFire.isOn = MainConfig.campsiteCheckFire.Value;

            // toggle label text
            string textLabel = "Disable Check Fire:";

            // toggle setting
            CreateSettingToggle(
                toggleSetting,
                anchorMin: new Vector2(1, 1),
                anchorMax: new Vector2(1, 1),
                anchoredPosition: new Vector2(-320, -540),
                textLabel: textLabel,
                settingColor: ValheimGreen
                );

            // toggle action
            toggleCheckFire.onValueChanged.AddListener(delegate (bool value)
            {
                // Each change is stored through SetCheckFire.
                SetCheckFire(toggleCheckFire);
            });
        }

        /// <summary>
        /// Copies the checkbox state into campsiteTerrain.
        /// </summary>
        private static void SetTerrainModifier(Toggle toggle)
        {
            MainConfig.campsiteTerrain.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into campsiteCheckExposure, so checked means true.
        /// </summary>
        private static void SetCheckExposure(Toggle toggle)
        {
            MainConfig.campsiteCheckExposure.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into campsiteCheckEnemies.
        /// </summary>
        private static void SetCheckEnemies(Toggle toggle)
        {
            MainConfig.campsiteCheckEnemies.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into campsiteCheckWet.
        /// </summary>
        private static void SetCheckWet(Toggle toggle)
        {
            MainConfig.campsiteCheckWet.Value = toggle.isOn;
        }

        /// <summary>
        /// Copies the checkbox state into campsiteCheckFire. It is the last setter, and like the
        /// others it only assigns the entry's Value.
        /// </summary>
        private static void SetCheckFire(Toggle toggle)
        {
            MainConfig.campsiteCheckFire.Value = toggle.isOn;
        }
    }
}
