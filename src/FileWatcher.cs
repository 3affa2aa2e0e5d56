/*
 * Creates file-system watchers that call a callback when matching files are created, changed,
 * deleted or renamed; the recipe and translation helpers watch every file under a folder.
 */
using System.IO;

namespace Weedheim;

internal class FileWatcher
{
    /// <summary>
    /// Keeps each watcher referenced so it is not collected while still raising events.
    /// </summary>
    private static readonly System.Collections.Generic.List<FileSystemWatcher> watchers = new();

    public static void WatchFileChanges(string path, System.Action onChanged)
    {
        FileSystemWatcher watcher = new FileSystemWatcher();
        watchers.Add(watcher);
        var directory = Path.GetDirectoryName(path);
        var fileName = Path.GetFileName(path);
        watcher.Path = directory;
        watcher.Filter = fileName;
        watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
        watcher.IncludeSubdirectories = true;
        // Events are raised through this object instead of on the watcher's own thread.
        watcher.SynchronizingObject = BepInEx.ThreadingHelper.SynchronizingObject;
        watcher.Changed += (obj, arg) => onChanged?.Invoke();
        watcher.Deleted += (obj, arg) => onChanged?.Invoke();
        watcher.Created += (obj, arg) => onChanged?.Invoke();
        watcher.Renamed += (obj, arg) => onChanged?.Invoke();
        watcher.EnableRaisingEvents = true;
    }

    public static void WatchRecipeChanges(string path, System.Action onChanged)
    {
        // Returns without watching anything when this folder is absent.
        if (!Directory.Exists(WeedheimMod.RecipesFilePath))
        {
            return;
        }

        try
        {
            // Any exception while creating the watcher is logged rather than rethrown.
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
            // As with recipes, a setup failure only logs an error.
            WatchFileChanges(Path.Combine(path, "*.*"), onChanged);
        }
        catch
        {
            Jotunn.Logger.LogError("There was an issue loading Translation files!");
        }
    }
}
