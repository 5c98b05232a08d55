/*
 * Builds six named palettes, each pairing a GColorBoxUzoEnum value with a background colour string
 * and a class name. Every GColorBoxColors instance creates its own palette objects, and the fields
 * are public and writable, so a change made through one instance stays local to it.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface {
  public class GColorBoxColors {
    public GColorBoxPalette NotMarked = new GColorBoxPalette(GColorBoxUzoEnum.NotMarked, (GString)"#fffffff", (GString)"no_color");
    public GColorBoxPalette Red = new GColorBoxPalette(GColorBoxUzoEnum.Red, (GString)"#8000000", (GString)"red_color");
    public GColorBoxPalette Green = new GColorBoxPalette(GColorBoxUzoEnum.Green, (GString)"#8ce61e", (GString)"green_color");
    public GColorBoxPalette Blue = new GColorBoxPalette(GColorBoxUzoEnum.Blue, (GString)"#00d7ff", (GString)"blue_color");
    public GColorBoxPalette Purple = new GColorBoxPalette(GColorBoxUzoEnum.Purple, (GString)"#aa00be", (GString)"purple_color");
    public GColorBoxPalette Yellow = new GColorBoxPalette(GColorBoxUzoEnum.Yellow, (GString)"#ffeb19", (GString)"yellow_color");
  }

  public class GColorBoxPalette {
    /// <summary>
    /// Stores the three values as given, with no checks.
    /// </summary>
    public GColorBoxPalette(GColorBoxUzoEnum Uzo, GString BackgroundColor, GString Class) {
      this.Uzo = Uzo;
      this.BackgroundColor = BackgroundColor;
      this.Class = Class;
    }

    public GColorBoxUzoEnum Uzo { get; set; }

    public GString BackgroundColor { get; set; }

    public GString Class { get; set; }
  }
}
