/*
 * Copies the bundled font from the config translation folder into the game root when the font or
 * the state.txt marker is missing, then writes the marker; Patch does nothing.
 */
namespace SimplifiedChinesePatch
{
    using BepInEx;
    using BepInEx.Logging;
    using Mono.Cecil;
    using System;
    using System.Collections.Generic;
    using System.IO;
    public class SimplifiedChinese
    {
        public static ManualLogSource Logger { get; } = BepInEx.Logging.Logger.CreateLogSource("SimplifiedChinesePatch");
        /// <summary>
        /// Empty, so the preloader hands no assemblies to Patch.
        /// </summary>
        public static IEnumerable<string> TargetDLLs { get; } = Array.Empty<string>();
        public static void Finish()
        {
            string configPath = Paths.ConfigPath;
            string rootPath = Paths.GameRootPath + @"\arialuni_sdf_u2018";
            FileInfo configItem = new FileInfo(configPath + @"\Translation\zh\state.txt");
            FileInfo targetFont = new FileInfo(rootPath);
            // Either a missing marker or a missing font triggers the copy.
            if (!configItem.Exists | !targetFont.Exists)
            {
                string confFontPath = configPath + @"\Translation\zh\Text\arialuni_sdf_u2018";
                FileInfo modFont = new FileInfo(confFontPath);
                Logger.LogInfo("检测到游戏根目录无最新版字体文件，准备开始复制...");
                if (modFont.Exists)
                {
                    // CopyTo without overwrite throws if the destination exists, so the old font
                    // is removed first.
                    if (targetFont.Exists) targetFont.Delete();
                    modFont.CopyTo(rootPath);
                    // Dispose closes the stream File.Create opens, leaving an empty marker.
                    File.Create(configPath + @"\Translation\zh\state.txt").Dispose();
                    Logger.LogInfo("字体文件复制完成！！！");
                }
                else
                {
                    Logger.LogInfo("字体文件缺失，请重新下载模组！！！！");
                }
            }
        }
        public static void Patch(AssemblyDefinition assembly) { }
    }
}
