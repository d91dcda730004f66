using System;
using System.Drawing;
using System.Reflection;
using Parameters;

namespace Example
{
    /// <summary>
    /// Prints the name and size of every skin image that config.ini beside the program gives.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SkinConfig skin = new SkinConfig();
            foreach (PropertyInfo property in typeof(SkinConfig).GetProperties())
            {
                if (property.PropertyType == typeof(Image))
                {
                    Image image = (Image)property.GetValue(skin, null);
                    Console.WriteLine("{0}: {1}x{2}", property.Name, image.Width, image.Height);
                }
            }
        }
    }
}
