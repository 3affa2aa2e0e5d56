// Stand-in for Jotunn's LocalizationManager (Jotunn is not part of this project): keeps each mod's translations and adds the selected language's words to the game.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Jotunn.Entities;

namespace Jotunn.Managers
{
    public class LocalizationManager
    {
        private static LocalizationManager instance;
        public static LocalizationManager Instance => instance ??= new LocalizationManager();

        public Dictionary<string, CustomLocalization> Localizations { get; } = new Dictionary<string, CustomLocalization>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomLocalization GetLocalization()
        {
            string mod = Assembly.GetCallingAssembly().GetName().Name;
            if (!Localizations.TryGetValue(mod, out CustomLocalization localization))
            {
                Localizations[mod] = localization = new CustomLocalization();
            }
            return localization;
        }

        internal void AddWords(CustomLocalization localization, string language, Dictionary<string, string> words)
        {
            Localization game = Localization.instance;
            string selected = game.GetSelectedLanguage();
            if (language != selected && language != "English")
            {
                return;
            }
            int count = 0;
            foreach (KeyValuePair<string, string> word in words)
            {
                if (language == selected || !localization.Translations.TryGetValue(selected, out Dictionary<string, string> own) || !own.ContainsKey(word.Key))
                {
                    game.AddWord(word.Key, word.Value);
                    count++;
                }
            }
            Logger.LogInfo($"Added {count} {language} words to Localization ({selected})");
        }

        internal void AddAllWords()
        {
            string selected = Localization.instance.GetSelectedLanguage();
            foreach (CustomLocalization localization in Localizations.Values)
            {
                foreach (string language in new[] { "English", selected })
                {
                    if (localization.Translations.TryGetValue(language, out Dictionary<string, string> words))
                    {
                        AddWords(localization, language, words);
                    }
                }
            }
        }
    }
}
