/*
 * A combo box whose items carry a GString key, an image and a title. The selected item's image is
 * painted in a reserved left area, and each drop-down row shows its image followed by its title.
 * Items are kept in a nested collection that accepts only GCbImageObject entries. BaseValue maps
 * the selection to and from the item key, and each selection change raises ValueChanged after the
 * base handling. Painting of the closed control gets images through the virtual GetImage, while
 * drop-down rows read the item's image directly.
 */
using Telvovio.General;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
    public class GCbImage : GCbBase, IGTypeEdit, GDataGridView.IGDataGridViewControl, IGObject
    {
        public GCbImage() : base()
        {
            // Reserves a 26-pixel left area for the image, the same width as the image column in
            // the drop-down rows.
            HasLSpace = true;
            LSpaceWidth = 26;
            LineAlign = VerticalAlignment.Center;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            // Keeps the control at least 24 pixels tall, whatever height the base proposes.
            s.Height = Math.Max(s.Height, 24);
            return s;
        }

        protected virtual Image GetImage(int index)
        {
            return Items[index].Image;
        }

        protected override void OnPaintLSpace(PaintEventArgs e)
        {
            // text resi cbBase.
            PaintHelpers.FillBackColor(this, e.Graphics, m_lspaceRect);
            Image img = SelectedIndex >= 0 ? GetImage(SelectedIndex) : null;
            // The image is scaled to the smaller side of the left area, so a 26 by 20 area gives a
            // 20-pixel image drawn from its top-left corner; with no selection, only the
            // background is filled.
            if (img != null) e.Graphics.DrawImageUnscaled(GImageTool.ResizeImage(img, Math.Min(m_lspaceRect.Width, m_lspaceRect.Height), true), m_lspaceRect);
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new GCbImageObject SelectedItem
        {
            get
            {
                return (GCbImageObject)base.SelectedItem;
            }
            set
            {
                SelectedIndex = Items.IndexOf(value);
            }
        }

        public IGDbType BaseValue
        {
            get
            {
                // With no selection the result is GString.Null rather than a null reference, so
                // callers get a typed null.
                if (SelectedIndex < 0) return GString.Null;
                return SelectedItem.Key;
            }
            set
            {
                // The value must be a GString or the cast throws; a key that matches no item gives
                // index -1.
                SelectedIndex = Items.IndexOfKey((GString)value);
            }
        }

        void IGTypeEdit.SetValidData(string text)
        {
            // Matches the title exactly and selects the first matching item.
            SelectedIndex = Items.IndexOfTitle(text);
        }

        void GDataGridView.IGDataGridViewControl.PrepareForEdit()
        {
        }

        protected override void PrepareComboForEdit(GComboBox cb, string filter)
        {
            base.PrepareComboForEdit(cb, filter);
            cb.DrawMode = DrawMode.OwnerDrawFixed;
            int prevHeight = cb.Height;
            cb.ItemHeight = 26;
            // Keeps the drop-down's bottom in place after the row height grows: for a 24-pixel
            // box, Top shifts by 24 - 26 - 5 = -7, which is seven pixels up.
            cb.Top += prevHeight - cb.ItemHeight - 5;
            cb.DrawItem += cb_DrawItem;
        }

        void cb_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle rect = e.Bounds;
            // content
            e.Graphics.FillRectangle(SystemBrushes.Window, rect);
            // A negative index still gets the window background but no content.
            if (e.Index < 0) return;
            GCbImageObject b = Items[e.Index];
            // The image is drawn at 24 pixels and centred vertically, so in a 26-pixel row it
            // starts 1 pixel below the top; the title then starts 26 pixels to the right.
            if (b.Image != null) e.Graphics.DrawImage(GImageTool.ResizeImage(b.Image, 24, true), rect.X, rect.Y + (rect.Height - 24) / 2);
            rect.X += 26;
            rect.Width -= 26;
            if (b.Title != null) TextRenderer.DrawText(e.Graphics, b.Title, Font, rect, ForeColor, TextFormatFlags.VerticalCenter);
            // selected
            if ((e.State & DrawItemState.Selected) > 0)
                using (Brush selectedBrush = new SolidBrush(PaintHelpers.GetSTBackgroundColor(PaintHelpers.GetNTBackgroundColor(SystemColors.Highlight), PaintHelpers.STBackgroundMode.Normal))) e.Graphics.FillRectangle(selectedBrush, e.Bounds);
        }

        protected override GLabeledComboBox.ObjectCollection CreateItems()
        {
            return new GCbImageObjectCollection(this);
        }

        public class GCbImageObject
        {
            public GString Key;
            public Image Image;
            public string Title;

            public GCbImageObject(GString key, Image image, string title)
            {
                Key = key;
                Image = image;
                Title = title;
            }

            public override string ToString()
            {
                // Supplies the displayed text; a null title shows as an empty string.
                if (Title != null) return Title;
                return "";
            }
        }

        public class GCbImageObjectCollection : GLabeledComboBox.ObjectCollection
        {
            public GCbImageObjectCollection(GLabeledComboBox owner) : base(owner)
            {
            }

            public override int Add(object item)
            {
                // Only GCbImageObject entries are stored, which the typed indexer and both
                // searches rely on when casting.
                if (!(item is GCbImageObject)) throw new GArgumentException(21000003);
                return base.Add(item);
            }

            public int Add(GCbImageObject item)
            {
                return base.Add(item);
            }

            public int Add(string key, Image image, string title)
            {
                // The plain string key becomes a GString through a cast before the item is built.
                return Add(new GCbImageObject((GString)key, image, title));
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public new GCbImageObject this[int index]
            {
                get { return (GCbImageObject)base[index]; }
            }

            public int IndexOfKey(GString key)
            {
                // Compares keys with == and returns the first match, or -1.
                for (int i = 0; i < Count; i++) if (this[i].Key == key) return i;
                return -1;
            }

            public int IndexOfTitle(string title)
            {
                for (int i = 0; i < Count; i++) if (this[i].Title == title) return i;
                return -1;
            }
        }

        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Localizable(true)]
        [Category("_GCbImage")]
        public new GCbImageObjectCollection Items
        {
            get { return (GCbImageObjectCollection)base.Items; }
        }
    }
}
