/*
 * Date-and-time text box built on GTbGDateBase<GDateTime>. Input is always parsed against the full
 * date-time display pattern, but the displayed pattern can drop to the date-only pattern when
 * HideTimeIfEmpty is set and the time of day is exactly zero. When the calendar popup is
 * configured, it is told to show the time part and is given CalendarTimeForDayChange to use after
 * the day changes.
 */
namespace Telvovio.WinForms.Controls
{
    using System.ComponentModel;
    using Telvovio.General;

    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GTbGDateTime : GTbGDateBase<GDateTime>
    {
        private bool m_HideTimeIfEmpty;
        private GDateTime m_CalendarTimeForDayChange;
        /// <summary>
        /// Shared by every instance and read once from GDateTime.DefaultDisplayFormat when the type
        /// is initialized; Pattern, InputPattern and MaxLength all derive from it.
        /// </summary>
        internal static readonly string _DateTimePattern = GDateTime.DefaultDisplayFormat;
        #region properties...
        public override int MaxLength
        {
            get
            {
                // The getter always reports the full date-time pattern length, whatever was passed
                // to the setter, which only forwards to the base.
                return GTbGDateTime._DateTimePattern.Length;
            }
            set
            {
                base.MaxLength = value;
            }
        }
        public override string Pattern
        {
            get
            {
                if (this.HideTimeIfEmpty)
                {
                    // The date-only pattern is used only when the date is set (positive ticks) or
                    // an empty value is not allowed, and the time of day is zero; a midnight value
                    // shows as date only, while a value at 08:30 keeps the time part.
                    if (Date.Ticks > 0L || !EmptyIsValid)
                    {
                        if (this.Date.TimeOfDay.Ticks == 0) return GTbGDate._DatePattern;
                    }
                }

                return GTbGDateTime._DateTimePattern;
            }
        }
        protected override string InputPattern
        {
            get
            {
                // Parsing always expects the full date-time layout, even when Pattern currently
                // shows the date only.
                return GTbGDateTime._DateTimePattern;
            }
        }

         [Browsable(true)]
             
            [Description("Skrýt čas, pokud není vyplněn?")]
            [Category("_GTbGDate")]
            [DefaultValue(false)]

        public bool HideTimeIfEmpty
        {
            get
            {
                return m_HideTimeIfEmpty;
            }
            set
            {
                m_HideTimeIfEmpty = value;
            }
        }
        #endregion
        #region ----- overrides from GTbBase-----

        internal override void OnCalendarFormSettings(GCalendarForm cf)
        {
            base.OnCalendarFormSettings(cf);
            // Set after the base settings, so these time options replace whatever the base
            // configured for the calendar form.
            cf.ShowTime = true;
            cf.ShowTimeEmpty = true;
            cf.TimeForDayChange = this.CalendarTimeForDayChange;
        }

       
        /// <summary>
        /// čas, který bude nastaven po změně datumu v kalendáři
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("čas, na který se změní po změně datumu v kalendáři")]
        [DefaultValue((string)null)]
        [Category("_GTbGDate")]
        public GDateTime CalendarTimeForDayChange
        {
            get { return m_CalendarTimeForDayChange; }
            set { m_CalendarTimeForDayChange = value; }
        }
        #endregion
        //---------------------------------------------
        public GTbGDateTime()
            : base()
        {


        }
    }
}
