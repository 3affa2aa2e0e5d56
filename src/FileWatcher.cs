using System.IO;

namespace Weedheim;

internal class FileWatcher
{
    private static readonly System.Collections.Generic.List<FileSystemWatcher> watchers = new();

    public static void WatchFileChanges(string path, System.Action onChanged)
    {
        FileSystemWatcher vanillaWatcher = new FileSystemWatcher();
        watchers.Add(vanillaWatcher);
        var vanillaPath = Path.GetDirectoryName(path);
        var vanillaFile = Path.GetFileName(path);
        vanillaWatcher.Path = vanillaPath;
        vanillaWatcher.Filter = vanillaFile;
        vanillaWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
        vanillaWatcher.IncludeSubdirectories = true;
        vanillaWatcher.SynchronizingObject = BepInEx.ThreadingHelper.SynchronizingObject;
        vanillaWatcher.Changed += (obj, arg) => onChanged?.Invoke();
        vanillaWatcher.Deleted += (obj, arg) => onChanged?.Invoke();
        vanillaWatcher.Created += (obj, arg) => onChanged?.Invoke();
        vanillaWatcher.Renamed += (obj, arg) => onChanged?.Invoke();
        vanillaWatcher.EnableRaisingEvents = true;
    }

    public static void WatchRecipeChanges(string path, System.Action onChanged)
    {
        if (!Directory.Exists(WeedheimMod.RecipesFilePath))
        {
            return;
        }

        try
        {
            WatchFileChanges(Path.Combine(path, "*.*"), onChanged);
        }
        catch
        {
            Jotunn.Logger.LogError("There was an issue loading Recipe files!");
        }
    }
    public static void WatchTranslationChanges(string path, System.Action onChanged)
    {
        if (!Directory.Exists(WeedheimMod.TranslationFilePath))
        {
            return;
        }

        try
        {
            WatchFileChanges(Path.Combine(path, "*.*"), onChanged);
        }
        catch
        {
            Jotunn.Logger.LogError("There was an issue loading Translation files!");
        }
    }
}
