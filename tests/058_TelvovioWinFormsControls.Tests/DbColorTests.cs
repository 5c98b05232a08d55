/*
 * Writes a colour under a throwaway registry profile and applies it to a form holding a panel with
 * a text box. The form and panel must take the colour while the text box keeps its own. The key
 * tree is deleted in finally.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class DbColorTests
    {
        [Fact]
        public void ProfileColourFromTheRegistryPaintsTheFormButNotItsTextBoxes()
        {
            // A random profile name keeps runs apart and leaves existing profile settings
            // untouched.
            string profile = "dbcolor-test-" + System.Guid.NewGuid().ToString("N");
            string path = "SOFTWARE\\Telvovio\\GINIS\\SHARED\\SET_" + profile;
            using (var key = Registry.CurrentUser.CreateSubKey(path))
                key.SetValue("db_color", (0x30 << 16 | 0x20 << 8 | 0x10).ToString()); // red in the lowest byte
            try
            {
                using (var form = new Form())
                {
                    var panel = new Panel();
                    var text = new TextBox();
                    panel.Controls.Add(text);
                    form.Controls.Add(panel);
                    Color textBack = text.BackColor;

                    GChangeColorsUtils.ChangeDbColor(form, profile);

                    // The stored value 0x302010 splits into red 0x10, green 0x20 and blue 0x30,
                    // hence FromArgb(0x10, 0x20, 0x30).
                    Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), form.BackColor.ToArgb());
                    Assert.Equal(form.BackColor, panel.BackColor);
                    Assert.Equal(textBack, text.BackColor);
                    Assert.Equal(-1, GChangeColorsUtils.GetDbColor(profile + "x")); // no profile: no colour
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(path);
            }
        }
    }
}
