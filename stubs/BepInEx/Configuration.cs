// Stand-in for BepInEx's configuration (BepInEx is not part of this project): a working config file, written, read and reloaded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    public abstract class AcceptableValueBase
    {
        public abstract object Clamp(object value);
        public abstract string ToDescriptionString();
    }

    public class AcceptableValueRange<T> : AcceptableValueBase where T : IComparable
    {
        public T MinValue { get; }
        public T MaxValue { get; }

        /// <summary>
        /// Any bounds are accepted here. BepInEx's AcceptableValueRange throws an ArgumentException
        /// when the minimum is not below the maximum, so a range this stub takes can fail there.
        /// </summary>
        public AcceptableValueRange(T minValue, T maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public override object Clamp(object value)
        {
            if (MinValue.CompareTo(value) > 0) return MinValue;
            if (MaxValue.CompareTo(value) < 0) return MaxValue;
            return value;
        }

        public override string ToDescriptionString()
        {
            return "# Acceptable value range: From " + ConfigFile.ToText(MinValue) + " to " + ConfigFile.ToText(MaxValue);
        }
    }

    public class ConfigDescription
    {
        public string Description { get; }
        public AcceptableValueBase AcceptableValues { get; }
        public object[] Tags { get; }

        public ConfigDescription(string description, AcceptableValueBase acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }
    }

    public abstract class ConfigEntryBase
    {
        public ConfigFile ConfigFile { get; }
        public string Section { get; }
        public string Key { get; }
        public Type SettingType { get; }
        public object DefaultValue { get; }
        public ConfigDescription Description { get; }
        public abstract object BoxedValue { get; set; }

        protected ConfigEntryBase(ConfigFile configFile, string section, string key, Type settingType, object defaultValue, ConfigDescription description)
        {
            ConfigFile = configFile;
            Section = section;
            Key = key;
            SettingType = settingType;
            DefaultValue = defaultValue;
            Description = description ?? new ConfigDescription("");
        }

        public void SetSerializedValue(string text)
        {
            try
            {
                // Text that fails to parse is dropped silently here, while BepInEx drops it with a
                // logged warning naming the setting. Only format, argument and overflow errors are
                // caught, so any other exception from conversion reaches the caller.
                BoxedValue = ConfigFile.FromText(text.Trim(), SettingType);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
            {
            }
        }

        internal object ClampValue(object value)
        {
            return Description.AcceptableValues == null ? value : Description.AcceptableValues.Clamp(value);
        }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        private T _value;

        internal ConfigEntry(ConfigFile configFile, string section, string key, T defaultValue, ConfigDescription description)
            : base(configFile, section, key, typeof(T), defaultValue, description)
        {
            _value = (T)ClampValue(defaultValue);
        }

        public T Value
        {
            get => _value;
            set
            {
                T newValue = (T)ClampValue(value);
                if (Equals(_value, newValue)) return;
                _value = newValue;
                ConfigFile.OnSettingChanged(this);
            }
        }

        public override object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }
    }

    public class SettingChangedEventArgs : EventArgs
    {
        public ConfigEntryBase ChangedSetting { get; }

        public SettingChangedEventArgs(ConfigEntryBase changedSetting)
        {
            ChangedSetting = changedSetting;
        }
    }

    public class ConfigFile
    {
        private readonly Dictionary<(string, string), ConfigEntryBase> entries = new Dictionary<(string, string), ConfigEntryBase>();
        private Dictionary<(string, string), string> orphaned = new Dictionary<(string, string), string>();
        private bool loading;
        private bool reloading;

        public string ConfigFilePath { get; }
        public bool SaveOnConfigSet { get; set; } = true;
        public event EventHandler<SettingChangedEventArgs> SettingChanged;

        public ConfigFile(string configPath, bool saveOnInit)
        {
            ConfigFilePath = Path.GetFullPath(configPath);
            if (File.Exists(ConfigFilePath))
            {
                Reload();
            }
            else if (saveOnInit)
            {
                Save();
            }
        }

        /// <summary>
        /// Any section, key and setting type are taken here. BepInEx throws an ArgumentException
        /// for a type its TOML converter cannot handle and for section or key text with characters
        /// such as '=' or brackets.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
        {
            lock (entries)
            {
                if (entries.TryGetValue((section, key), out ConfigEntryBase existing))
                {
                    return (ConfigEntry<T>)existing;
                }
                var entry = new ConfigEntry<T>(this, section, key, defaultValue, configDescription);
                entries[(section, key)] = entry;
                if (orphaned.TryGetValue((section, key), out string text))
                {
                    loading = true;
                    entry.SetSerializedValue(text);
                    loading = false;
                    orphaned.Remove((section, key));
                }
                if (SaveOnConfigSet) Save();
                return entry;
            }
        }

        /// <summary>
        /// Unlike BepInEx's ConfigFile, this stub has no ConfigReloaded event to raise once a
        /// reload is done.
        /// </summary>
        public void Reload()
        {
            lock (entries)
            {
                var values = new Dictionary<(string, string), string>();
                string section = "";
                foreach (string raw in File.ReadAllLines(ConfigFilePath))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("#")) continue;
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        section = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    int split = line.IndexOf('=');
                    if (split < 0) continue;
                    values[(section, line.Substring(0, split).Trim())] = line.Substring(split + 1).Trim();
                }
                orphaned = values;
                reloading = true;
                foreach (var pair in values.ToList())
                {
                    if (entries.TryGetValue(pair.Key, out ConfigEntryBase entry))
                    {
                        entry.SetSerializedValue(pair.Value);
                        orphaned.Remove(pair.Key);
                    }
                }
                reloading = false;
            }
        }

        public void Save()
        {
            lock (entries)
            {
                var text = new StringBuilder();
                foreach (var group in entries.Values.GroupBy(e => e.Section).OrderBy(g => g.Key, StringComparer.Ordinal))
                {
                    text.Append('[').Append(group.Key).AppendLine("]").AppendLine();
                    foreach (ConfigEntryBase entry in group.OrderBy(e => e.Key, StringComparer.Ordinal))
                    {
                        if (!string.IsNullOrEmpty(entry.Description.Description))
                        {
                            text.Append("## ").AppendLine(entry.Description.Description.Replace("\n", "\n## "));
                        }
                        text.Append("# Setting type: ").AppendLine(entry.SettingType.Name);
                        text.Append("# Default value: ").AppendLine(ToText(entry.DefaultValue));
                        if (entry.Description.AcceptableValues != null)
                        {
                            text.AppendLine(entry.Description.AcceptableValues.ToDescriptionString());
                        }
                        text.Append(entry.Key).Append(" = ").AppendLine(ToText(entry.BoxedValue)).AppendLine();
                    }
                }
                foreach (var pair in orphaned)
                {
                    text.Append('[').Append(pair.Key.Item1).AppendLine("]").Append(pair.Key.Item2).Append(" = ").AppendLine(pair.Value).AppendLine();
                }
                Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
                File.WriteAllText(ConfigFilePath, text.ToString());
            }
        }

        internal void OnSettingChanged(ConfigEntryBase entry)
        {
            if (loading) return;
            if (SaveOnConfigSet && !reloading) Save();
            SettingChanged?.Invoke(this, new SettingChangedEventArgs(entry));
        }

        internal static string ToText(object value)
        {
            return value switch
            {
                null => "",
                bool b => b ? "true" : "false",
                IFormattable f and not Enum => f.ToString(null, CultureInfo.InvariantCulture),
                _ => value.ToString()
            };
        }

        internal static object FromText(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
