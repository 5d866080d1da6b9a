// Stand-in for BepInEx, the mod loader.
namespace BepInEx
{
    using System.IO;
    public static class Paths
    {
        /// <summary>
        /// Working directory here; BepInEx uses the executable's folder.
        /// </summary>
        public static string GameRootPath => Directory.GetCurrentDirectory();
        public static string ConfigPath => Path.Combine(GameRootPath, "BepInEx", "config");
    }
}
namespace BepInEx.Logging
{
    using System;
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource();
    }
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}
