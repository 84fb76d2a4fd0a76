/*
 * Checks the resource and settings classes with xUnit: reflection finds every Bitmap property on
 * Resources, a culture switch and an unknown-name lookup test ResourceManager, and
 * Settings.Default is checked as one synchronized instance.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BombermanMultiplayer.Properties;
using Xunit;

public class PropertiesTests {
    [Fact]
    public void EverySpriteIsAnEmbeddedBitmap() {
        // These properties are not public, so only BindingFlags.NonPublic finds them; without it
        // the count would be zero.
        PropertyInfo[] sprites = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
        Assert.Equal(18, sprites.Length);
        foreach (PropertyInfo sprite in sprites) {
            Bitmap bitmap = (Bitmap)sprite.GetValue(null);
            Assert.Equal(new Size(32, 32), bitmap.Size);
        }
    }

    [Fact]
    public void AnotherCultureFallsBackToTheNeutralSprite() {
        Resources.Culture = new CultureInfo("fr-FR");
        try {
            Assert.Equal(new Size(32, 32), Resources.World.Size);
        } finally {
            // Culture is static shared state, so resetting it keeps later tests on the default
            // culture.
            Resources.Culture = null;
        }
    }

    [Fact]
    public void AnUnknownNameGivesNull() {
        Assert.Null(Resources.ResourceManager.GetObject("Unknown"));
    }

    [Fact]
    public void SettingsAreOneSynchronizedInstanceThatSavesAndReloads() {
        Assert.Same(Settings.Default, Settings.Default);
        Assert.True(Settings.Default.IsSynchronized);
        Settings.Default.Save();
        Settings.Default.Reload();
    }
}
