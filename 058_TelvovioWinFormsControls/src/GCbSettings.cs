/*
 * A combo box that lists the selectable setting collections of a GSettingManager and keeps its
 * selection in step with the manager's active collection in both directions. Choosing an item
 * calls ChooseCollection on the manager, and the manager's Changed event brings back the active
 * collection's name, rebuilding the list only for list changes. The m_inFill flag is raised while
 * the control fills the list or sets its own text, so those internal selection changes are not
 * sent back to the manager. The context menu saves, deletes, imports, exports, toggles visibility
 * and clears collections, with the extra entries only in power-user access mode. The drop-down
 * owner-draws each collection by its type and visibility.
 */
using Telvovio.General.ApplicationClient;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Telvovio.WinForms.Controls
{
    public class GCbSettings : GCbBase
    {
        /// <summary>
        /// Set while the control fills or sets itself; OnSelectedIndexChanged then skips
        /// ChooseCollection, so changes that came from the manager are not sent back to it.
        /// </summary>
        bool m_inFill;

        private GSettingManager m_SettingManager;

        /// <summary>
        /// Scaling factor recorded in ScaleControl and used to size the drop-down rows and the
        /// icon.
        /// </summary>
        private SizeF m_factor;

        public GCbSettings() : base()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Going through the property setter unhooks the Changed handler, so the manager no
            // longer holds a delegate that references this control.
            SettingManager = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Overridden with an empty body, so the base reaction to typed input does not run for this
        /// control.
        /// </summary>
        protected override void OnUserInputChanged(EventArgs e)
        {
        }

        private bool CanRemoveActive()
        {
            GSettingCollection activeCollection = SettingManager.ActiveCollection;
            // False when there is no active collection; otherwise the manager decides whether that
            // collection may be removed.
            return activeCollection != null && SettingManager.CanRemove(activeCollection);
        }

        protected override ContextMenuStrip CreateContextMenu()
        {
            // Every menu entry is disabled when the control is disabled or read-only.
            bool enabled = Enabled && !ReadOnly;
            ContextMenuStrip retval = new ContextMenuStrip();
            retval.Items.Add(new ToolStripMenuItem("Uložit jako...", null, (sender, e) => SaveAs()) { Enabled = enabled });
            retval.Items.Add(new ToolStripMenuItem("Odstranit", null, (sender, e) => DeleteCurrent()) { Enabled = enabled && CanRemoveActive() });

            if (SettingManager.AccessMode == GSettingManagerAccessMode.PowerUser)
            {
                retval.Items.Add("-");
                retval.Items.Add(new ToolStripMenuItem("Importovat...", null, (sender, e) => Import()) { Enabled = enabled });
                retval.Items.Add(new ToolStripMenuItem("Exportovat...", null, (sender, e) => Export()) { Enabled = enabled });
                // The visibility toggle is enabled only for collections of power-user type. The
                // menu offers the opposite of the current visibility, and any other visibility
                // value adds no toggle.
                bool hasPUVis = enabled && SettingManager.ActiveCollection.CollectionType == GSettingCollectionType.PowerUser;
                switch (SettingManager.ActiveCollection.Visibility)
                {
                    case GSettingCollectionVisibility.Visible:
                        retval.Items.Add(new ToolStripMenuItem("Nezveřejňovat", null, (sender, e) => VisibleToPUOnly()) { Enabled = hasPUVis });
                        break;
                    case GSettingCollectionVisibility.PUOnly:
                        retval.Items.Add(new ToolStripMenuItem("Zveřejnit", null, (sender, e) => VisibleToAll()) { Enabled = hasPUVis });
                        break;
                }
                retval.Items.Add("-");
                retval.Items.Add(new ToolStripMenuItem("Resetovat všechna nastavení", null, (sender, e) => ClearAll()) { Enabled = enabled });
            }
            return retval;
        }

        private void ClearAll()
        {
            // Clearing happens only after a Yes answer to the confirmation question.
            if (DialogResult.Yes == GMessageBox.ShowQuestion("Opravdu smazat nastavení všem uživatelům", null))
            {
                SettingManager.ClearAllCollectionsFromDb(null);
            }
        }

        private void VisibleToAll()
        {
            SettingManager.ActiveCollection.Visibility = GSettingCollectionVisibility.Visible;
            // The changed visibility is saved to the database straight away; VisibleToPUOnly does
            // the same for the other value.
            SettingManager.SaveToDb(null);
        }

        private void VisibleToPUOnly()
        {
            SettingManager.ActiveCollection.Visibility = GSettingCollectionVisibility.PUOnly;
            SettingManager.SaveToDb(null);
        }

        private void DeleteCurrent()
        {
            try
            {
                // Any failure of the removal is shown in an error box instead of propagating to
                // the menu handler.
                SettingManager.RemoveActiveCollection();
            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message, null);
            }
        }

        public void SaveAs()
        {
            // Prefills the dialog with the last named collection's name, or empty text if there is
            // none.
            string sUserInput = SettingManager.LastNamedCollection == null ? "" : SettingManager.LastNamedCollection.Name;
            GSettingCollectionType type;
            if (DialogResult.OK == ShowInputDialog(ref sUserInput, out type))
            {
                SaveAs(sUserInput, type);
            }
        }

        public void SaveAs(string name, GSettingCollectionType type = GSettingCollectionType.User)
        {
            SettingManager.SaveCurrentSettingsAs(name, type, 0, true);
        }

        public void Import()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Filter = "XML soubory (*.xml)|*.xml";
            if (DialogResult.OK == openFileDialog.ShowDialog(this))
            {
                string sUserInput = "";
                GSettingCollectionType type;
                if (DialogResult.OK == ShowInputDialog(ref sUserInput, out type))
                {
                    // The name prompt starts empty, and the file is parsed only after both dialogs
                    // return OK.
                    SettingManager.ImportSettingsAs(XDocument.Load(openFileDialog.FileName), sUserInput, type, 0, true);
                }
            }
        }

        public void Export()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "XML soubory (*.xml)|*.xml";
            if (DialogResult.OK == saveFileDialog.ShowDialog(this))
            {
                // Writes the active collection's XML to the chosen file, replacing its contents.
                SettingManager.ActiveCollection.ExportAsXml().Save(saveFileDialog.FileName);
            }
        }

        private DialogResult ShowInputDialog(ref string input, out GSettingCollectionType type)
        {
            GCbSettingSaveForm frm = new GCbSettingSaveForm();
            frm.gLabeledTextBox1.Text = input;
            frm.gLabeledTextBox1.SelectAll();
            // The power-user checkbox can be changed only in power-user access mode; when ticked,
            // the collection type is PowerUser, otherwise User.
            frm.gCheckBox1.Enabled = SettingManager.AccessMode == GSettingManagerAccessMode.PowerUser;
            frm.ShowDialogForm();
            input = frm.gLabeledTextBox1.Text;
            type = frm.gCheckBox1.Checked ? GSettingCollectionType.PowerUser : GSettingCollectionType.User;
            // A blank or whitespace name returns Retry whatever button closed the form, so callers
            // that wait for OK never save or import without a name.
            if (string.IsNullOrWhiteSpace(input))
            {
                return DialogResult.Retry;
            }
            return frm.DialogResult;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GSettingManager SettingManager
        {
            get
            {
                return m_SettingManager;
            }
            set
            {
                // Assigning the same manager does nothing, which keeps the handler from being
                // attached twice.
                if (value == m_SettingManager)
                {
                    return;
                }
                // Order matters: the handler leaves the old manager before the field changes,
                // SetActive(true) resets the list and shows the new active name, and then the
                // handler joins the new manager; with null, only the reset happens.
                UnHook();
                m_SettingManager = value;
                SetActive(true);
                Hook();
            }
        }

        private void Hook()
        {
            if (m_SettingManager != null)
            {
                m_SettingManager.Changed += SettingManager_Changed;
            }
        }

        private void UnHook()
        {
            if (m_SettingManager != null)
            {
                m_SettingManager.Changed -= SettingManager_Changed;
            }
        }

        private void SettingManager_Changed(object sender, GSettingManagerArgs e)
        {
            // Only listChanged events reset the item list; any other event only resyncs the
            // displayed name.
            SetActive(e.Typ == GSettingManagerEventType.listChanged);
        }

        protected void SetActive(bool listChanged = true)
        {
            if (listChanged)
            {
                // reset comboboxu pri spusteni SetActive, coz vede jen pri zmene comboboxu
                UninitComboBox();
            }
            // Stops without setting text when there is no manager or no active collection, and
            // with no repaint when the text already shows the active name.
            if (m_SettingManager == null)
            {
                return;
            }
            GSettingCollection activeCollection = m_SettingManager.ActiveCollection;
            if (activeCollection == null)
            {
                return;
            }
            string sSelected = activeCollection.Name;
            if (Text == sSelected)
            {
                return;
            }
            // The flag covers setting the text and the selection, so any selection change this
            // triggers is not sent back to the manager.
            m_inFill = true;
            try
            {
                SetInvalidData(sSelected);
                SelectAll();
            }
            finally
            {
                m_inFill = false;
            }
            if (IsHandleCreated)
            {
                Invalidate();
            }
            else
            {
                // Without a window handle Invalidate cannot repaint, so the Invalidated
                // notification is raised directly with an empty rectangle.
                OnInvalidated(new InvalidateEventArgs(Rectangle.Empty));
            }
        }

        protected override void InitComboBox()
        {
            base.InitComboBox();
            if (m_SettingManager == null)
            {
                return;
            }
            m_inFill = true;
            try
            {
                // Adds each selectable collection, keyed by itself and labelled by its name, and
                // selects the active one; the flag keeps those selections from calling
                // ChooseCollection.
                foreach (var collection in m_SettingManager.SelectableCollections)
                {
                    int index = Items.Add(new GCbItem<GSettingCollection>(collection, collection.Name));
                    if (m_SettingManager.ActiveCollection == collection)
                    {
                        SelectedIndex = index;
                    }
                }
            }
            finally
            {
                m_inFill = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_inFill)
            {
                return;
            }
            // A user's selection makes the chosen collection active in the manager.
            m_SettingManager.ChooseCollection(((GCbItem<GSettingCollection>)SelectedItem).Key);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            s.Height = Math.Max(s.Height, 24);
            return s;
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            m_factor = factor;
        }

        protected override void PrepareComboForEdit(GComboBox cb, string filter)
        {
            base.PrepareComboForEdit(cb, filter);
            cb.DrawMode = DrawMode.OwnerDrawFixed;
            int prevHeight = cb.Height;
            cb.ItemHeight = GScale.ScaleHeight(18, m_factor);
            // Keeps the drop-down's bottom aligned after the row height changes: with a 24-pixel
            // box and scaled heights of 18 and 5, Top moves 24 - 18 - 5 = 1 pixel down.
            cb.Top += prevHeight - cb.ItemHeight - GScale.ScaleHeight(5, m_factor);
            cb.DrawItem += cb_DrawItem;
        }

        private void cb_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle rect = e.Bounds;
            e.Graphics.FillRectangle(SystemBrushes.Window, rect);
            if (e.Index < 0)
            {
                return;
            }
            var item = ((GCbItem<GSettingCollection>)Items[e.Index]).Key;
            // Power-user collections get a 16-pixel icon near the right edge, centred vertically;
            // the resized image is disposed after drawing.
            if (item.CollectionType == Telvovio.General.ApplicationClient.GSettingCollectionType.PowerUser)
            {
                using (Image img = GImageTool.ResizeImage(Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__vlastnictvi_verejne, GScale.ScaleHeight(16, m_factor), true))
                    e.Graphics.DrawImage(img, rect.Right - GScale.ScaleWidth(18, m_factor), rect.Y + (rect.Height - GScale.ScaleHeight(16, m_factor)) / 2);
            }

            // Fixed and Prefab collections are drawn bold; others are italic grey when visible to
            // power users only, and plain otherwise. Each temporary font is disposed after use.
            switch (item.CollectionType)
            {
                case Telvovio.General.ApplicationClient.GSettingCollectionType.Fixed:
                case Telvovio.General.ApplicationClient.GSettingCollectionType.Prefab:
                    using (var bold = new Font(Font, FontStyle.Bold))
                        TextRenderer.DrawText(e.Graphics, item.Name, bold, rect, ForeColor, TextFormatFlags.VerticalCenter);
                    break;
                default:
                    switch (item.Visibility)
                    {
                        case GSettingCollectionVisibility.PUOnly:
                            using (var italic = new Font(Font, FontStyle.Italic))
                                TextRenderer.DrawText(e.Graphics, item.Name, italic, rect, SystemColors.GrayText, TextFormatFlags.VerticalCenter);
                            break;
                        default:
                            TextRenderer.DrawText(e.Graphics, item.Name, Font, rect, ForeColor, TextFormatFlags.VerticalCenter);
                            break;
                    }

                    break;
            }

            // The selection colour is filled over the whole row after the content has been drawn.
            if ((e.State & DrawItemState.Selected) > 0)
            {
                using (Brush selectedBrush = new SolidBrush(PaintHelpers.GetSTBackgroundColor(PaintHelpers.GetNTBackgroundColor(SystemColors.Highlight), PaintHelpers.STBackgroundMode.Normal)))
                    e.Graphics.FillRectangle(selectedBrush, e.Bounds);
            }
        }
    }

}
