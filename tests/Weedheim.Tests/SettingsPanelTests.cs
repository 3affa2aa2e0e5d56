/*
 * Tests the admin quick-settings panel opened with F8: its text, that every toggle maps to its own
 * config entry and writes it to the file, the three ways to close it, and that non-admins get no
 * panel. It also checks that the main menu logo follows its setting, and that the example program
 * runs without a logo file. The shared "Game" collection serializes these tests against the others
 * that use the same game.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using BepInEx.Configuration;
using Jotunn.Managers;
using UnityEngine;
using UnityEngine.UI;
using WeedheimExample;
using Xunit;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class SettingsPanelTests
    {
        private static GameHost Host => GameFixture.Host;
        /// <summary>
        /// Unity's bool conversion treats a destroyed panel as false, so this is false both before
        /// the panel is first built and after it is destroyed.
        /// </summary>
        private static bool Open => SettingsPanel.woodPanel && SettingsPanel.woodPanel.activeSelf;
        /// <summary>
        /// Bool settings box as "True", file text gives "true", and the Toggle enum gives "On"; any
        /// other text counts as off.
        /// </summary>
        private static bool IsOn(object value) => value.ToString() is "True" or "true" or "On";

        [Fact]
        public void TheHotkeyOpensThePanelWhoseTogglesShowAndSetTheirSettings()
        {
            // The host returns the output as lines, which are joined so that each label can be
            // searched for. "[ ]" and "[x]" show each toggle's current state.
            string shown = string.Join("\n", Host.Run("key F8"));
            Assert.True(Open && GUIManager.InputBlocked);
            foreach (string text in new[] { "Weedheim Quick Settings", "General Settings", "Creature Settings", "Portal/Ward Settings", "Campsite Settings", "(Red = Restart Required)", "[ ] Disable Check Wet:", "[x] Enable Weedheim Logo:" })
            {
                Assert.Contains(text, shown);
            }

            ConfigFile config = Host.Plugin.Config;
            var changed = new List<ConfigEntryBase>();
            var set = new HashSet<ConfigEntryBase>();
            // Records every entry the config reports as changed, so the test can tell exactly
            // which entry one toggle click touched.
            EventHandler<SettingChangedEventArgs> record = (sender, args) => changed.Add(args.ChangedSetting);
            config.SettingChanged += record;
            try
            {
                Toggle[] toggles = SettingsPanel.woodPanel.GetComponentsInChildren<Toggle>();
                // Together with the set check below, exactly 35 toggles proves there are 35
                // distinct settings.
                Assert.Equal(35, toggles.Length);
                foreach (Toggle toggle in toggles)
                {
                    // a click changes one setting (none when the toggle showed the setting wrong) and the file; a second click puts it back
                    bool was = toggle.isOn;
                    toggle.isOn = !was;
                    ConfigEntryBase entry = Assert.Single(changed);
                    Assert.Equal(!was, IsOn(entry.BoxedValue));
                    // The file is read back straight away, so each click must already have saved
                    // the file.
                    Assert.Equal(!was, IsOn(ConfigTests.ReadFile(config.ConfigFilePath)[(entry.Section, entry.Key)]));
                    changed.Clear();
                    toggle.isOn = was;
                    Assert.Same(entry, Assert.Single(changed));
                    Assert.Equal(was, IsOn(entry.BoxedValue));
                    changed.Clear();
                    // HashSet.Add returns false for an entry already seen, which would mean two
                    // toggles drive one setting.
                    Assert.True(set.Add(entry), entry.Key + " has two toggles");
                }
            }
            finally
            {
                // Unsubscribing in finally stops later tests from adding to this list.
                config.SettingChanged -= record;
            }

            // The three ways to close the panel: F8 again, Escape, and the first Button found
            // under the panel.
            var closers = new Action[] { () => Host.Run("key F8"), () => Host.Run("key Escape"), () => SettingsPanel.woodPanel.GetComponentInChildren<Button>().onClick.Invoke() };
            foreach (Action close in closers)
            {
                // The first pass finds the panel still open from the start of the test. Later
                // passes reopen it because the previous way closed it.
                if (!Open) Host.Run("key F8");
                Assert.True(Open && GUIManager.InputBlocked);
                close();
                // Closing must also release the input block, not just hide the panel.
                Assert.False(Open || GUIManager.InputBlocked);
            }
        }

        [Fact]
        public void APlayerWhoIsNotAdminGetsNoPanel()
        {
            // This is the live admin list, so clearing it removes admin rights from the local
            // player. The copy lets finally restore the list.
            List<string> admins = ZNet.instance.m_adminList;
            string[] saved = admins.ToArray();
            admins.Clear();
            try
            {
                Host.Run("key F8");
                Assert.False(Open || GUIManager.InputBlocked);
            }
            finally
            {
                admins.AddRange(saved);
            }
        }

        [Fact]
        public void TheMenuLogoIsReplacedWhileTheSettingIsOn()
        {
            foreach (MainConfig.Toggle value in new[] { MainConfig.Toggle.On, MainConfig.Toggle.Off })
            {
                using (GameFixture.Set(MainConfig.enableLogo, value))
                {
                    GameObject menu = GameFixture.Host.ShowMainMenu();
                    Sprite logo = Utils.FindChild(menu.transform, "LOGO").GetComponent<Image>().sprite;
                    // The menu is destroyed and the scene switched back before the assertion, so a
                    // failure does not leave the menu scene active.
                    UnityEngine.Object.DestroyImmediate(menu);
                    EngineHost.SetActiveScene("main");
                    // The replacement logo is recognized by its 1000-pixel texture width. With the
                    // setting Off, the logo must be missing or a different image.
                    Assert.Equal(value == MainConfig.Toggle.On, logo != null && logo.texture.width == 1000);
                }
            }
        }

        [Fact]
        public void WithoutALogoFileTheExampleStartsWithTheGamesLogoAndSaysSo()
        {
            // A fresh temporary folder holds no logo file, which forces the fallback path.
            string folder = Directory.CreateTempSubdirectory("weedheim-nologo").FullName;
            var start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "WeedheimExample.dll"), folder })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using Process example = Process.Start(start);
            // Closing input right away gives the program end-of-input, so it cannot wait on the
            // console.
            example.StandardInput.Close();
            // All output is read before WaitForExit so that a full output pipe cannot block the
            // child process.
            string output = example.StandardOutput.ReadToEnd();
            example.WaitForExit();

            Assert.Equal(0, example.ExitCode);
            Assert.Contains("Weedheim logo not found. Using default logo.", output);
            Assert.Contains("items", output);
            // "xception" matches both "Exception" and "exception" in the output.
            Assert.DoesNotContain("xception", output);
            Directory.Delete(folder, true);
        }
    }
}
