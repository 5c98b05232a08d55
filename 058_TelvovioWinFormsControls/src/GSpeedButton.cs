/*
 * A flat, borderless Button that cannot take focus and shows no focus cues. It keeps the unscaled
 * image in m_Image and puts a resized copy in base.Image. In Autosize mode the copy is rebuilt
 * from m_Image whenever the text, size, margin or TextImageRelation changes, because the space
 * left for the image depends on all four. SetImage reads Width, Height, Margin, Text and Font at
 * the moment it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
   [ToolboxBitmap(typeof(ToolStripButton))]
   public class GSpeedButton : Button
   {
      public enum GImageSize
      {
         Autosize,
         Original,
         Image_16x16,
         Image_22x22,
         Image_48x48,
      }

      private GImageSize m_imageSize;
      /// <summary>
      /// The source image as assigned; rescaling always starts from this rather than from an
      /// earlier thumbnail in base.Image.
      /// </summary>
      private Image m_Image;

      public GSpeedButton()
      {
         base.FlatStyle = FlatStyle.Flat;
         base.FlatAppearance.BorderSize = 0;
         base.FlatAppearance.MouseOverBackColor = SystemColors.GradientInactiveCaption;
         base.TabStop = false;
         base.Text = "";
         base.TextImageRelation = TextImageRelation.ImageBeforeText;
         base.UseVisualStyleBackColor = false;

         // Without this the button would take keyboard focus when clicked, which the TabStop and
         // ShowFocusCues overrides also keep out.
         this.SetStyle(ControlStyles.Selectable, false);
      }

      protected override Size DefaultSize
      {
         // Room for a 22x22 image inside the default 3-pixel margins (28 - 6 = 22).
         get { return new Size(28, 28); }
      }

      [DefaultValue("")]
      public new string Text
      {
         set { base.Text = value; }
         get { return base.Text; }
      }
      [DefaultValue(TextImageRelation.ImageBeforeText)]
      public new TextImageRelation TextImageRelation
      {
         get { return base.TextImageRelation; }
         set
         {
            base.TextImageRelation = value;
            // Raising OnResize makes Autosize recompute the image, since the relation decides
            // whether text width or text height is subtracted.
            this.OnResize(EventArgs.Empty);
         }
      }
      [DefaultValue(false)]
      public new bool TabStop
      {
         get { return base.TabStop; }
         set { base.TabStop = value; }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public new FlatStyle FlatStyle
      {
         get { return base.FlatStyle; }
         // The setter drops every value, so the flat look set in the constructor stays in place.
         set { }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public new FlatButtonAppearance FlatAppearance
      {
         get { return base.FlatAppearance; }
         set { }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public new bool UseVisualStyleBackColor
      {
         get { return false; }
         set { }
      }

      [
         Browsable(true),
         Category("_GSpeedButton"),
         DefaultValue(typeof(GImageSize), "Autosize"),
      ]
      public GImageSize ImageSize
      {
         get { return m_imageSize; }
         set
         {
            m_imageSize = value;
            // Re-applies the new size mode to the stored source image at once.
            SetImage(value, m_Image);
         }
      }

      [
         Browsable(true),
         Localizable(true),
         Category("_GSpeedButton"),
         DefaultValue(null),
      ]
      public new Image Image
      {
         get { return m_Image; }
         set
         {
            m_Image = value;
            SetImage(m_imageSize, value);
         }
      }

      /// <summary>
      /// Writes only base.Image; m_Image and m_imageSize keep their values, so in Autosize mode the
      /// next text, resize or margin event replaces this image with one scaled from m_Image.
      /// </summary>
      public void SetImage(GImageSize imgsize, Image value)
      {
         if (value != null)
         {
            switch (imgsize)
            {
               case GImageSize.Autosize:
                  switch (TextImageRelation)
                  {
                     // Overlay lets the image use the whole area inside the margins, e.g. 28x28
                     // with 3-pixel margins gives a 22x22 image.
                     case TextImageRelation.Overlay: value = ScaleImage(value, Width - Margin.Horizontal, Height - Margin.Vertical); break;
                     case TextImageRelation.ImageAboveText:
                     case TextImageRelation.TextAboveImage:
                     {
                        // When there is text, its line height plus a 3-pixel gap is taken from the
                        // height left for the image.
                        int HeightOffset = Text.Length > 0 ? TextRenderer.MeasureText(Text, Font).Height + 3 : 0;
                        value = ScaleImage(value, Width - Margin.Horizontal, Height - Margin.Vertical - HeightOffset); break;
                     }
                     case TextImageRelation.ImageBeforeText:
                     case TextImageRelation.TextBeforeImage:
                     {
                        // E.g. 100x28 with 3-pixel margins and text 40 wide: width 100-6-43=51,
                        // height 22, so ScaleImage yields 22x22.
                        int WidthOffset = Text.Length > 0 ? TextRenderer.MeasureText(Text, Font).Width + 3 : 0;
                        value = ScaleImage(value, Width - Margin.Horizontal - WidthOffset, Height - Margin.Vertical); break;
                     }
                  }
                  break;
               case GImageSize.Image_16x16: value = value.GetThumbnailImage(16, 16, null, IntPtr.Zero); break;
               case GImageSize.Image_22x22: value = value.GetThumbnailImage(22, 22, null, IntPtr.Zero); break;
               case GImageSize.Image_48x48: value = value.GetThumbnailImage(48, 48, null, IntPtr.Zero); break;
               // Original shows the image at its own size.
               default: break; //Original = Unchanged
            }
         }
         // A null image clears the displayed image.
         base.Image = value;
      }

      /// <summary>
      /// Always yields a square at least 1x1 from image, sized by the smaller of w and h, so the
      /// aspect ratio is not kept.
      /// </summary>
      private Image ScaleImage(Image image, int w, int h)
      {
         // Clamping keeps the thumbnail size positive even when the margins and text leave no
         // room.
         if (w < 1) w = 1;
         if (h < 1) h = 1;
         w = Math.Min(w, h);
         return image.GetThumbnailImage(w, w, null, IntPtr.Zero);
      }

      protected override void OnTextChanged(EventArgs e)
      {
         base.OnTextChanged(e);
         // Only Autosize depends on the text; the fixed sizes stay unchanged.
         if (m_imageSize == GImageSize.Autosize)
            SetImage(m_imageSize, m_Image);
      }

      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);
         if (m_imageSize == GImageSize.Autosize)
            SetImage(m_imageSize, m_Image);
      }

      protected override void OnMarginChanged(EventArgs e)
      {
         base.OnMarginChanged(e);
         if (m_imageSize == GImageSize.Autosize)
            SetImage(m_imageSize, m_Image);
      }

      protected override bool ShowFocusCues
      {
         get { return false; }
      }
   }
}
