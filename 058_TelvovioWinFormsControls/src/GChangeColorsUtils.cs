/*
 * Reads a per-profile colour from the current user's registry and paints it as the background of a
 * form or control and its child controls. The ChangeDbColor overloads call GetDbColor, which
 * returns -1 when there is no usable value, and then pass the colour to UpdateBackColorControls.
 * That method hands each control to UpdateColorControls, which walks the control tree recursively
 * and skips some control types.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;
//using Telvovio.General.Client; // namespace held by no part
using Microsoft.Win32;

namespace Telvovio.WinForms.Controls
{
    public static class GChangeColorsUtils
    {
        public static void ChangeDbColor(Form winForm, string profile)
        {
            int intColor = GetDbColor(profile);
            if (intColor != -1)
            {
                // BitConverter uses the machine's byte order, so on a little-endian machine the
                // low byte is red: 255 gives (255, 0, 0) and 65280 gives (0, 255, 0). The highest
                // byte is ignored, and the resulting colour is fully opaque.
                byte[] colorBytes = BitConverter.GetBytes(intColor);
                short R = colorBytes[0];
                short G = colorBytes[1];
                short B = colorBytes[2];
                Color newClr = Color.FromArgb(R, G, B);

                // Uložiště nastavení barvy samotného winForm
                UpdateBackColorControls(winForm, newClr);
            }
        }

        public static void ChangeDbColor(Control control, string profile)
        {
            int intColor = GetDbColor(profile);
            if (intColor != -1)
            {
                byte[] colorBytes = BitConverter.GetBytes(intColor);
                short R = colorBytes[0];
                short G = colorBytes[1];
                short B = colorBytes[2];
                Color newClr = Color.FromArgb(R, G, B);
                UpdateBackColorControls(control, newClr);
            }
        }

        /// <summary>
        /// Returns -1 when the key is missing, the value is missing or blank, or the text is not a
        /// valid Int32, so a stored value of -1 also counts as no setting.
        /// </summary>
        public static int GetDbColor(string a_profil)
        {
            int intColor = -1;
            using (var key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Telvovio\\GINIS\\SHARED\\SET_" + a_profil))
            {
                if (key != null)
                {
                    // The cast requires the registry value to be stored as a string.
                    string color = (string)key.GetValue("db_color", string.Empty);
                    int intValue;
                    if (!string.IsNullOrWhiteSpace(color))
                        if (Int32.TryParse(color, out intValue))
                            intColor = intValue;

                    key.Close();
                }
            }
            return intColor;
        }

        /// <summary>
        /// Rekurzivně nastaví uvedenou barvu kontrolám na zadaném formění
        /// </summary>
        public static void UpdateBackColorControls(Control control, Color color)
        {
            UpdateColorControls(control, color);
            foreach (Control ctrl in control.Controls)
            {
                UpdateColorControls(ctrl, color);
            }
        }
        /// <summary>
        /// The form's own BackColor is set directly, without the type checks in
        /// UpdateColorControls.
        /// </summary>
        public static void UpdateBackColorControls(Form winForm, Color color)
        {
            winForm.BackColor = color;
            foreach (Control ctrl in winForm.Controls)
            {
                UpdateColorControls(ctrl, color);
            }
        }

        public static void UpdateColorControls(Control control, Color color)
        {
            try
            {
                // Returning here also skips every child of a TextBox or ProgressBar.
                if (control is TextBox) // jedna se o nastavení různých barev u GPropEdit, nebo GBasicDataWork a podobně (např. Stav nekompletních nahrávek, informační text v roletce poliček, apod.)
                    return;
                if (control is ProgressBar) // tohle má vlastní barvy OS
                    return;
                // GLabeledTextBox and GComboBox keep their own colours, but their children are
                // still visited below.
                if (!(control is GLabeledTextBox || control is GComboBox))
                {
                    // Tyhle ovládací prvky mají vlastní rozhraní pro nastavení barev (podle situace),
                    // které by nastavením barvy pozadí (standardní Control.BackColor) rozbily.
                    switch (control)
                    {
                        // For a DataGridView, BackgroundColor colours the area that no cells
                        // cover.
                        case DataGridView _:
                            ((DataGridView)control).BackgroundColor = color;
                            break;
                        default:
                            control.BackColor = color;
                            break;
                    }
                }

                // Any exception ends the walk of this control's remaining subtree and is not
                // passed on to the caller.
                foreach (Control ctrl in control.Controls)
                {
                    UpdateColorControls(ctrl, color);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
