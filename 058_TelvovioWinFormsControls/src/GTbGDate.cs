/*
 * Three text-box controls are built here: a generic date box that keeps a cached DateTime in step
 * with its text, a mask-driven string box, and a time-of-day box derived from the date box. In the
 * date box, OnKeyPress filters typed characters and queues separators. OnTextChanged then appends
 * those separators, parses the text into m_CachedDate and raises DateChanged. OnValidating parses
 * again and checks the MinimalValue/MaximalValue range, while DoValidate renders the cached value
 * back through Pattern. Setting Date from code goes through SetDate, and arrow keys, Up/Down
 * buttons, keypad keys and the calendar dialog go through SetDateUser. Both paths end in
 * DoValidate, with a flag choosing the program-side or user-side setters and whether range
 * warnings are shown.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Design;
using Telvovio.General;
using Telvovio.WinForms.Controls.Properties;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// GTbGDate
    /// </summary>
    public abstract partial class GTbGDateBase<GT> : GTbBase<GT> where GT : GDbType, new()
    {
        /// <summary>
        /// Cachovane datum pro vsechny rezimy
        /// </summary>
        DateTime m_CachedDate = new DateTime(0);

        #region Inheritance

        /// <summary>
        /// Format used to render m_CachedDate through ToString. Its characters are also trimmed off
        /// the end of the text before parsing, and its indexes drive the caret logic in
        /// FindPatterPosition and AddUnderCaret.
        /// </summary>
        public abstract string Pattern
        {
            get;
        }

        #endregion

        /// <summary>
        /// Normalises a format string. A space is dropped at the start or right after another space
        /// or separator, and every letter run of length one or two is written as two letters. For
        /// example, "H:mm:ss" becomes "HH" at the first ':', giving "HH:mm:ss". Numeric fields then
        /// render zero-padded, so text positions line up with Pattern positions.
        /// </summary>
        internal static string ManglePattern(string fmt)
        {
            StringBuilder b = new StringBuilder();
            char lc = ' '; // last char
            int cc = 0;
            foreach (char c in fmt)
            {
                // lc is ' ' at the start and after each separator, so a space is only copied when
                // it directly follows a letter or digit run.
                if (c != ' ' || lc != ' ')
                {
                    if (Char.IsLetterOrDigit(c))
                    {
                        if (c != lc)
                        {
                            lc = c;
                            cc = 1;
                        }
                        else
                        {
                            cc++;
                        }
                    }
                    else
                    {
                        // A separator ends the current run: the run is flushed, the separator is
                        // copied, and the run state is reset.
                        ManglePattern2(lc, cc, b);
                        b.Append(c);
                        lc = ' ';
                        cc = 0;
                    }
                }
            }
            // Flushes the trailing run, which no separator closed.
            ManglePattern2(lc, cc, b);
            return b.ToString();
        }

        /// <summary>
        /// Writes one letter run: nothing when cc is 0, exactly two letters when cc is 1 or 2, and
        /// the run unchanged when it is longer (for example "yyyy").
        /// </summary>
        private static void ManglePattern2(char lc, int cc, StringBuilder b)
        {
            if (cc > 0)
            {
                if (cc <= 2)
                {
                    b.Append(lc);
                    b.Append(lc);
                }
                else
                {
                    b.Append(new String(lc, cc));
                }
            }
        }


        /// <summary>
        /// Konstrukce
        /// </summary>
        public GTbGDateBase()
        {
            AcceptsReturn = false;
            AcceptsTab = false;
            // MaxLength is virtual, so this reaches a derived override before the derived
            // constructor body runs. GTbGTime returns Pattern.Length there.
            base.MaxLength = MaxLength;
        }

        #region Adding Separator
        /// <summary>
        /// Separator characters queued by OnKeyPress when a digit is typed at the end of the text.
        /// OnTextChanged appends them once the digit has landed, then empties this field.
        /// </summary>
        string m_bAddSep = "";
        #endregion Adding Separator

        #region Toolbox Properties

        /// <summary>
        /// When set, text that does not parse makes OnTextChanged cache DateTime.Now instead of
        /// DateTime.MinValue.
        /// </summary>
        bool m_bEmptyAsToday;

        /// <summary>
        /// OnValidating reads this to accept empty text, and DoValidate reads it (through
        /// EmptyIsValid) to clear the box when the cached date has zero ticks.
        /// </summary>
        bool m_bEmtyIsValid = true;

        [Browsable(true)]
        [Description("Určuje jak má být hodnota nastavena pokud je políčko prázdné")]
        [Category("_GTbGDate")]
        [DefaultValue(false)]
        public bool EmptyTreatAsToday
        {
            set { m_bEmptyAsToday = value; }
            get { return m_bEmptyAsToday; }
        }

        [Browsable(true)]
        [Description("Určuje zda je možné aby komponenta ztratila focus, když v ní není napsán žádný text")]
        [Category("_GTbGDate")]
        [DefaultValue(true)]
        public bool EmptyIsValid
        {
            set { m_bEmtyIsValid = value; }
            get { return m_bEmtyIsValid; }
        }


        /// <summary>
        /// Gates both the calendar context-menu item and the calendar dialog in OnRequestData.
        /// </summary>
        bool m_CalendarEnabled = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Povolení zobrazení kalendáře na pravé tlačítko")]
        [DefaultValue(true)]
        [Category("_GTbGDate")]
        public bool CalendarEnabled
        {
            set { m_CalendarEnabled = value; }
            get { return m_CalendarEnabled; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Datum, zapsané v komponentě")]
        [Category("_GTbGDate")]
        public virtual DateTime Date
        {
            // Zero ticks (equal to DateTime.MinValue) stand for an empty or unparseable field.
            // OnTextChanged keeps this cache in step with the text.
            get { return m_CachedDate; }
            set { SetDate(value); }
        }

        /// <summary>
        /// Sets the date.
        /// Intended for programm use
        /// </summary>
        /// <param name="value"></param>
        protected internal void SetDate(DateTime value)
        {
            // An equal value returns early, so nothing is re-rendered. Otherwise DoValidate(false)
            // renders through the program-side setters and shows no range warning.
            if (m_CachedDate == value)
                return;
            m_CachedDate = value;
            DoValidate(false);
        }

        /// <summary>
        /// Sets the date.
        /// Intended for user use
        /// </summary>
        /// <param name="value"></param>
        protected internal void SetDateUser(DateTime value)
        {
            // Same as SetDate, but DoValidate(true) uses the user-side setters and may queue a
            // range warning dialog.
            if (m_CachedDate == value)
            {
                return;
            }
            m_CachedDate = value;
            DoValidate(true);
        }

        /// <summary>
        /// Should Serialize Date
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeDate()
        {
            // The designer skips Date when the box is empty and empty input is allowed.
            if (Text == "" && EmptyIsValid) return false; else return true;
        }

        //==========================================================

        DateTime m_oMinimalValue = DEFMINDATE;
        /// <summary>
        /// Minimal allowed Value
        /// </summary>
        [Browsable(true)]
        [Description("Minimální hodnota, které smí políčko nabývat (nejméně 1.1.1753)")]
        [Category("_GTbGDate")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime MinimalValue
        {
            get { return m_oMinimalValue; }
            set
            {
                // Only the lower bound is clamped: a value such as 1600-05-05 becomes 1753-01-01.
                // MaximalValue takes any value.
                if (value.Year < 1753)
                {
                    value = new DateTime(1753, 1, 1);
                }
                m_oMinimalValue = value;
            }
        }

        DateTime m_oMaximalValue = DEFMAXDATE;
        /// <summary>
        /// Maximal allowed Value
        /// </summary>
        [Browsable(true)]
        [Description("Maximální hodnota, které smí políčko nabývat")]
        [Category("_GTbGDate")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime MaximalValue
        {
            get { return m_oMaximalValue; }
            set { m_oMaximalValue = value; }
        }

        /// <summary>
        /// Should Serialize Minimal Value
        /// </summary>
        /// <returns></returns>
        protected internal virtual bool ShouldSerializeMinimalValue()
        {
            // Compares with the current value of the public static DEFMINDATE field.
            return !MinimalValue.Equals(DEFMINDATE);
        }

        /// <summary>
        /// Should Serialize Maximal Value
        /// </summary>
        /// <returns></returns>
        protected internal virtual bool ShouldSerializeMaximalValue()
        {
            return !MaximalValue.Equals(DEFMAXDATE);
        }

        //==========================================================

        bool m_ShowWrongFormatDialog = true;

        /// <summary>
        /// Gates every warning dialog here: wrong format, empty field, and below-minimum or
        /// above-maximum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Zobrazení dialog pro upozornění uživatele při zadání chybného data")]
        [DefaultValue(true)]
        [Category("_GTbGDate")]
        public bool ShowWrongFormatDialog
        {
            set { m_ShowWrongFormatDialog = value; }
            get { return m_ShowWrongFormatDialog; }
        }

        #endregion Toolbox Properties

        #region Events

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Vyvoláno při změně data v komponentě")]
        [Category("_GTbGDate")]
        public event EventHandler DateChanged;

        /// <summary>
        /// If DataChanged and Validation OK
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnDateChanged(EventArgs e)
        {
            if (DateChanged != null)
            {
                DateChanged(this, e);
            }
        }
        #endregion Events

        #region GControlDataBinding

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override GT Value
        {
            get
            {
                // A cache of DateTime.MinValue maps to a fresh GT whose DbValue is left unset.
                DateTime oDate = Date;
                if (oDate == DateTime.MinValue)
                    return new GT();
                GT oValue = new GT();
                oValue.DbValue = oDate;
                return oValue;
            }

            set
            {
                // A null GT or one reporting IsNull clears the box. Otherwise DbValue is cast to
                // DateTime, so it must hold a boxed DateTime.
                if (value == null || value.IsNull)
                {
                    Clear();
                    return;
                }
                Date = (DateTime)value.DbValue;
            }
        }
        #endregion GControlDataBinding

        #region String To DateTime

        public DateTimeFormatInfo DateTimeFormat
        {
            // Read from CurrentCulture on every access.
            get { return CultureInfo.CurrentCulture.DateTimeFormat; }
        }

        /// <summary>
        /// Characters allowed as typed separators and the positions used for automatic separator
        /// insertion. It defaults to Pattern, and derived classes may override it.
        /// </summary>
        protected virtual string InputPattern
        {
            get { return Pattern; }
        }

        #endregion String To DateTime

        #region Keyboard Handling

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only a digit typed with the caret at the end of the text, while more pattern
            // remains, queues separators.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if (SelectionStart == Text.Length && SelectionStart + 1 < InputPattern.Length)
                {
                    // Example with pattern "HH:mm:ss", text "1" and caret 1: no pattern character
                    // is in the text, so pos is 2. InputPattern[2] is ':', so ":" is queued and
                    // "12" becomes "12:".
                    int pos = FindPatterPosition(Text, SelectionStart + 1);
                    m_bAddSep = "";
                    while (InputPattern.Length > pos && !char.IsLetterOrDigit(InputPattern[pos]))
                    {
                        m_bAddSep += InputPattern[pos++].ToString();
                    }
                }
            }
            else
                if (e.KeyChar >= (char)32 /*Pismena*/)
                {
                    // A printable non-digit is kept only when it is a separator from InputPattern
                    // typed after at least one character, and it is dropped if the same separator
                    // is already just before the caret. Letters and other characters are always
                    // dropped.
                    if (SelectionStart >= 1 && !char.IsLetterOrDigit(e.KeyChar) && InputPattern.IndexOf(e.KeyChar) >= 0)
                    {
                        if (Text[SelectionStart - 1] == e.KeyChar)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Maps a text position to a pattern position, allowing for a field that was typed shorter
        /// than the pattern. It finds the last character in the text that also occurs in Pattern,
        /// finds the same character in Pattern from that index on, and shifts p by the gap.
        /// Example: text "1:2", pattern "HH:mm:ss", p 4. Here i is 1 and j is 2, so 5 is returned,
        /// which is the second ':'.
        /// </summary>
        private int FindPatterPosition(string text, int p)
        {
            // vyhledavam pozici posledniho separatoru
            int i = text.LastIndexOfAny(Pattern.ToCharArray());
            if (i < 0)
            {
                return p;
            }
            // pattern
            int j = Pattern.IndexOf(text[i], i);
            return p + (j - i);
        }

        /// <summary>
        /// Kešování kláves
        /// Up a Down doplň den v daném poli
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Read-only or disabled boxes get plain text-box key handling without any stepping.
            if (ReadOnly || !Enabled)
            {
                base.OnKeyDown(e);
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                    // Up is +1, Down is -1, PageUp is +10 and PageDown is -10. The step is
                    // interpreted by HandleKey.
                    HandleKey(e, (e.KeyCode == Keys.Up ? 1 : (e.KeyCode == Keys.Down ? -1 : (e.KeyCode == Keys.PageUp ? 10 : -10))));
                    break;
                // The keypad keys *, + and - set today, step forward and step back.
                case Keys.Multiply:
                    ModifyDate(e, DateModifikator.Today);
                    break;
                case Keys.Add:
                    ModifyDate(e, DateModifikator.AddDay);
                    break;
                case Keys.Subtract:
                    ModifyDate(e, DateModifikator.SubtractDay);
                    break;
                case Keys.Delete:
                case Keys.Insert:
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }
        #endregion Keyboard Handling

        #region Control Up/Down

        /// <summary>
        /// Sets current Date To Today
        /// </summary>
        protected virtual void SetToday()
        {
            // DateTime.Now includes the time of day, and range checks compare the full value even
            // when the pattern shows only a date.
            SetDateUser(DateTime.Now);
        }

        /// <summary>
        /// Sets current Date to + 1 day
        /// </summary>
        protected virtual void SetPlus()
        {
            DateTime d = Date;
            // Year 1 covers the empty value (MinValue), so stepping from an empty field starts
            // from now.
            if (d.Year <= 1 || d.Year > 9999)
            {
                d = DateTime.Now;
            }
            SetDateUser(d.AddDays(+1));
        }

        /// <summary>
        /// Sets current Date to - 1 day
        /// </summary>
        protected virtual void SetMinus()
        {
            DateTime d = Date;
            if (d.Year <= 1 || d.Year > 9999)
            {
                d = DateTime.Now;
            }
            SetDateUser(d.AddDays(-1));
        }
        #endregion Control Up/Down

        #region ModifyDate From Modificator

        /// <summary>
        /// Selects the action in ModifyDate for the keypad keys.
        /// </summary>
        enum DateModifikator
        {
            Today,
            AddDay,
            SubtractDay
        }

        void ModifyDate(KeyEventArgs e, DateModifikator modif)
        {
            switch (modif)
            {
                case DateModifikator.Today:
                    SetToday();
                    break;
                case DateModifikator.AddDay:
                    SetPlus();
                    break;
                case DateModifikator.SubtractDay:
                    SetMinus();
                    break;
                default:
                    break;
            }
            // The base implementations are called directly, so this class's OnValidated override
            // (which would run DoValidate) and OnValidating are skipped.
            base.OnValidated(e);
            base.OnUserInputChanged(e);
        }
        #endregion

        /// <summary>
        /// Adjusts the Up/Down button states from the range, checking one day either side. Example:
        /// Date 2999-12-31 with the default maximum gives +1 day &gt; MaximalValue, so Up is
        /// disabled.
        /// </summary>
        protected override void SetUpDownButtonState(EventArgs e, GButtonState valueUp, GButtonState valueDown)
        {
            DateTime d = Date;
            // An empty value (zero ticks) leaves the incoming states unchanged.
            if (d.Ticks != 0L)
            {
                if (d.AddDays(-1) < MinimalValue)
                {
                    valueDown = GButtonState.Disabled;
                }
                else if (valueDown == GButtonState.Disabled)
                {
                    // Only a Disabled state is switched back to Normal. Any other incoming state
                    // is passed through as given.
                    valueDown = GButtonState.Normal;
                }

                if (d.AddDays(+1) > MaximalValue)
                {
                    valueUp = GButtonState.Disabled;
                }
                else if (valueUp == GButtonState.Disabled)
                {
                    valueUp = GButtonState.Normal;
                }
            }
            base.SetUpDownButtonState(e, valueUp, valueDown);
        }

        protected override void OnUpClick(EventArgs e)
        {
            // The base click handling runs first, then the value steps.
            base.OnUpClick(e);
            SetPlus();
        }

        protected override void OnDownClick(EventArgs e)
        {
            base.OnDownClick(e);
            SetMinus();
        }

        #region Keyboard and Date Control

        /// <summary>
        /// x is the step from OnKeyDown. With the whole text selected, ±1 goes through the
        /// overridable SetPlus/SetMinus and ±10 adds days, then all text is reselected. With only a
        /// caret, AddUnderCaret changes the field under it. A partial selection changes nothing but
        /// is still validated.
        /// </summary>
        internal void HandleKey(KeyEventArgs e, int x)
        {
            DateTime d = Date;
            if (d.Ticks == 0L)
            {
                // An empty field starts from now, and d is also the value restored on a cancel
                // below.
                d = DateTime.Now;
            }
            if (d.Year >= 1 && d.Year <= 9999)
            {
                if (SelectionStart == 0 && SelectionLength == Text.Length)
                {
                    if (x == 1)
                    {
                        SetPlus();
                    }
                    else
                        if (x == -1)
                        {
                            SetMinus();
                        }
                        else
                        {
                            SetDateUser(d.AddDays(x));
                        }
                    SelectAll();
                }
                else
                    if (SelectionLength == 0)
                    {
                        AddUnderCaret(x);
                    }

                // Try New Date
                CancelEventArgs ce = new CancelEventArgs();
                // The base validation runs instead of this class's override, so the parse and
                // range checks in OnValidating are not run here. A cancel puts the entry value
                // back.
                base.OnValidating(ce);
                if (ce.Cancel)
                {
                    // Format not OK
                    Date = d;
                }
                else
                {
                    base.OnValidated(e);
                    base.OnUserInputChanged(e);
                }
            }
            // Always marked handled, so the text box never applies its own caret movement for
            // these keys.
            e.Handled = true;
        }

        /// <summary>
        /// Steps the field under the caret by x units. The caret index is clamped to the last
        /// pattern index and moved one left when it sits on a separator. The pattern letter there
        /// picks the unit: d days, M months, y years, H/h hours, m minutes, s seconds. Any other
        /// letter, such as 't', does nothing. Example with "HH:mm:ss": caret 3 hits 'm' and steps
        /// minutes, while caret 2 hits ':' and steps hours.
        /// </summary>
        void AddUnderCaret(int x)
        {
            int sPos = SelectionStart;
            int pos = SelectionStart;
            if (pos >= Pattern.Length) pos = Pattern.Length - 1;
            // An empty Pattern makes pos -1, so nothing happens.
            if (pos < 0) return;
            if (!char.IsLetterOrDigit(Pattern[pos]))
            {
                // Is punctuation?
                pos--;
                if (pos < 0) return;
            }
            char c = Pattern[pos];
            DateTime n;
            DateTime b = Date;
            if (b.Ticks == 0L)
            {
                b = DateTime.Now;
            }
            try
            {
                switch (c)
                {
                    case 'd':
                        n = b.AddDays(x);
                        break;
                    case 'M':
                        n = b.AddMonths(x);
                        break;
                    case 'y':
                        n = b.AddYears(x);
                        break;
                    case 'H':
                    case 'h':
                        n = b.AddHours(x);
                        break;
                    case 'm':
                        n = b.AddMinutes(x);
                        break;
                    case 's':
                        n = b.AddSeconds(x);
                        break;
                    default:
                        return;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            SetDateUser(n);
            // SetDateUser rewrites the text, so the caret saved on entry is put back.
            SelectionStart = sPos;
        }
        #endregion

        protected override void OnValidating(CancelEventArgs e)
        {
            // Read-only or disabled boxes skip the format and range checks.
            if (ReadOnly || !Enabled)
            {
                base.OnValidating(e);
                return;
            }

            // Trailing pattern characters, including separators and pattern letters, are trimmed
            // before parsing. For example, "12:" becomes "12" under "HH:mm:ss".
            string s = Text.TrimEnd(Pattern.ToCharArray());
            if (s == "")
            {
                if (m_bEmtyIsValid == true)
                {
                    base.OnValidating(e);
                    return;
                }
                else
                {
                    // The warning is queued through ControlExtender.InvokeDelayed instead of being
                    // shown inside the validating handler, and focus is kept by cancelling.
                    if (ShowWrongFormatDialog) ControlExtender.InvokeDelayed(this, delegate { OnShowEmptyDialog(); });
                    e.Cancel = true;
                    return;
                }
            }

            DateTime d;

            // DateTime.TryParse uses the current culture, not Pattern, so any form the culture
            // accepts passes.
            if (DateTime.TryParse(s, out d) == false)
            {
                if (ShowWrongFormatDialog) ControlExtender.InvokeDelayed(this, delegate { OnShowWrongFormatDialog(); });
                e.Cancel = true;
            }
            else
            {
                e.Cancel = !CheckMinMax(d, true);
            }

            // When validation fails, the typed text is kept and marked invalid, rather than being
            // replaced by the cached value.
            if (e.Cancel && Valid)
            {
                SetInvalidDataUser(Text);
            }

            base.OnValidating(e);
        }

        protected virtual void OnShowWrongFormatDialog()
        {
            GMessageBox.ShowWarning(GResources.GetResourceText(21090020), this);
        }

        protected virtual void OnShowEmptyDialog()
        {
            GMessageBox.ShowWarning(GResources.GetResourceText(21090031), this);
        }

        /// <summary>
        /// Both bounds are inclusive. With user false the check is silent. With user true and
        /// dialogs enabled, the warning shows the bound formatted with Pattern.
        /// </summary>
        private bool CheckMinMax(DateTime l_oD, bool user)
        {
            if (l_oD < m_oMinimalValue)
            {
                if (user && ShowWrongFormatDialog)
                {
                    ControlExtender.InvokeDelayed(this, delegate
                    {
                        GMessageBox.ShowWarning(GResources.GetResourceText(21090019, m_oMinimalValue.ToString(Pattern)), this);
                    });
                }

                return false;
            }

            if (l_oD > m_oMaximalValue)
            {
                if (user && ShowWrongFormatDialog)
                {
                    ControlExtender.InvokeDelayed(this, delegate
                    {
                        GMessageBox.ShowWarning(GResources.GetResourceText(21090018, m_oMaximalValue.ToString(Pattern)), this);
                    });
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="user"></param>
        protected virtual void DoValidate(bool user)
        {
            // Selection and text length are saved so a selection that starts at 0 can be adjusted
            // after the text is rewritten.
            int selStart, selLen;
            selStart = SelectionStart;
            selLen = SelectionLength;
            int oldLen = Text.Length;

            // With EmptyIsValid false, a zero-ticks value is not cleared. It is rendered, and it
            // fails the range check, since MinimalValue is at least 1753.
            if (m_CachedDate.Ticks == 0L && EmptyIsValid)
            {
                Clear();
            }
            else
                if (CheckMinMax(m_CachedDate, user))
                {
                    if (user)
                        SetValidDataUser(m_CachedDate.ToString(Pattern));
                    else
                        SetValidData(m_CachedDate.ToString(Pattern));
                }
                else
                {
                    if (user) SetInvalidDataUser(m_CachedDate.ToString(Pattern)); else SetInvalidData(m_CachedDate.ToString(Pattern));
                }

            // A selection anchored at 0 grows or shrinks with the text. For example, all 5
            // characters of "12:30" selected, re-rendered as "12:30:00", gives a length of 5+3=8,
            // so a full selection stays full. Math.Max keeps the length from going negative.
            if (selStart == 0)
            {
                SelectionStart = 0;
                SelectionLength = Math.Max(0, selLen + (Text.Length - oldLen));
            }
        }

        #region Format DateTime -> String/String -> DateTime

        protected override void OnValidated(EventArgs e)
        {
            // Only an invalid box is re-rendered. Changed picks the user or program path for
            // DoValidate.
            if (!Valid)
                DoValidate(Changed);
            base.OnValidated(e);
        }

        /// <summary>
        /// Remember data changed by user
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // m_bAddSep is emptied before SetUserText, so a TextChanged raised by that write takes
            // the parse path instead of appending again.
            if (m_bAddSep.Length > 0)
            {
                string add = m_bAddSep;
                m_bAddSep = "";
                SetUserText(Text + add);
                SelectionStart = Text.Length;
                return;
            }

            DateTime d;

            // Text that cannot be parsed caches DateTime.Now when EmptyTreatAsToday is set, and
            // DateTime.MinValue otherwise.
            if (DateTime.TryParse(Text.TrimEnd(Pattern.ToCharArray()), out d) == false)
            {
                if (m_bEmptyAsToday)
                {
                    d = DateTime.Now;
                }
                else
                {
                    d = DateTime.MinValue;
                }
            }

            // fire is worked out before base.OnTextChanged, but DateChanged is raised after it, so
            // handlers see the updated text. A change to MinValue also fires.
            bool fire = m_CachedDate != d;
            m_CachedDate = d;
            base.OnTextChanged(e);      // It correctly sets the text

            if (fire)
            {
                OnDateChanged(EventArgs.Empty);
            }
        }
        #endregion

        #region Button handling

        protected override void CreateRequestContextMenu(ContextMenuStrip menu)
        {
            if (CalendarEnabled)
            {
                // A separator line is added only when the menu already has items.
                if (menu.Items.Count > 0) menu.Items.Add("-");
                menu.Items.Add(
                  GResources.GetResourceText(21090015),
                  Resources.Icons__Gin__kalendar,
                  delegate { DoRequestData(RequestSourceEnum.Mouse); }
                ).Enabled = Enabled && ButtonIsEnabled;
            }
        }

        /// <summary>
        /// Kresleni tlacitka.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintButton(PaintEventArgs e)
        {
            // The calendar icon is painted only when the control has a button and its rectangle
            // has been given a height.
            if (HasButton)
            {
                if (m_buttonRect.Height > 0)
                {
                    PaintHelpers.PaintAttachButton(this, Enabled && ButtonIsEnabled, e.Graphics, m_buttonRect, m_buttonState, Resources.Icons__Gin__kalendar, false, true, true);
                }
            }
        }
        #endregion

        protected override void OnRequestData(EventArgs e)
        {
            if (CalendarEnabled)
            {
                GCalendarForm cf = new GCalendarForm();
                Point fp;
                // A mouse request opens the dialog at the click point. Otherwise it opens under
                // the bottom-left corner of the button area.
                if (e is MouseEventArgs)
                {
                    fp = PointToScreen(((MouseEventArgs)e).Location);
                }
                else
                {
                    fp = PointToScreen(new Point(Width - ButtonWidth, Height));
                }

                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                // When the dialog does not fit, only its right and bottom edges are pulled in. For
                // example, a working-area bottom of 1040, dialog height 200 and Y 900 give Y =
                // min(840, 900) = 840.
                if (!workingArea.Contains(new Rectangle(fp, cf.Size)))
                {
                    fp = new Point(Math.Min(workingArea.Right - cf.Width, fp.X), Math.Min(workingArea.Bottom - cf.Height, fp.Y));
                }

                cf.Location = fp;
                // An empty field leaves the dialog's own default date.
                if (Date.Ticks > 0L)
                {
                    cf.Date = Date;
                }
                if (LabelVisible && LabelText.Length > 0)
                {
                    cf.Text = LabelText + GResources.GetResourceText(23420048);
                }

                // The settings event runs before Init, so subscribers can configure the dialog
                // before it initialises. Apply runs only when the dialog closes with OK.
                OnCalendarFormSettings(cf);
                cf.Init();
                if (cf.ShowDialog(this) == DialogResult.OK)
                {
                    OnCalendarFormApply(cf);
                }
            }
            else
            {
                base.OnRequestData(e);
            }
        }

        /// <summary>
        /// Delegate na vnitřní dialog kalendáře
        /// </summary>
        internal delegate void CalendarFormDelegate(object sender, GCalendarForm cf);

        /// <summary>
        /// CalendarFormSettings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Nastavení parametrů dialogu")]
        [Category("_GTbGDate")]
        internal event CalendarFormDelegate CalendarFormSettings;

        /// <summary>
        /// OnCalendarFormSettings
        /// </summary>
        /// <param name="cf"></param>
        internal virtual void OnCalendarFormSettings(GCalendarForm cf)
        {
            if (CalendarFormSettings != null) CalendarFormSettings(this, cf);
        }

        /// <summary>
        /// CalendarFormApply
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Nastavení parametrů dialogu")]
        [Category("_GTbGDate")]
        internal event CalendarFormDelegate CalendarFormApply;

        /// <summary>
        /// OnCalendarFormApply
        /// </summary>
        /// <param name="cf"></param>
        internal virtual void OnCalendarFormApply(GCalendarForm cf)
        {
            // A CalendarFormApply subscriber replaces the default handling completely. Without
            // one, the chosen date is set as user input and the text is selected.
            if (CalendarFormApply != null)
            {
                CalendarFormApply(this, cf);
            }
            else
            {
                SetDateUser(cf.Date);
                SelectAll();
            }
        }

        /// <summary>
        /// Defaults for MinimalValue and MaximalValue, and the reference values for
        /// ShouldSerializeMinimalValue and ShouldSerializeMaximalValue. They are public static
        /// fields without readonly.
        /// </summary>
        public static DateTime DEFMINDATE = new DateTime(1918, 10, 28);
        public static DateTime DEFMAXDATE = new DateTime(2999, 12, 31);

        protected override bool IsAllowedInput(string input)
        {
            // Every character must pass, so an empty string is allowed.
            return input.All(c => IsAllowedChar(c));
        }

        protected virtual bool IsAllowedChar(char c)
        {
            // && binds tighter than ||, so a digit is always allowed, and any other character only
            // when it is not a letter or digit and occurs in InputPattern.
            return Char.IsDigit(c) || !Char.IsLetterOrDigit(c) && InputPattern.IndexOf(c) >= 0;
        }
    }

    /// <exclude />
    [ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(TextBox))]
    public class GTbGStringMask : GTbGString
    {
        /// <summary>
        /// Mask used for in-place entry. When it is null or empty, every mask rule in this class is
        /// skipped.
        /// </summary>
        protected string m_sInputMask;

        #region Kontruktor

        public GTbGStringMask() : base() { }

        /// <param name="maxsize"></param>
        public GTbGStringMask(ushort maxsize) : base(maxsize) { }

        /// <param name="maxsize"></param>
        /// <param name="labelVisible"></param>
        public GTbGStringMask(ushort maxsize, bool labelVisible) : base(maxsize, labelVisible) { }

        /// <param name="maxsize"></param>
        /// <param name="labelVisible"></param>
        /// <param name="emptyEqualsNull"></param>
        public GTbGStringMask(ushort maxsize, bool labelVisible, bool emptyEqualsNull) : base(maxsize, labelVisible, emptyEqualsNull) { }
        #endregion

        public override void Clear()
        {
            DataChangedByProgram();
            InvalidateData();
            // Clearing writes the mask itself as the text, so its placeholders show. A mask longer
            // than MaxLength throws instead.
            if (m_sInputMask != null && m_sInputMask != String.Empty)
            {
                if (m_sInputMask.Length > MaxLength)
                    throw new GWinFormsException(23400264, 23420061, MaxLength.ToString(), m_sInputMask);
                else
                    BaseText = m_sInputMask;
            }
            else
                BaseText = "";
            DataChangedByUser();
        }

        /// <summary>
        /// Marked obsolete as an error, so code that names this property does not compile.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Nepoužívat! Všechny GTb políčka mají vlastnost Value.", true)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // With a mask, empty input clears the box and text matching
                // TestSouhlasuTextSMaskou is accepted. Any other text throws at run time, while
                // the designer clears the box instead.
                if (m_sInputMask != null && m_sInputMask != String.Empty)
                {
                    if (value == null || value == String.Empty)
                        Clear();
                    else
                        if (TestSouhlasuTextSMaskou(value))
                            base.Text = value;
                        else
                        {
                            if (!DesignMode)
                                throw new GWinFormsException(23400265, 23420062, m_sInputMask, value);
                            else
                                Clear();
                        }
                }
                else
                    base.Text = value;
            }
        }

        #region Atributy

        [Browsable(true)]
        [Description("Maska. Znak '#' představuje číslo, znak '$' písmeno a '*' libovolný znak. Ostatní znaky jsou pevné,neměnné oddělovače. Je-li null, či prázdný řetězec, maska se neuplatňuje")]
        [Category("_GMaskedLabeledTextBox")]
        [DefaultValue((String)null)]
        public String InputMask
        {
            get { return m_sInputMask; }
            set
            {
                // The mask is written straight into the text, with no MaxLength check here, unlike
                // Clear.
                m_sInputMask = value;
                BaseText = value;
            }
        }

        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (m_sInputMask != null && m_sInputMask != String.Empty)
            {
                // With a mask, Delete and Backspace are marked handled, so the text keeps the
                // mask's length.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            HandleKeyPress(this, e);
            base.OnKeyPress(e);
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_sInputMask == null || m_sInputMask == String.Empty)
                return;

            if (ReadOnly || !Enabled)
                return;

            // With a mask, every key press is swallowed. Accepted characters are written by
            // OverwriteChar instead of being inserted.
            e.Handled = true;
            SkipSeparators();

            // A caret past the last position accepts nothing.
            if (SelectionStart > BaseText.Length - 1)
                return;

            // '*' accepts any character, '#' a digit and '$' a letter. A character that does not
            // fit leaves the text unchanged, although the caret may already have skipped
            // separators.
            if (m_sInputMask[SelectionStart] == '*'
              || char.IsDigit(e.KeyChar) && m_sInputMask[SelectionStart] == '#'
              || char.IsLetter(e.KeyChar) && m_sInputMask[SelectionStart] == '$')
            {
                OverwriteChar(e.KeyChar);
                NextChar();
            }
        }

        /// <summary>
        /// Moves the caret forward past fixed mask characters, stopping at the last index even if
        /// that is a separator. It is bounded by the text length while indexing the mask, so both
        /// strings are expected to have the same length, as Clear, InputMask and the Text setter
        /// produce.
        /// </summary>
        private void SkipSeparators()
        {
            while (SelectionStart < BaseText.Length - 1
              && m_sInputMask[SelectionStart] != '*'
              && m_sInputMask[SelectionStart] != '#'
              && m_sInputMask[SelectionStart] != '$')
            {
                SelectionStart += 1;
            }
        }

        /// <summary>
        /// Advances one position, wrapping to 0 after the last one, then skips separators. For
        /// example, mask "##-##" after typing at index 1 moves to 2, then on to 3.
        /// </summary>
        private void NextChar()
        {
            if (SelectionStart < BaseText.Length - 1)
                SelectionStart += 1;
            else
                SelectionStart = 0;

            SkipSeparators();
        }

        private void OverwriteChar(char c)
        {
            int sPos = SelectionStart;
            // Replaces exactly one character, so the text length stays equal to the mask length.
            SetUserText(
              BaseText.Substring(0, SelectionStart)
              + c.ToString()
              + BaseText.Substring(SelectionStart + 1)
            );
            // The caret is restored because rewriting the text may move it.
            SelectionStart = sPos;
        }

        #region Data Validation

        /// <param name="text"></param>
        /// <returns></returns>
        private bool TestSouhlasuTextSMaskou(string text)
        {
            if (text == null)
                return false;

            // Text equal to the mask, with placeholders unfilled, is accepted.
            if (m_sInputMask == text)
                return true;

            if (m_sInputMask.Length != text.Length)
                return false;

            for (int i = 0; i < m_sInputMask.Length; i++)
            {
                // '#' needs a digit, '$' a letter and '*' anything. Every other mask character
                // must match literally. For example, mask "##-##" accepts "12-34" but rejects
                // "12/34" at index 2.
                if (m_sInputMask[i] == '#' && !char.IsDigit(text[i])
                  || m_sInputMask[i] == '$' && !char.IsLetter(text[i])
                  || m_sInputMask[i] != '*' && m_sInputMask[i] != '#' && m_sInputMask[i] != '$' && m_sInputMask[i] != text[i])
                    return false;
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Time-of-day variant of the date box. Its patterns come from the culture's time formats, and
    /// its step buttons move by hours.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(TextBox))]
    public class GTbGTime : GTbGDateBase<GDateTime>
    {
        /// <summary>
        /// Both patterns are computed once from the culture when the type initialises, so later
        /// culture changes do not reach them. A pattern such as "H:mm:ss" becomes "HH:mm:ss".
        /// </summary>
        internal static readonly string _TimePattern = GTbGDateBase<GDateTime>.ManglePattern(CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
        internal static readonly string _TimePatternShort = GTbGDateBase<GDateTime>.ManglePattern(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);

        public GTbGTime() : base()
        {
            // The calendar dialog is switched off for times.
            CalendarEnabled = false;
        }

        #region Not Used

        /// <summary>
        /// Not used => from Control
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool CalendarEnabled
        {
            // Hides the inherited property from the property grid and designer serialisation. The
            // value is still stored in the base, where the menu and OnRequestData read it.
            set { base.CalendarEnabled = value; }
            get { return base.CalendarEnabled; }
        }
        #endregion

        #region Override pattern handling

        public override string Pattern
        {
            get
            {
                // ShowSeconds chooses between the long and short time patterns.
                if (!ShowSeconds)
                    return _TimePatternShort;
                return _TimePattern;

            }
        }

        /// <summary>
        /// Updates Max Length from Pattern
        /// </summary>
        public override int MaxLength
        {
            set
            {
                base.MaxLength = value;
            }
            get
            {
                // The getter always returns the current pattern's length, and the setter forwards
                // to the base. So MaxLength = MaxLength pushes the pattern length into the base
                // text box.
                return Pattern.Length;
            }
        }
        #endregion

        #region Toolbox Properties

        bool m_ShowSeconds = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Zobrazovat čas v dlouhém formátu (včetně sekund)?")]
        [DefaultValue(true)]
        [Category("_GTbGTime")]
        public bool ShowSeconds
        {
            set
            {
                // Order matters: the flag first, so Pattern changes, then MaxLength, then a
                // re-render of the cached value in the new pattern.
                m_ShowSeconds = value;
                MaxLength = MaxLength;
                DoValidate(false);
            }
            get { return m_ShowSeconds; }
        }
        #endregion

        #region Data Validation

        protected override void OnShowWrongFormatDialog()
        {
            GMessageBox.ShowWarning(GResources.GetResourceText(21090030), this);
        }

        protected override void OnShowEmptyDialog()
        {
            GMessageBox.ShowWarning(GResources.GetResourceText(21090032), this);
        }

        #endregion

        #region Inhibit Intellectual Caret

        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Dropping this message before the base keeps the text box's default double-click
            // selection from running.
            if (m.Msg == 0x0203) // WM_LBUTTONDBLCLK
            {
                return;
            }
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Steps by one hour instead of a day. This covers the Up button, the Up key with the whole
        /// text selected, and the keypad + key. AddUnderCaret still steps the field under the
        /// caret.
        /// </summary>
        protected override void SetPlus()
        {
            DateTime d = Date;
            if (d.Year <= 1 || d.Year > 9999)
            {
                d = DateTime.Now;
            }
            SetDateUser(d.AddHours(+1));
        }

        /// <summary>
        /// Sets current Date to - 1 hour
        /// </summary>
        protected override void SetMinus()
        {
            // Mirror of SetPlus: an empty field starts from now and then steps back one hour.
            DateTime d = Date;
            if (d.Year <= 1 || d.Year > 9999)
            {
                d = DateTime.Now;
            }
            SetDateUser(d.AddHours(-1));
        }
    }
}
