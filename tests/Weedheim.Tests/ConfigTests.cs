/*
 * Checks MainConfig's BepInEx bindings against a fresh config file in a temp folder: every entry
 * is written with its default, an edited file reloads with a single change event, values are
 * clamped to their range, and binding again changes nothing. The constructor points MainConfig at
 * that temp ConfigFile. Dispose points it back at the plugin's own Config before deleting the
 * folder, so other tests in the Game collection see the real entries again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;
using Weedheim;
using Xunit;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class ConfigTests : IDisposable
    {
        private readonly string folder = Directory.CreateTempSubdirectory("weedheim-config").FullName;
        private readonly string path;
        private readonly ConfigFile config;

        public ConfigTests()
        {
            path = Path.Combine(folder, "CyvaNix.Weedheim.cfg");
            config = new ConfigFile(path, true);
            MainConfig.InitConfigs(config);
        }

        public void Dispose()
        {
            MainConfig.InitConfigs(GameFixture.Host.Plugin.Config);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Finds every static ConfigEntry&lt;T&gt; field of MainConfig by reflection, so a newly
        /// added setting changes the count asserted below.
        /// </summary>
        private static List<ConfigEntryBase> Entries() => typeof(MainConfig)
            .GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(ConfigEntry<>))
            .Select(f => (ConfigEntryBase)f.GetValue(null)).ToList();

        /// <summary>
        /// Skips blank and # lines, and a [Section] line sets the section for the keys after it.
        /// Keys are split at the first " = ": the line "a = b = c" gives key a and value "b = c".
        /// </summary>
        internal static Dictionary<(string, string), string> ReadFile(string path)
        {
            var values = new Dictionary<(string, string), string>();
            string section = null;
            foreach (string line in File.ReadAllLines(path).Where(l => l.Length > 0 && l[0] != '#'))
            {
                if (line.StartsWith("[")) section = line.Trim('[', ']');
                else values[(section, line.Split(" = ")[0])] = line.Substring(line.IndexOf(" = ") + 3);
            }
            return values;
        }

        /// <summary>
        /// Replaces the first line starting with the key at or after the section header. A missing
        /// section leaves start at -1, and FindIndex then throws.
        /// </summary>
        internal static void EditFile(string path, ConfigEntryBase entry, string value)
        {
            string[] lines = File.ReadAllLines(path);
            int start = Array.IndexOf(lines, "[" + entry.Section + "]");
            int at = Array.FindIndex(lines, start, l => l.StartsWith(entry.Key + " = "));
            lines[at] = entry.Key + " = " + value;
            File.WriteAllLines(path, lines);
        }

        [Fact]
        public void TheWrittenFileHoldsEverySettingWithItsDefault()
        {
            var file = ReadFile(path);
            var entries = Entries();

            Assert.Equal(615, entries.Count);
            Assert.Equal(615, entries.Select(e => (e.Section, e.Key)).Distinct().Count());
            foreach (ConfigEntryBase entry in entries)
            {
                Assert.Equal(entry.DefaultValue, entry.BoxedValue);
                object value = entry.DefaultValue;
                // Bools are written in lower case and other values in invariant culture, for
                // example 0.5 rather than 0,5.
                Assert.Equal(value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture), file[(entry.Section, entry.Key)]);
            }
            Assert.Contains("# Acceptable value range: From 60 to 86400", File.ReadAllText(path));
        }

        [Fact]
        public void AnEditedValueIsReloadedAndRaisesOneChange()
        {
            var changes = new List<ConfigEntryBase>();
            config.SettingChanged += (sender, args) => changes.Add(args.ChangedSetting);

            EditFile(path, MainConfig.growTimeBadger, "120");
            config.Reload();
            // The second reload finds the value already at 120, so it raises no second event.
            config.Reload();

            Assert.Equal(120, MainConfig.growTimeBadger.Value);
            Assert.Equal(new ConfigEntryBase[] { MainConfig.growTimeBadger }, changes);
        }

        [Fact]
        public void ValuesAreHeldInsideTheirRange()
        {
            var range = (AcceptableValueRange<int>)MainConfig.growTimeBadger.Description.AcceptableValues;

            // A value below the minimum is clamped as soon as it is set in code. A value above the
            // maximum written in the file is clamped on reload.
            MainConfig.growTimeBadger.Value = range.MinValue - 1;
            Assert.Equal(range.MinValue, MainConfig.growTimeBadger.Value);

            EditFile(path, MainConfig.growTimeBadger, (range.MaxValue + 1).ToString());
            config.Reload();
            Assert.Equal(range.MaxValue, MainConfig.growTimeBadger.Value);
        }

        [Fact]
        public void BindingAgainReturnsTheSameEntriesAndChangesNothing()
        {
            var before = Entries();
            string text = File.ReadAllText(path);
            int changes = 0;
            config.SettingChanged += (sender, args) => changes++;

            MainConfig.InitConfigs(config);

            Assert.Equal(before, Entries());
            // Binding with a different default returns the existing entry and leaves its value and
            // the file untouched.
            Assert.Same(MainConfig.modEnabled, config.Bind("01 - General Settings", MainConfig.modEnabled.Key, MainConfig.Toggle.Off));
            Assert.Equal(0, changes);
            Assert.Equal(text, File.ReadAllText(path));
        }
    }
}
