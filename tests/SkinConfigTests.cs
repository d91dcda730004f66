/*
 * Tests that SkinConfig turns keys of the Skin section in config.ini into images, falling back to
 * a white 1x1 image. The constructor saves the built config.ini and makes a temporary folder for
 * PNGs. Each test rewrites config.ini before it constructs SkinConfig. Dispose then restores the
 * saved text and deletes the folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test writes its own config.ini beside the test assembly and puts back the built one afterwards.
    /// </summary>
    public class SkinConfigTests : IDisposable
    {
        private readonly string m_configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
        private readonly string m_builtConfig;
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public SkinConfigTests()
        {
            // Reads the file before any test changes it; this throws if no config.ini sits beside
            // the test assembly.
            m_builtConfig = File.ReadAllText(m_configPath);
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            File.WriteAllText(m_configPath, m_builtConfig);
            Directory.Delete(m_dir, true);
        }

        private string WritePng(string name, int width, int height)
        {
            string path = Path.Combine(m_dir, name);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private static void AssertDefault(Image image)
        {
            Assert.Equal(new Size(1, 1), image.Size);
            // Compares ARGB integers because Color equality also compares names, so a pixel read
            // back would not equal the named Color.White.
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)image).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void KeyGivesItsImageOrTheDefaultAndKeepsIt()
        {
            string png = WritePng("mark.png", 3, 2);
            File.WriteAllText(m_configPath, "[Skin]\nWater_Mark=" + png + "\nCopyRight_Mark=" + Path.Combine(m_dir, "none.png") + "\n");

            SkinConfig skin = new SkinConfig();

            Assert.Equal(new Size(3, 2), skin.WaterMark.Size);
            // The same instance on both reads shows the image is loaded once and kept.
            Assert.Same(skin.WaterMark, skin.WaterMark);
            AssertDefault(skin.CopyRight);
        }

        [Fact]
        public void SectionMustMatchButCaseAndSpacesDoNot()
        {
            // The '=' in the file name checks that only the first '=' on a line splits the key
            // from its value.
            string png = WritePng("a=b.png", 3, 2);
            File.WriteAllText(m_configPath,
                "[Other]\nWater_Mark=" + png + "\n" +
                " [ sKIN ] \n  copyright_MARK  =  " + png + "  \n");

            SkinConfig skin = new SkinConfig();

            AssertDefault(skin.WaterMark);
            Assert.Equal(new Size(3, 2), skin.CopyRight.Size);
        }

        [Fact]
        public void NoConfigFileGivesTheDefaultForEveryImage()
        {
            // With no file, ConfigBase gives empty strings, so every image property should give
            // the default.
            File.Delete(m_configPath);

            SkinConfig skin = new SkinConfig();

            foreach (PropertyInfo property in typeof(SkinConfig).GetProperties())
            {
                AssertDefault((Image)property.GetValue(skin, null));
            }
        }
    }
}
