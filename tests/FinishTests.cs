/*
 * Each test runs SimplifiedChinese.Finish in a fresh temporary game root and checks whether the
 * mod's font file reaches the root: it is copied over an old one the first time, left alone on a
 * second call, and not created when there is no mod font.
 */
namespace SimplifiedChinesePatch.Tests
{
    using BepInEx;
    using System.IO;
    using Xunit;
    public class FinishTests
    {
        static void StartInFreshGameRoot()
        {
            string root = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(root, "BepInEx"));
            // Paths resolves the game root from the current directory, so changing it gives each
            // test its own root.
            Directory.SetCurrentDirectory(root);
        }
        [Fact]
        public void FinishReplacesOldFontOnce()
        {
            StartInFreshGameRoot();
            string rootFont = Paths.GameRootPath + @"\arialuni_sdf_u2018";
            File.WriteAllText(Paths.ConfigPath + @"\Translation\zh\Text\arialuni_sdf_u2018", "new");
            File.WriteAllText(rootFont, "old");
            SimplifiedChinese.Finish();
            Assert.Equal("new", File.ReadAllText(rootFont));
            File.WriteAllText(rootFont, "kept");
            SimplifiedChinese.Finish();
            Assert.Equal("kept", File.ReadAllText(rootFont));
        }
        [Fact]
        public void FinishWithoutModFontCopiesNothing()
        {
            StartInFreshGameRoot();
            SimplifiedChinese.Finish();
            Assert.False(File.Exists(Paths.GameRootPath + @"\arialuni_sdf_u2018"));
            Assert.False(File.Exists(Paths.ConfigPath + @"\Translation\zh\state.txt"));
        }
    }
}
