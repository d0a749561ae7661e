using System;
using System.IO;

namespace DalsaRen
{
    /// <summary>
    /// Keeps the API key in a small file in the user's application-data folder, so the next pane and
    /// the next start load it.
    /// </summary>
    internal static class SettingsStore
    {
        private static string KeyPath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaRen", "apikey.txt");

        internal static string LoadApiKey()
        {
            return File.Exists(KeyPath) ? File.ReadAllText(KeyPath) : string.Empty;
        }

        internal static void SaveApiKey(string apiKey)
        {
            // A blank key clears the stored value.
            if (string.IsNullOrWhiteSpace(apiKey))
            {
                File.Delete(KeyPath);
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(KeyPath));
            File.WriteAllText(KeyPath, apiKey);
        }
    }
}
