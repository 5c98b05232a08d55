/*
 * Checks how the typed text boxes turn typed text into typed values. `GTbGString` gives back a
 * `GString` with its size limit, and `EmptyEqualsNull` controls whether empty text becomes null.
 * `GTbGDate` reads dates in the current culture and turns an impossible date into null.
 * `GTbGInt32` throws only when `Value` is read, and `GTextBox` drops a leading return from
 * assigned text.
 */
using System;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class TypedTextBoxTests
    {
        // GTb boxes hide Text as obsolete; typing goes through the GLabeledTextBox text.
        static void Type(GLabeledTextBox box, string text)
        {
            box.Text = text;
        }

        [Fact]
        public void StringBoxTurnsTextIntoGStringAndEmptyIntoNullOnlyWhenAsked()
        {
            // The 10 passed here comes back as `MaxSize` on every value the box produces.
            using (var box = new GTbGString(10))
            {
                Type(box, "Novák");
                Assert.Equal("Novák", box.Value.Value);
                Assert.Equal(10, box.Value.MaxSize);

                // With `EmptyEqualsNull` still off, empty text gives an empty `GString` rather
                // than null.
                Type(box, "");
                Assert.False(box.Value.IsNull);
                box.EmptyEqualsNull = true;
                // The text goes to "x" and back, so "" is typed again while the flag is set.
                Type(box, "x");
                Type(box, "");
                Assert.True(box.Value.IsNull);
            }
        }

        [Fact]
        public void DateBoxReadsTypedDateAndTreatsImpossibleDateAsEmpty()
        {
            // The box reads dates in the current culture; the application runs in Czech.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
            try
            {
            using (var box = new GTbGDate())
            {
                Type(box, "13.12.2026");
                Assert.Equal(new DateTime(2026, 12, 13), box.Value.Value);

                // February has no 31st day, so the text parses to nothing and the value is null,
                // not an exception.
                Type(box, "31.02.2026");
                Assert.True(box.Value.IsNull);
            }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NumberBoxValueThrowsOnTextThatIsNoNumber()
        {
            using (var box = new GTbGInt32())
            {
                // The space between digit groups is accepted, so "12 345" reads as 12345.
                Type(box, "12 345");
                Assert.Equal(12345, box.Value.Value);

                Type(box, "12x");
                // Bad text is only rejected when `Value` is read, and it throws
                // `GWinFormsException`.
                Assert.Throws<GWinFormsException>(() => box.Value);
            }
        }

        [Fact]
        public void SingleLineTextBoxDropsALeadingReturnOfAssignedText()
        {
            using (var box = new GTextBox())
            {
                // The carriage return at the start is removed on assignment, so reading `Text`
                // gives the name alone.
                box.Text = "\rNovák";
                Assert.Equal("Novák", box.Text);
            }
        }
    }
}
