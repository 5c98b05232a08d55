using System;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(TreeView))]
  public class GTreeView : TreeView, IGObject
  {
    /// <summary>
    /// The image list is created on the first call, at 16x16 pixels and 32-bit color depth.
    /// </summary>
    public GTreeView()
    {}

    /// <summary>
    /// Prida obrazek do Icon listu. Kresleni omezeno na 16 x16 pouze
    /// Pokud neni inicializovan ImageList, provede se jeho inicializace nastavenim na 16x16px, 32bitu a hodnoty TransparentColor
    /// Ukladaji se obrazky o rozmeru 16 x 16 px, 32 bitu na obrazek o rozmeru 16x16px
    /// Pokud je vsak system OS Windows PreXP, obrazky se ukladaji predem kreslene na pozadi
    /// </summary>
    /// <param name="key">Klic obrazku pro identifikaci obrazku</param>
    /// <param name="img">Obrazek obrazku</param>
    public void AddImage(string key, Image img)
    {
      if (this.ImageList == null)
      {
        this.ImageList = new ImageList();
        this.ImageList.ColorDepth = ColorDepth.Depth32Bit;
        this.ImageList.ImageSize = new Size(16, 16);
        this.ImageList.TransparentColor = Color.Transparent;
      }

      // Every image is resized to the list size; AddImage assumes 16x16 even if ImageList was
      // assigned earlier with another size.
      img = GImageTool.ResizeImage(img, this.ImageList.ImageSize, true);

      // On Windows versions below 5.1, images are pre-drawn on the control's back color because
      // 32-bit alpha images are not drawn correctly there.
      if (Environment.OSVersion.Version.Major < 5 || Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor < 1)
      {
        Bitmap bm = new Bitmap(ImageList.ImageSize.Width, ImageList.ImageSize.Height);
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bm))
        {
          g.FillRectangle(new SolidBrush(this.BackColor), 0, 0, ImageList.ImageSize.Width, ImageList.ImageSize.Height);
          g.DrawImage(img, 0, 0, 16, 16);
        }
        img = bm;
      }
      // Images are added under a key, so tree nodes can refer to them by ImageKey.
      ImageList.Images.Add(key, img);
    }

  }
}
