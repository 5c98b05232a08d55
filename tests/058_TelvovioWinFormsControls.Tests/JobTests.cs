/*
 * GValidProvider keeps one status text per control under its TipStyle, and an empty text or
 * ClearStatus removes it. GetAllTexts lists texts by style, and a null control is refused.
 */
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class JobTests
    {
        [Fact]
        public void ValidProviderKeepsEachControlsStatusByItsStyle_AndClearingRemovesIt()
        {
            using (var form = new Form())
            using (var provider = new GValidProvider())
            {
                var name = new TextBox();
                var date = new TextBox();
                var note = new TextBox();
                form.Controls.AddRange(new Control[] { name, date, note });

                provider.SetStatus(name, "Jméno je povinné", TipStyle.Error);
                provider.SetStatus(date, "Datum je v budoucnosti", TipStyle.Warning);
                provider.SetStatus(note, "Chybná poznámka", TipStyle.Error);
                provider.SetStatus(note, "", TipStyle.Error);   // an empty text takes the status away

                // The empty text removed note's error, so only name's error remains, and the
                // warning is listed separately.
                Assert.Equal(new[] { "Jméno je povinné" }, provider.GetAllTexts(TipStyle.Error));
                Assert.Equal(new[] { "Datum je v budoucnosti" }, provider.GetAllTexts(TipStyle.Warning));

                provider.ClearStatus(name);
                Assert.Empty(provider.GetAllTexts(TipStyle.Error));
                // A cleared control gives back an empty string, not null.
                Assert.Equal(string.Empty, provider.GetText(name));

                Assert.Throws<GArgumentNullException>(() => provider.SetStatus(null, "x", TipStyle.Error));
            }
        }
    }
}
