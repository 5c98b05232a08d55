/*
 * Static helpers for WinForms editing controls: finding the METS editing context for a control,
 * marking a required-field label as invalid and bringing its control into view, checking a list
 * for data, and reading file icons and MIME information from the Windows registry. GetContext
 * first climbs Parent links to the nearest SipEditorControl and otherwise asks the enclosing GTab.
 * The validation helpers climb upward through parents to select every enclosing TabPage before
 * focusing the control.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml.Schema;
//using Telvovio.Dms.DocumentPackage;
using Telvovio.WinForms.Controls;
using Telvovio.General.ApplicationClient;
using Telvovio.WinForms.Gui;
//using Telvovio.Thales;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Třída à la minitřída Utils...;-)
    /// </summary>
    public class GArchivationControlsCommon
    {
        /// <summary>
        /// Returns the context of the nearest SipEditorControl ancestor; only when none exists does
        /// it fall back to the GTab found for the control, which must implement
        /// INsesssControlInterface. If neither path yields a context, a GException is thrown, so
        /// callers never receive null.
        /// </summary>
        internal static EditedMetsContext GetContext(Control cntrl)
        {
            EditedMetsContext context = null;
            SipEditorControl editorControl = FindControlParent(cntrl);
            if (editorControl != null)
            {
                context = editorControl.MetsContext;
            }
            else
            {
                GTab tab = Telvovio.WinForms.Gui.GTab.FindTab(cntrl);
                if (tab is INsesssControlInterface)
                {
                    context = (tab as INsesssControlInterface).Context;
                }
            }
            if (context == null)
            {
                throw new Telvovio.General.GException(29500001, 29550001);
            }
            return context;
        }

        /// <summary>
        /// Recursive climb that tests each ancestor in turn and returns the first SipEditorControl,
        /// or null once a control without a Parent is reached; the starting control itself is never
        /// tested.
        /// </summary>
        private static SipEditorControl FindControlParent(Control theControl)
        {
            SipEditorControl parentControl = null;
            if (theControl.Parent != null)
            {
                if (theControl.Parent is SipEditorControl)
                {
                    parentControl = theControl.Parent as SipEditorControl;
                }
                else
                {
                    parentControl = FindControlParent(theControl.Parent);
                }
            }
            else
            {
                parentControl = null;
            }
            return (parentControl);
        }
        /// <summary>
        /// provede nastavení validity labelu uvádějící povinnost
        /// </summary>
        public static void NastaveniValidityLabelu(Label lbl, bool validni, Control control)
        {
            // An invalid state draws a single border around the label, then brings every enclosing
            // tab page to the front so the control can actually take focus.
            if (!validni)
            {
                lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                SelectAllParentTabPages(lbl);
                control.Select();
                control.Focus();
            }
            else
            {
                lbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }

        public static void NastaveniValidityLabelu(Label lbl, Control control)
        {
            // Validity comes from the control's own Valid property; controls that do not implement
            // INsesssControlInterface leave the label unchanged.
            if (control is INsesssControlInterface)
            {
                if ((control as INsesssControlInterface).Valid == false)
                {
                    lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    SelectAllParentTabPages(lbl);
                    control.Select();
                    control.Focus();
                }
                else
                {
                    lbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
                }
            }
        }


        /// <summary>
        /// At each TabPage met on the way up, that page becomes the selected tab of its TabControl
        /// and the climb continues from the TabControl, so nested tabs are all opened from the
        /// inside out.
        /// </summary>
        public static void SelectAllParentTabPages(Control control)
        {
            if (control.Parent != null)
            {
                if (control.Parent is TabPage)
                {
                    TabPage tabPage = control.Parent as TabPage;
                    TabControl tabControl = tabPage.Parent as TabControl;
                    tabControl.SelectedTab = tabPage;
                    SelectAllParentTabPages(tabControl);
                }
                else
                {
                    SelectAllParentTabPages(control.Parent);
                }
            }
        }

        /// <summary>
        /// Zkontroluje validnost seznamu 
        /// </summary>
        public static bool ZkontrolujValidituSeznamu(ListView list, bool required)
        {
            // A disabled or optional list always counts as valid; otherwise at least one item
            // needs a non-null Tag, e.g. Tags null, null, object give true.
            if ((list.Enabled == false) || (required == false))
            {
                return true;
            }

            foreach (ListViewItem item in list.Items)
            {
                if (item.Tag != null)
                {
                    return true;
                }
            }
            return false;
        }

        #region Metody obstarávající ikonu a mimeType k souborům
        public static string GetDefaultExtension(string mimeType)
        {
            string result = "gor";
            // Reads the Extension value of the MIME database key; a missing key or value gives an
            // empty string.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(string.Format(@"MIME\Database\Content Type\{0}", mimeType), false);
            object value = key != null ? key.GetValue("Extension", null) : null;
            result = value != null ? value.ToString() : string.Empty;
            return result;
        }

        public static Icon GetIcon(string filePath, out string key)
        {
            // key stays the full path when the file is missing (result null) and becomes the
            // extension, such as ".pdf", once an icon is extracted.
            key = filePath;
            if (File.Exists(filePath))
            {
                key = Path.GetExtension(filePath);
                return Icon.ExtractAssociatedIcon(filePath);
            }
            return null;
        }

        public static string GetMimeType(string ext)
        {
            try
            {
                string result = "application/unknown";

                // ext is used directly as a subkey name under HKEY_CLASSES_ROOT; any exception
                // during the lookup also yields the default type.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);
                if ((regKey != null) && (regKey.GetValue("Content Type") != null))
                    result = regKey.GetValue("Content Type").ToString();
                return result;
            }
            catch
            {
                return "application/unknown";
            }
        }
        #endregion
    }
}
