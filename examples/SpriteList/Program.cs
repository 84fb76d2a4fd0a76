// Lists the 18 sprites of BombermanMultiplayer.Properties.Resources, reads one under another
// culture, looks up a name that isn't there, and saves the settings.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using BombermanMultiplayer.Properties;

class Program {
    static void Main() {
        foreach (PropertyInfo sprite in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
            if (sprite.PropertyType == typeof(Bitmap)) {
                Bitmap bitmap = (Bitmap)sprite.GetValue(null);
                Console.WriteLine("{0}: {1}x{2}", sprite.Name, bitmap.Width, bitmap.Height);
            }
        }
        Resources.Culture = new CultureInfo("fr-FR");
        Console.WriteLine("World under fr-FR: {0}", Resources.World.Size);
        Console.WriteLine("Unknown: {0}", Resources.ResourceManager.GetObject("Unknown") ?? "null");
        Settings.Default.Save();
        Console.WriteLine("Settings saved");
    }
}
