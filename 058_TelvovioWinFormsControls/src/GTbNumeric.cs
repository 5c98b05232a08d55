using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// TextBox na vstup číselné hodnoty typu G
    /// </summary>
    /// <typeparam name="GT"></typeparam>
    public abstract class GTbNumeric<GT> : GTbBase<GT>
        where GT : GDbType, new()
    {
        private bool m_bThousandSpace = false;

        /// <summary>
        /// Metoda vrací true v případě, že vstupní hodnota leží v rozmezí <b>MinValue</b> a <b>MaxValue</b>
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected abstract bool ValidateMinMax(GT input);
        /// <summary>
        /// Metoda vrací true v případě, že vstupní hodnota je nula, jinak false
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected abstract bool IsZero(GT input);

        /// <summary>
        /// Minimální hodnota akceptovatelná na vstupu
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract GT MinValue { get; set; }

        /// <summary>
        /// Maximální hodnota akceptovatelná na vstupu
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract GT MaxValue { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        protected GTbNumeric()
            : base()
        {
            TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }

        /// <summary>
        /// Povolit/zakazat tisicovy oddelovac
        /// </summary>
        [Browsable(true)]
        [Description("Zda je povoleno oddělení tisíců mezerou")]
        [Category("_GTbNumeric")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ThousandSpace
        {
            get { return m_bThousandSpace; }
            set { m_bThousandSpace = value; }
        }

        /// <summary>
        /// Formátuje řetězec, aby obsahoval mezery mezi skupinami trojic číslic
        /// </summary>
        /// <param name="str">vstupní vyformátovaný text bez oddělovačů</param>
        /// <param name="start">od které pozice ve vstupním textu začít zpět</param>
        /// <param name="buffer">do paměti už jsou naska„dlané formátované části</param>
        /// <param name="n">pro přizpůsobení požadovanému formátu</param>
        protected string FormatThousands(string str, int start = -1, string buffer = "", NumberFormatInfo n = null)
        {
            if (n == null)
                n = NumberFormatInfo.CurrentInfo;

            int level = 0;
            // Group sizes come from the culture, so with {3} and "1234567" the loop emits "1 234
            // 567" (or "1,234,567"); the last entry of NumberGroupSizes repeats for all further
            // groups.
            int group = n.NumberGroupSizes[level];
            if (start < 0)
                start = str.Length;
            // The walk runs right to left because grouping is counted from the units digit; the
            // string is expected to hold only digits, since a sign or decimal part would be
            // counted as well.
            for (int i = start - 1; i >= 0; i--)
            {
                // The counter is tested before the decrement, so a separator goes in only after a
                // full group of digits has been copied, never in front of the leading digit.
                if (group-- == 0)
                {
                    buffer = n.NumberGroupSeparator + buffer;
                    if (n.NumberGroupSizes.Length > level + 1)
                        level++;
                    group = n.NumberGroupSizes[level];
                    // A group size of zero means the rest of the digits stay ungrouped, so the
                    // untouched left part is returned as is in front of the buffer.
                    if (group == 0)
                        return str.Substring(0, i + 1) + buffer;

                    group--;
                }
                buffer = str[i].ToString() + buffer;
            }
            return buffer;
        }

        /// <summary>
        /// Horizontal text alignment within this control
        /// </summary>
        [DefaultValue(HorizontalAlignment.Right)]
        public new HorizontalAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        /// <summary>
        /// Check if there is a minus character in the text box
        /// </summary>
        protected bool IsMinus
        {
            get
            {
                string p = Text;
                for (int i = 0; i < p.Length; i++)
                    if (p[i] == '-')
                        return true;

                return false;
            }
        }

        /// <summary>
        /// Check if there is a decimal point in the text box
        /// </summary>
        protected bool IsPoint
        {
            get
            {
                string p = Text;
                for (int i = 0; i < p.Length; i++)
                {
                    char c = p[i];
                    if (c == ',' || c == '.')
                        return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Is the input string allowed due to implemented policies and rules?
        /// </summary>
        /// <param name="input">string to check</param>
        /// <returns>True if valid string; false if invalid</returns>
        protected override bool IsAllowedInput(string input)
        {
            return input.All(c => IsAllowedChar(c));
        }

        /// <summary>
        /// Je daný znak povolen pro tento control?
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        protected virtual bool IsAllowedChar(char c)
        {
            return (char.IsDigit(c) || c == ',' || c == '.' || c == '-');
        }


        /// <summary>
        /// Invoked when the user presses a character while control has focus.
        /// Filters input according to implemented policies.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly || !Enabled)
                return;
            HandleKeys(e);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Filter input according to implemented policies
        /// </summary>
        /// <param name="e">KeyPress event</param>
        protected void HandleKeys(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;

            if (!IsAllowedChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            int oldSelection = SelectionStart;
            // The selection is removed before any check, so a typed key replaces the selected text
            // the way a plain text box would, and the later length and point tests see the text
            // without it.
            if (SelectionLength > 0)
                SetUserText(Text.Substring(0, SelectionStart) + Text.Substring(SelectionStart + SelectionLength), oldSelection, 0);

            int oldLength = Text.Length;
            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                // Only one decimal point is allowed, and a comma and a dot count as the same mark.
                if (IsPoint)         // decimal point already in text box
                    e.Handled = true;
            }

            // Minus works as a toggle wherever the caret is: it adds or removes the leading sign
            // and shifts the caret by one so it stays next to the same digit.
            if (e.KeyChar == '-')
            {
                if (oldLength == 0)
                {
                    e.Handled = true;
                    SetUserText("-");
                    SelectionStart = 1;
                }
                else
                {
                    int selStart = this.SelectionStart;
                    if (this.Text[0] == '-')
                    {
                        SetUserText(Text.Substring(1));
                        if (selStart > 0)
                            this.SelectionStart = selStart - 1;
                    }
                    else
                    {
                        SetUserText("-" + Text);
                        SelectionStart = selStart + 1;
                    }
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                int newSel = SelectionStart;
                string inputString;

                // prepare complete string as the user will see it after this input (SetOutputText will fail to do this correctly)
                if (e.KeyChar == '\x08' && SelectionStart > 0)
                    inputString = Text.Substring(0, SelectionStart - 1) + Text.Substring(SelectionStart);
                else
                    inputString = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart);

                try
                {
                    // A parse failure lands in the catch, which swallows the key, so text that
                    // cannot be parsed never reaches the box.
                    GT tmp = ParseInput(inputString);
                    bool textSet = false;

                    if (inputString.Length == 1)            // floating point number on the input
                    {
                        if (inputString[0] == '.' || inputString[0] == ',')
                        {
                            // A lone point is shown as "0," so the user can go on typing decimals
                            // after it.
                            SetUserText("0,");
                            textSet = true;
                        }
                    }

                    if (!textSet && inputString.Length > 0)
                    {
                        // A trailing point would be lost by formatting, so it is put back after
                        // the formatted value so the user can continue with the decimals.
                        if (inputString[inputString.Length - 1] == '.' || inputString[inputString.Length - 1] == ',')
                        {
                            SetUserText(FormatOutput(tmp) + inputString[inputString.Length - 1]);
                            textSet = true;
                        }
                    }

                    // Text longer than MaxLength is rejected unless it parses to null, which keeps
                    // the box within its limit.
                    if (!textSet && (tmp.IsNull || inputString.Length <= MaxLength))
                        SetUserText(FormatOutput(tmp));

                    // Formatting can drop a lone minus, for example on "-0", so the sign the user
                    // typed is restored.
                    if (inputString.StartsWith("-") && !Text.StartsWith("-"))
                        SetUserText("-" + Text);
                    // The caret is moved by the change in length, so inserted group separators do
                    // not leave it behind the digit just typed.
                    SelectionStart = newSel + Text.Length - oldLength;
                    e.Handled = true;
                }
                catch
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Invoked when the this control is losing focus.
        /// Needed validation before passing focus to another control.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            GT temp = default(GT);

            try
            {
                // Reading Value may throw on bad text; focus is then kept in the box.
                temp = Value;
            }
            catch
            {
                e.Cancel = true;
            }

            // A null value skips the range check, so an empty box passes validation.
            if (!e.Cancel && !temp.IsNull && ValidateMinMax(temp) == false)
            {
                GMessageBox.Show(GResources.GetResourceText(23420054, MinValue, MaxValue), GResources.GetResourceText(23420011), GMessageBoxButtons.OK);

                e.Cancel = true;
            }

            if (e.Cancel == false)
            {
                // The flag stays set only while the final formatted text is written back, and
                // finally clears it even if formatting throws.
                m_bInvalidacePriSetValidData = true;
                try
                {
                    SetUserText(FormatOutput(temp, true));
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
                finally
                {
                    m_bInvalidacePriSetValidData = false;
                }
            }

            base.OnValidating(e);
        }

        /// <summary>
        /// Return text to be copied to clipboard.
        /// Handles removal of thousand separator.
        /// </summary>
        protected override string ClipboardText
        {
            get
            {
                string str = base.ClipboardText;

                if (ThousandSpace)
                {
                    NumberFormatInfo n = NumberFormatInfo.CurrentInfo;
                    // Group separators are stripped so pasting elsewhere gives a number that can
                    // be parsed.
                    str = str.Replace(n.NumberGroupSeparator, "");
                }

                return str;
            }
        }
    }
}
