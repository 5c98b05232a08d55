/*
 * Shows a clickable calendar that draws and hit-tests three grids: the days of one month (7
 * columns by 6 rows), the twelve months of a year (3 by 4), or fifteen years centred on the
 * current year (3 by 5). Every change of the current date goes through the Date setter or
 * SetSelectionEnd. Both clamp the value to MinDate/MaxDate, update the shared m_Selection, raise
 * the change events, start a sliding animation and repaint. OnPaint draws the caption, then the
 * weekday header, then the grid. While it draws the caption it records the arrow and caption
 * rectangles that HitTest later reads, so hit-testing depends on a prior paint. Mouse, wheel and
 * keyboard handlers turn positions or keys into dates through HitTest and those two setters.
 */
#region Include

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using Telvovio.WinForms.Controls.Properties;
//using Telvovio.WinForms.Helpers;

#endregion Include

namespace Telvovio.WinForms.Controls {

    #region class GCalendarControl

    [ToolboxBitmap(typeof(DateTimePicker)), DefaultEvent("DateDoubleClicked")]
    public class GCalendarControl : GUserControl {
        #region Variables
        
        #region private

        /// <summary>
        /// Hit areas for the left arrow, right arrow and caption. OnPaintCaption rewrites them on
        /// every paint. Before the first paint they are empty, so HitTest cannot report an arrow or
        /// the caption.
        /// </summary>
        private Rectangle _LeftRect = new Rectangle();
        private Rectangle _RightRect = new Rectangle();
        private Rectangle _CaptionRect = new Rectangle();

        /// <summary>
        /// Drawn into _LeftRect and _RightRect when ShowArrows is true.
        /// </summary>
        private Image _LeftImg = Resources.Icons__Gin__posun_maly_doleva;
        private Image _RightImg = Resources.Icons__Gin__posun_maly_doprava;

        #endregion private

        #region m_
        
        /// <summary>
        /// Current grid kind. Mouse handling and painting both switch on it.
        /// </summary>
        private CalendarMode m_Mode;
        private Font m_CaptionFont;
        /// <summary>
        /// The current date. It is the anchor of every grid and of the caption, and one end of
        /// m_Selection.
        /// </summary>
        private DateTime m_Date;
        /// <summary>
        /// Selected interval. Start may come after End. IsDateSelected accepts either order.
        /// </summary>
        private GSelectionRange m_Selection;
        private DateTime m_MinDate;
        private DateTime m_MaxDate;
        /// <summary>
        /// Scale factor stored by ScaleControl and passed to GScale.ScaleHeight for the caption and
        /// header heights. It is the default SizeF until ScaleControl runs.
        /// </summary>
        private SizeF m_factor;
        /// <summary>
        /// Horizontal pixel offset of the current grid during the slide animation. Zero means no
        /// animation. Positive means the new period enters from the right and the previous period
        /// is drawn to its left. Negative means the mirror case.
        /// </summary>
        private int m_animation;
        /// <summary>
        /// Created lazily by _SetDateAnim. It is non-null whenever m_animation is non-zero.
        /// </summary>
        private Timer m_animationTimer;
        /// <summary>
        /// True while the mouse button is held after a day click in Days mode. Mouse moves and the
        /// wheel then extend the selection instead of moving the date.
        /// </summary>
        private bool m_insel;
        /// <summary>
        /// Wheel delta not yet used up. OnMouseWheel acts on whole multiples of 120 and keeps the
        /// remainder.
        /// </summary>
        private int m_wheeldelta;
        private bool m_ShowArrows = true;
        private bool m_CanChangeMode = true;
        private bool m_EnableSelection = true;
        private bool m_ShowOtherMonths = true;
        private bool m_ShowWeekDays = true;
        private bool m_HideSelection = true;
            
        #endregion m_
        #endregion Variables
        
        #region Constructors

        /// <summary>
        /// Starts on today's date with a one-day selection.
        /// </summary>
        public GCalendarControl() : this( DateTime.Today ) {
            // code from the this() constructor is not included in VisualStudio designers code!
        }

        public GCalendarControl( DateTime date ) {
            // With Opaque set, no separate background erase happens, so OnPaint must fill the
            // whole area itself.
            this.SetStyle( ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint, true );

            m_Date = date;
            // The selection starts as the single current day.
            m_Selection = new GSelectionRange( m_Date, m_Date );

            m_CaptionFont = new Font( GSystemDefaults.SystemFont, FontStyle.Bold );
        }
        #endregion Constructors
        
        #region Properties
        #region Overrides

        /// <summary>
        /// Default size. For example, (155 - 1) / 7 gives 22-pixel day columns.
        /// </summary>
        protected override Size DefaultSize { get { return new Size( 155, 155 ); } }

        #endregion Overrides
        #region private

        #region Methods

        /// <summary>
        /// Month helpers. AddMonths clamps the day to the target month's length, so
        /// _LastMonthLastDay of 31 March steps to 28 or 29 February before taking that month's last
        /// day.
        /// </summary>
        private DateTime _FirstDay( DateTime Date ) {
            return new DateTime( Date.Year, Date.Month, 1 );
        }
        private DateTime _LastDay( DateTime Date ) {
            return new DateTime( Date.Year, Date.Month, DateTime.DaysInMonth( Date.Year, Date.Month ) );
        }

        private DateTime _LastMonthLastDay( DateTime Date ) {
            DateTime NewDay = Date.AddMonths( -1 );
            return new DateTime( NewDay.Year, NewDay.Month, DateTime.DaysInMonth( NewDay.Year, NewDay.Month ) );
        }
        private DateTime _NextMonthFirstDay( DateTime Date ) {
            DateTime NewDay = Date.AddMonths( 1 );
            return new DateTime( NewDay.Year, NewDay.Month, 1 );
        }
        
        /// <summary>
        /// Width of a day column: (width - 1) / 7, with integer truncation.
        /// </summary>
        private int _CW { get { return ( this.ClientSize.Width - 1 ) / 7; } }
        /// <summary>
        /// Height of a day row: the space below _FY divided into six rows.
        /// </summary>
        private int _RH { get { return ( this.ClientSize.Height - _FY - 1 ) / 6; } }
        /// <summary>
        /// Height of the caption band: scaled 22 plus the vertical margins.
        /// </summary>
        private int _CY { get {return GScale.ScaleHeight( 22, m_factor ) + this.Margin.Vertical; } }
        /// <summary>
        /// Top of the grid: the caption band, plus a scaled 16-pixel weekday header when
        /// ShowWeekDays is true.
        /// </summary>
        private int _FY { get { return _CY + ( ShowWeekDays ? GScale.ScaleHeight( 16, m_factor ) : 0 ); } }

        /// <summary>
        /// Returns the grid column (0 to 6) of the month's first day, relative to the culture's
        /// first day of week. Example: Monday starts the week and the 1st is a Wednesday, giving 3
        /// - 1 = 2. If the 1st is a Sunday, 0 - 1 = -1, and adding 7 gives 6.
        /// </summary>
        private int _FirstColumn( DateTime Date ) {
            int first = (int)_FirstDay( Date ).DayOfWeek;
            first -= (int)DateTimeFormat.FirstDayOfWeek;
            if ( first < 0 )
                first += 7;
            return first;
        }
        /// <summary>
        /// Cell sizes for the Months grid (3 columns by 4 rows) and the Years grid (3 columns by 5
        /// rows).
        /// </summary>
        private int _MCW { get {return ( this.ClientSize.Width - 1 ) / 3; } }
        private int _MRH { get { return ( this.ClientSize.Height - _FY - 1 ) / 4; } }
        private int _YCW { get {return ( this.ClientSize.Width - 1 ) / 3; } }
        private int _YRH { get { return ( this.ClientSize.Height - _FY - 1 ) / 5; } }

        #endregion Methods
        #endregion private

        #region Public

        #region Methods

        /// <summary>
        /// Read from the thread's current culture on each access, so a culture change takes effect
        /// at the next paint or hit test.
        /// </summary>
        public DateTimeFormatInfo DateTimeFormat { get { return CultureInfo.CurrentCulture.DateTimeFormat; } }

        #endregion Methods
        #region Properties

        #region  CalendarMode 

        /// <summary>
        /// Default mode of calendar
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Výchozí režim kalendáře"), DefaultValue( CalendarMode.Days )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public CalendarMode Mode {
            get { return m_Mode; }
            // Switching mode cancels any slide in progress, because the neighbouring period
            // differs per mode.
            set {
                m_Mode = value;
                StopAnimation();
                this.Invalidate();
            }
        }

        #endregion

        #region ShowArrows

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Browsable( true ),
        Description( "ukazovat sipky pro zmenu mesice? " ),
        System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool ShowArrows {
            get { return m_ShowArrows; }
            set { m_ShowArrows = value; }
        }

        #endregion ShowArroww

        #region CanChangeMode

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Browsable( true ),
        Description( " " ),
        System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool CanChangeMode {
            get { return m_CanChangeMode; }
            set { m_CanChangeMode = value; }
        }

        #endregion CanChangeMode

        /// <summary>
        /// Font used in caption
        /// </summary>
        public Font CaptionFont { get { return m_CaptionFont; } }

        /// <summary>
        /// Current date
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( true ) ]
        public DateTime Date {
            get { return m_Date; }
            set {
                // The value is clamped first. A value that clamps to the current date changes
                // nothing and raises no events.
                ForceConstraints( ref value );
                if ( m_Date != value ) {
                    DateTime oldDate = m_Date;
                    m_Date = value;
                    // An assignment through this setter collapses any range selection to the
                    // single new day.
                    m_Selection.Start = value;
                    m_Selection.End = value;
                    // DateChanged is raised before the animation starts and before the repaint.
                    // SelectionChanged is raised only when range selection is enabled.
                    OnDateChanged();
                    if ( EnableSelection )
                        OnSelectionChanged();
                    _SetDateAnim( m_Date, oldDate );
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Starts the slide only when the control is visible and ShouldAnimate accepts the step.
        /// The direction comes from the sign of the date difference. The timer is created once,
        /// ticks every 50 ms, and is restarted on later calls.
        /// </summary>
        private void _SetDateAnim( DateTime date, DateTime old ) {
            if ( this.Visible && ShouldAnimate( date, old ) ) {
                m_animation = (date - old).TotalDays < 0 ? -this.Width : this.Width;
                if ( m_animationTimer == null ) {
                    m_animationTimer = new Timer();
                    m_animationTimer.Interval = 50;
                    m_animationTimer.Tick += new EventHandler( m_animationTimer_Tick );
                }
                m_animationTimer.Start();
            }
        }

        /// <summary>
        /// Decides whether a date change slides the grid. It does so only when the displayed period
        /// changes and the jump is short enough for the neighbour drawn by GetChangeDateMode to
        /// match. Example in Days mode: 31 January to 1 February slides, because the month differs
        /// and the gap is 1 day. 15 January to 15 March does not, because 59 days is not under 50.
        /// Months mode needs a different year within 400 days. Years mode slides on every change.
        /// </summary>
        private bool ShouldAnimate( DateTime d1, DateTime d2 ) {
            switch ( Mode ) {
              case CalendarMode.Days:
                if ( d1.Month != d2.Month )
                    return Math.Abs( ( d1 - d2 ).TotalDays ) < 50;
                else
                    return false;

              case CalendarMode.Months:
                if ( d1.Year != d2.Year )
                    return Math.Abs( ( d1 - d2 ).TotalDays ) < 400;
                else
                    return false;
              
              case CalendarMode.Years:
                return true;//kazdy pohyb animuj
                
              default:
                return false;
            }
        }
        
        /// <summary>
        /// Selected cange of dates
        /// </summary>
        public GSelectionRange SelectionRange { get { return m_Selection; } }

        /// <summary>
        /// Moves the end of the selection that the current date sits on, then makes the new value
        /// the current date. The other end stays as the anchor. Example: with selection 10..10,
        /// moving to 7 moves Start, giving 7..10. Moving to 12 from there moves Start again, giving
        /// 12..10, and IsDateSelected still treats this as 10..12.
        /// </summary>
        private void SetSelectionEnd( DateTime value ) {
            ForceConstraints( ref value );
            if ( m_Date != value ) {
                DateTime oldDate = m_Date;
                bool ofend = m_Date == m_Selection.End;
                // For a one-day selection, a move backwards moves Start, so the range grows
                // towards earlier days.
                if ( ofend && m_Date == m_Selection.Start && value < m_Date )
                    ofend = false;
                m_Date = value;
                if ( ofend )
                    m_Selection.End = value;
                else
                    m_Selection.Start = value;
                OnDateChanged();
                if ( EnableSelection )
                    OnSelectionChanged();
                _SetDateAnim( m_Date, oldDate );
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// Forces constraints to a specified date.
        /// </summary>
        /// <param name="value">date value</param>
        protected virtual void ForceConstraints( ref DateTime value ) {
            // A bound whose Ticks is 0 (DateTime's default) means no limit on that side.
            // Subclasses may override this to add further rules.
            if ( MinDate.Ticks != 0 && value < this.MinDate )
                value = MinDate;
            if ( MaxDate.Ticks != 0 && value > this.MaxDate )
                value = MaxDate;
        }
        /// <summary>
        /// Validates date
        /// </summary>
        /// <param name="value">date value</param>
        /// <returns>whether date is valid (forced) or not</returns>
        protected bool IsValidDate( DateTime value ) {
            // True only when the date is already inside the limits, that is, when clamping leaves
            // it unchanged.
            DateTime newvalue = value;
            ForceConstraints( ref newvalue );
            return newvalue == value;
        }

        /// <summary>
        /// Enable selection across range of dates
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Povolí označení intervalu datumů"), DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool EnableSelection {
            get { return m_EnableSelection; }
            set { m_EnableSelection = value; }
        }
        /// <summary>
        /// Enable showing dates from other months
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Zobrazovat dny předchozího a následujícího měsíce"), DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool ShowOtherMonths {
            get { return m_ShowOtherMonths; }
            // These display settings repaint at once. ShowArrows, CanChangeMode and
            // EnableSelection do not.
            set { m_ShowOtherMonths = value; this.Invalidate(); }
        }
        /// <summary>
        /// Show week days
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Zobrazovat nadpisy dnů v týdnu"), DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool ShowWeekDays {
            get { return m_ShowWeekDays; }
            set { m_ShowWeekDays = value; this.Invalidate(); }
        }
        /// <summary>
        /// Hides/shows selection
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Skryje označení pokud kalendář nemá focus"), DefaultValue( true )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public bool HideSelection {
            // When true and the control lacks focus, selected cells use the inactive caption
            // colours instead of the highlight colours. They are not removed.
            get { return m_HideSelection; }
            set { m_HideSelection = value; this.Invalidate(); }
        }
        
        /// <summary>
        /// Minimum allowed date
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Minimální povolené datum")]
        [System.ComponentModel.Category("_GCalendarControl")]
        public DateTime MinDate {
            get { return m_MinDate; }
            // Changing a limit does not re-clamp the current Date. The limit applies at the next
            // date change and in IsValidDate when cells are painted.
            set { m_MinDate = value; }
        }
        /// <summary>
        /// Whether MinDate should be serialized
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMinDate() {
            // The designer writes MinDate only when a limit has been set. The same holds for
            // MaxDate below.
            return m_MinDate.Ticks > 0;
        }

        /// <summary>
        /// Maximum allowed date
        /// </summary>
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Description("Maximální povolené datum")]
        [System.ComponentModel.Category("_GCalendarControl")]
        public DateTime MaxDate {
            get { return m_MaxDate; }
            set { m_MaxDate = value; }
        }
        /// <summary>
        /// Whether MaxDate should be serialized
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMaxDate() {
            return m_MaxDate.Ticks > 0;
        }

        #endregion Properties
        #region Events
        /// <summary>
        /// Date changed event
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ),
        Description( "Událost změny datumu" )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public event EventHandler DateChanged;
        /// <summary>
        /// Raises DateChanged event
        /// </summary>
        protected virtual void OnDateChanged() {
            // Each On method raises its event only when a handler is attached.
            if ( DateChanged != null )
                DateChanged( this, EventArgs.Empty );
        }

        /// <summary>
        /// Selection changed event
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ),
        Description( "Událost změny intervalu" )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Raises SelectionChanged event
        /// </summary>
        protected virtual void OnSelectionChanged() {
            if ( SelectionChanged != null )
                SelectionChanged( this, EventArgs.Empty );
        }

        /// <summary>
        /// Dblclick on a date event
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ),
        Description( "Dvojklik na datum" )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public event EventHandler DateDoubleClicked;
        /// <summary>
        /// Raises DateDoubleClicked event
        /// </summary>
        protected virtual void OnDateDoubleClicked() {
            if ( DateDoubleClicked != null )
                DateDoubleClicked( this, EventArgs.Empty );
        }

        /// <summary>
        /// Gets style for a given (day) date eg. date is bold, foreground and background color for a specific date in the Calendar control
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ),
        Description( "Zjištění stylu pro vykreslení buňky konkrétního datumu" )]
        [System.ComponentModel.Category("_GCalendarControl")]
        public event StyleEventHandler DayStyleRetrieve;
        /// <summary>
        /// Raises DayStyleRetrieve event
        /// </summary>
        protected virtual void OnDayStyleRetrieve( StyleEventArgs args ) {
            // Handlers may change the style object. OnPaintDay disposes it after use.
            if ( DayStyleRetrieve != null )
                DayStyleRetrieve( this, args );
        }

        /// <summary>
        /// Builds the default cell style. Selected cells use highlight colours when focused, or
        /// when HideSelection is off. Otherwise they use inactive caption colours. Unselected cells
        /// use window colours, with gray text for other-month or out-of-range dates. The brushes
        /// are shared SystemBrushes and are passed through the constructor, so StyleEventArgs will
        /// not dispose them.
        /// </summary>
        protected virtual StyleEventArgs DefaultStyle( DateTime dateTime, bool fromOtherMonth, bool enabled ) {
            Brush backBrush;
            Brush frontBrush;
            Font font = GSystemDefaults.SystemFont;
            if ( IsDateSelected( dateTime ) ) {
                if ( this.Focused || !HideSelection ) {
                    backBrush = SystemBrushes.Highlight;
                    frontBrush = SystemBrushes.HighlightText;
                }
                else {
                    backBrush = SystemBrushes.InactiveCaption;
                    frontBrush = SystemBrushes.InactiveCaptionText;
                }
            }
            else {
                backBrush = SystemBrushes.Window;
                frontBrush = fromOtherMonth || !enabled ? SystemBrushes.GrayText : SystemBrushes.WindowText;
            }
            return new StyleEventArgs( this, dateTime, fromOtherMonth, backBrush, frontBrush, font );
        }

        /// <summary>
        /// Compares against the date part of both ends, so times stored in the selection are
        /// ignored. In Months and Years mode the checked date is the first day of the cell, so a
        /// month or year is highlighted only when its first day is in the range.
        /// </summary>
        public bool IsDateSelected( DateTime dateTime ) {
            if ( SelectionRange.Start <= SelectionRange.End )
                return dateTime >= SelectionRange.Start.Date && dateTime <= SelectionRange.End.Date;
            else
                return dateTime >= SelectionRange.End.Date && dateTime <= SelectionRange.Start.Date;
        }

        #endregion Events
        #endregion Public
        #endregion Properties
        
        #region Methods 

        #region Overrides

        /// <summary>
        /// Keeps the designer or DPI scale factor so later layout uses the same factor as the
        /// scaled control.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) {
            base.ScaleControl(factor, specified);
            m_factor = factor;
        }

        #endregion Overrides

        #region Handlers

        /// <summary>
        /// Moves the offset one fifth of the width towards zero per tick, clamping at zero, and
        /// stops the timer when it gets there. Example with a width of 155: steps of 31 go 155,
        /// 124, 93, 62, 31, 0, which is five ticks (about a quarter second).
        /// </summary>
        void m_animationTimer_Tick( object sender, EventArgs e ) {
            if ( m_animation > 0 ) {
                m_animation -= this.Width / 5;
                if ( m_animation < 0 )
                    m_animation = 0;
            }
            else {
                m_animation += this.Width / 5;
                if ( m_animation > 0 )
                    m_animation = 0;
            }
            m_animationTimer.Enabled = m_animation != 0;
            this.Invalidate();
        }

        /// <summary>
        /// Ends a slide at once. It touches the timer only when an offset exists, and in that case
        /// the timer has already been created.
        /// </summary>
        private void StopAnimation() {
            if ( m_animation != 0 ) {
                m_animation = 0;
                m_animationTimer.Stop();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Returns the date of the neighbouring period that is drawn beside the current grid while
        /// sliding. Years mode returns the date unchanged.
        /// </summary>
        private DateTime GetChangeDateMode( DateTime date, int change ) {
            switch ( Mode ) {
              case CalendarMode.Days:
                return date.AddMonths( change );
              
              case CalendarMode.Months:
                return date.AddYears( change );
              
              default:
                return date;
            }
        }

        #endregion Handlers
        #region Mouse

        #region OnPaint

        /// <summary>
        /// Draws into an off-screen buffer and copies it to the screen once at the end with Render,
        /// so the layered drawing does not flicker.
        /// </summary>
        protected override void OnPaint( PaintEventArgs ue ) {
            using( BufferedGraphics bg = BufferedGraphicsManager.Current.Allocate( ue.Graphics, this.DisplayRectangle ) ) {
                PaintEventArgs e = new PaintEventArgs( bg.Graphics, ue.ClipRectangle );


                // Needed because the Opaque style leaves the background unpainted.
                using ( Brush back = new SolidBrush( this.BackColor ) )
                    e.Graphics.FillRectangle( back, e.ClipRectangle );

                // The caption and weekday header are drawn before any translation, so only the
                // grid slides.
                OnPaintCaption( m_Date, e );
                if ( ShowWeekDays ) OnPaintWeekDays( e );

                // During a slide, both the current grid and the neighbouring grid are drawn, one
                // control width apart. Example: m_animation = 93 puts the previous period at x =
                // -62 and the current one at x = 93.
                if ( m_animation != 0 ) {
                    if ( m_animation > 0 ) {
                        e.Graphics.TranslateTransform( m_animation - this.Width, 0 );
                        OnPaintCalendar( GetChangeDateMode( m_Date, -1 ), e );
                        // The transform is reset after each grid so the next offset is not added
                        // to the previous one.
                        e.Graphics.ResetTransform();
                    }
                    e.Graphics.TranslateTransform( m_animation, 0 );
                    OnPaintCalendar( m_Date, e );
                    e.Graphics.ResetTransform();
                    if ( m_animation < 0 ) {
                        e.Graphics.TranslateTransform( m_animation + this.Width, 0 );
                        OnPaintCalendar( GetChangeDateMode( m_Date, 1 ), e );
                        e.Graphics.ResetTransform();
                    }
                }
                else {
                    OnPaintCalendar( m_Date, e );
                }

                bg.Render();
            }
        }

        /// <summary>
        /// Draws weekday abbreviations only in Days mode. The line under the header sits 3 pixels
        /// above the grid top. Its y matches _CY, computed again here.
        /// </summary>
        private void OnPaintWeekDays( PaintEventArgs e ) {

            if ( Mode == CalendarMode.Days ) {
                int y = GScale.ScaleHeight( 22, m_factor ) + this.Margin.Vertical;
                int f = GScale.ScaleHeight( 16, m_factor );
                e.Graphics.DrawLine( SystemPens.GrayText, this.Margin.Left, y + f - 3, this.ClientSize.Width - this.Margin.Right, y + f - 3 );

                string[] abbrs = DateTimeFormat.AbbreviatedDayNames;
                for ( int i = 0; i < 7; i++ ) {
                    // Rotates the culture's Sunday-based name list so column 0 is the first day of
                    // the week. Example with Monday first: i = 0 gives index 1, and i = 6 gives 7,
                    // which wraps to 0 (Sunday).
                    int di = i + (int)DateTimeFormat.FirstDayOfWeek;
                    if ( di >= 7 )
                        di -= 7;
                    // Each name is centred in its day column.
                    Size s = TextRenderer.MeasureText( (IDeviceContext)e.Graphics, abbrs[ di ], GSystemDefaults.SystemFont );
                    Point tp = new Point( i * _CW + ( _CW - s.Width ) / 2, y );
                    TextRenderer.DrawText( (IDeviceContext)e.Graphics, abbrs[ di ], GSystemDefaults.SystemFont, tp, SystemColors.ControlText, TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.PreserveGraphicsClipping );
                }
            }
        }

        /// <summary>
        /// Builds the caption text for the mode and centres it in the caption band. It also records
        /// the arrow and caption hit rectangles used by HitTest. The Years caption spans date.Year
        /// - 7 to date.Year + 7, matching the fifteen cells of the Years grid.
        /// </summary>
        protected virtual void OnPaintCaption( DateTime date, System.Windows.Forms.PaintEventArgs e ) {
            string caption;
            switch ( Mode ) {
              case CalendarMode.Days:
                caption = date.ToString( "Y" );
                break;

              case CalendarMode.Months:
                caption = date.ToString( "yyyy" );
                break;

              case CalendarMode.Years:
                caption = String.Format( "{0:0000} - {1:0000}", date.Year - 7, date.Year + 7 );
                break;

              default:
                caption = "";
                break;
            }
            // Capitalises the first letter, for cultures whose month names start in lower case.
            if ( caption.Length > 1 && Char.IsLower( caption[ 0 ] ) )
                caption = Char.ToUpper( caption[ 0 ] ) + caption.Substring( 1 );

            Size s = TextRenderer.MeasureText( (IDeviceContext)e.Graphics, caption, CaptionFont, this.ClientSize );
            int x = ( this.ClientSize.Width - s.Width ) / 2;
            int y = ( _CY - s.Height ) / 2;
            // Centres the 22-pixel arrow squares vertically in the caption band. They are stored
            // even when arrows are hidden. OnMouseDown then ignores clicks on them.
            int z = ( _CY - 22 ) / 2;
            _LeftRect = new Rectangle( this.Margin.Left, z, 22, 22 );
            _RightRect = new Rectangle( this.ClientSize.Width - this.Margin.Right - 22, z, 22, 22 );

            _CaptionRect = new System.Drawing.Rectangle( x, y, s.Width, s.Height );
            TextRenderer.DrawText( (IDeviceContext)e.Graphics, caption, CaptionFont, _CaptionRect.Location, SystemColors.ControlText, TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.PreserveGraphicsClipping );

            if ( m_ShowArrows ) {
                e.Graphics.DrawImage( _LeftImg, _LeftRect );
                e.Graphics.DrawImage( _RightImg, _RightRect );
            }
        }

        private void OnPaintCalendar( DateTime date, System.Windows.Forms.PaintEventArgs e ) {
            switch ( Mode ) {
              case CalendarMode.Days:
                OnPaintCalendar_Days( date, e );
                break;
              
              case CalendarMode.Months:
                OnPaintCalendar_Months( date, e );
                break;

              case CalendarMode.Years:
                OnPaintCalendar_Years( date, e );
                break;
            }
        }

        /// <summary>
        /// Lays out fifteen years row by row in three columns, starting at date.Year - 7. Example:
        /// for 2020, cell 0 is 2013 and cell 14 is 2027. Each cell gets a gray border and is
        /// painted inside it.
        /// </summary>
        private void OnPaintCalendar_Years( DateTime date, System.Windows.Forms.PaintEventArgs e ) {
            for ( int i = 0; i < 15; i++ ) {
                DateTime iter = new DateTime( date.Year - 7 + i, 1, 1 );

                int col = i % 3;
                int row = i / 3;
                Rectangle _t = new Rectangle( col * _YCW, _FY + row * _YRH, _YCW, _YRH );
                e.Graphics.DrawRectangle( SystemPens.GrayText, _t );

                OnPaintYear( e, new Rectangle( _t.Left + 1, _t.Top + 1, _t.Width - 1, _t.Height - 1 ), iter );
            }
        }

        /// <summary>
        /// A year is drawn enabled when its 1 January or its 31 December is within the limits. Its
        /// highlight follows IsDateSelected for 1 January. DayStyleRetrieve is not raised for year
        /// cells.
        /// </summary>
        protected virtual void OnPaintYear( System.Windows.Forms.PaintEventArgs e, Rectangle rect, DateTime dateTime ) {
            DateTime december = new DateTime( dateTime.Year, 12, 31 );
            using ( StyleEventArgs style = DefaultStyle( dateTime, false, IsValidDate( dateTime ) || IsValidDate( december ) ) ) {
                e.Graphics.FillRectangle( style.BackBrush, rect );

                string label = dateTime.ToString( "yyyy" );
                int width = TextRenderer.MeasureText( (IDeviceContext)e.Graphics, label, style.Font ).Width;
                int x = rect.Left + ( rect.Width - width ) / 2;
                int y = rect.Top + ( rect.Height - style.Font.Height ) / 2;
                // FrontColor reads the brush as a SolidBrush, so any brush placed in the style
                // must be a SolidBrush.
                TextRenderer.DrawText( (IDeviceContext)e.Graphics, label, style.Font, new Point( x, y ), style.FrontColor, TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.PreserveGraphicsClipping );
            }
        }

        /// <summary>
        /// Lays out the twelve months row by row, three per row, so January to March form the first
        /// row.
        /// </summary>
        private void OnPaintCalendar_Months( DateTime date, System.Windows.Forms.PaintEventArgs e ) {
            for ( int i = 0; i < 12; i++ ) {
                DateTime iter = new DateTime( date.Year, i + 1, 1 );

                int col = i % 3;
                int row = i / 3;
                Rectangle _t = new Rectangle( col * _MCW, _FY + row * _MRH, _MCW, _MRH );
                e.Graphics.DrawRectangle( SystemPens.GrayText, _t );

                OnPaintMonth( e, new Rectangle( _t.Left + 1, _t.Top + 1, _t.Width - 1, _t.Height - 1 ), iter );
            }
        }

        /// <summary>
        /// A month is enabled when its first or its last day is within the limits.
        /// </summary>
        protected virtual void OnPaintMonth( System.Windows.Forms.PaintEventArgs e, Rectangle rect, System.DateTime dateTime ) {
            DateTime lastDay = _LastDay( dateTime );
            using ( StyleEventArgs style = DefaultStyle( dateTime, false, IsValidDate( dateTime ) || IsValidDate( lastDay ) ) ) {
                e.Graphics.FillRectangle( style.BackBrush, rect );

                string label = dateTime.ToString( "MMMM" );
                int width = TextRenderer.MeasureText( (IDeviceContext)e.Graphics, label, style.Font ).Width;
                int x = rect.Left + ( rect.Width - width ) / 2;
                int y = rect.Top + ( rect.Height - style.Font.Height ) / 2;
                TextRenderer.DrawText( (IDeviceContext)e.Graphics, label, style.Font, new Point( x, y ), style.FrontColor, TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.PreserveGraphicsClipping );
            }
        }

        /// <summary>
        /// Fills the six-row day grid. The optional leading cells from the previous month come
        /// first, then the month itself, then optional trailing cells from the next month until row
        /// 6 is full. Without ShowOtherMonths, the 1st starts at its weekday column and no trailing
        /// cells are drawn.
        /// </summary>
        private void OnPaintCalendar_Days( DateTime date, System.Windows.Forms.PaintEventArgs e ) {
            int r = 0;
            int c = 0;
            // The Year > 1 check keeps _LastMonthLastDay from stepping back from January of year
            // 1, which AddMonths cannot represent.
            if ( ShowOtherMonths && date.Year > 1 ) {
                DateTime lastMonth = _LastMonthLastDay( date );
                // Leading previous-month days fill the columns before the 1st. Example: the 1st
                // falls in column 2 and the previous month has 31 days, so the cells show 30 and
                // 31. When the 1st falls in column 0, first would be 32. Subtracting 7 makes a
                // full row 25..31, so the month starts on the second row. HitTest mirrors this
                // rule.
                int first = lastMonth.Day - _FirstColumn( date ) + 1;
                if ( first > lastMonth.Day )
                    first -= 7;
                for ( int i = first; i <= lastMonth.Day; i++ ) {
                    Rectangle _t = new Rectangle( c * _CW, _FY + r * _RH, _CW, _RH );
                    this.OnPaintDay( e, new Rectangle( _t.Left + 1, _t.Top + 1, _t.Width, _t.Height ), new DateTime( lastMonth.Year, lastMonth.Month, i ), true );
                    c++;
                    if ( c == 7 ) {
                        c = 0;
                        r++;
                    }
                }
            }
            else {
                c = _FirstColumn( date );
            }

            // Only current-month cells get a gray border. Their date comes from the grid's own
            // month.
            int lastDay = _LastDay( date ).Day;
            for ( int i = 1; i <= lastDay; i++ ) {
                Rectangle _t = new Rectangle( c * _CW, _FY + r * _RH, _CW, _RH );
                e.Graphics.DrawRectangle( SystemPens.GrayText, _t );
                this.OnPaintDay( e, new Rectangle( _t.Left + 1, _t.Top + 1, _t.Width - 1, _t.Height - 1 ), new DateTime( date.Year, date.Month, i ), false );
                c++;
                if ( c == 7 ) {
                    c = 0;
                    r++;
                }
            }

            if ( ShowOtherMonths ) {
                DateTime nextMonth = _NextMonthFirstDay( date );
                // The loop runs on the row counter, not the day, so trailing days continue until
                // all 42 cells are drawn.
                for ( int i = 1; r < 6; i++ ) {
                    Rectangle _t = new Rectangle( c * _CW, _FY + r * _RH, _CW, _RH );
                    OnPaintDay( e, new Rectangle( _t.Left + 1, _t.Top + 1, _t.Width, _t.Height ), new DateTime( nextMonth.Year, nextMonth.Month, i ), true );
                    c++;
                    if ( c == 7 ) {
                        c = 0;
                        r++;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the default style and lets DayStyleRetrieve handlers override it, then fills and
        /// centres the day number. The style is disposed afterwards, which frees only the objects
        /// its colour or font setters created. Vertical centring uses the system font height, even
        /// when a handler changes the font.
        /// </summary>
        protected virtual void OnPaintDay( PaintEventArgs e, Rectangle rect, DateTime dateTime, bool fromOtherMonth ) {
            using ( StyleEventArgs style = DefaultStyle( dateTime, fromOtherMonth, IsValidDate( dateTime ) ) ) {
                OnDayStyleRetrieve( style );
                e.Graphics.FillRectangle( style.BackBrush, rect );

                string label = dateTime.Day.ToString();
                int width = TextRenderer.MeasureText( (IDeviceContext)e.Graphics, label, style.Font ).Width;
                int x = rect.Left + ( rect.Width - width ) / 2;
                int y = rect.Top + ( rect.Height - GSystemDefaults.SystemFont.Height ) / 2;
                TextRenderer.DrawText( (IDeviceContext)e.Graphics, label, style.Font, new Point( x, y ), style.FrontColor, TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.PreserveGraphicsClipping );
            }
        }

        #endregion OnPaint
        #region others

        /// <summary>
        /// Repaint on focus changes, because selection colours depend on Focused.
        /// </summary>
        protected override void OnLostFocus( EventArgs e ) {
            base.OnLostFocus( e );
            this.Invalidate();
        }

        protected override void OnGotFocus( EventArgs e ) {
            base.OnGotFocus( e );
            this.Invalidate();
        }

        /// <summary>
        /// Maps a point to an arrow, the caption, or a date. It uses the rectangles stored by the
        /// last caption paint and the same cell sizes as painting. Points above the grid that hit
        /// no stored rectangle give None.
        /// </summary>
        public virtual HTResult HitTest( int x, int y ) {
            if ( _LeftRect.Contains( x, y ) )
                return new HTResult( HTResultType.LeftArrow );
            else if ( _RightRect.Contains( x, y ) ) 
                return new HTResult( HTResultType.RightArrow );
            else if ( _CaptionRect.Contains( x, y ) )
                return new HTResult( HTResultType.Caption );

            if ( y < _FY )
                return new HTResult( HTResultType.None );

            switch ( Mode ) {
                #region cases
                case CalendarMode.Days:
                    // Points right of the seventh column lie in the leftover pixels and give None.
                    if ( x >= _CW * 7 )
                        return new HTResult( HTResultType.None );

                    int r = ( y - _FY ) / _RH;
                    int c = x / _CW;

                    // Repeats the painting rule: when a full previous-month row was drawn (the 1st
                    // falls in column 0), the row index is shifted up by one. A click in that
                    // first row then gives r = -1.
                    if ( ShowOtherMonths )
                        if ( Date.Year > 1 )
                            if ( _LastMonthLastDay( Date ).Day - _FirstColumn( Date ) + 1 > _LastMonthLastDay( Date ).Day )
                            r--;

                    // Turns the cell into a day number of the current month. Example: the 1st in
                    // column 2, clicked at row 0, column 4, gives 0 * 7 + 4 - 2 + 1 = 3. Row 0,
                    // column 0 gives -1, which maps below to the previous month's last day minus
                    // 1, the 30th of a 31-day month, matching the painted cell.
                    int dy = r * 7 + c - _FirstColumn( Date ) + 1;
                    if ( dy >= 1 && dy <= _LastDay( Date ).Day )
                        return new HTResult( new DateTime( Date.Year, Date.Month, dy ) );
                    else if ( ShowOtherMonths ) {
                        if (dy < 1)
                            return new HTResult(HTResultType.PrevMonthDate, new System.DateTime(_LastMonthLastDay(Date).Year, _LastMonthLastDay(Date).Month, _LastMonthLastDay(Date).Day + dy));
                        else 
                            return new HTResult(HTResultType.NextMonthDate, new DateTime(_NextMonthFirstDay(Date).Year, _NextMonthFirstDay(Date).Month, dy - _LastDay(Date).Day));
                    }
                // A click on an other-month cell while ShowOtherMonths is false falls through to
                // None.
                break;

                case CalendarMode.Months:
                    r = ( y - _FY ) / _MRH;
                    c = x / _MCW;
                    if ( r > 3 || c > 2 )
                        return new HTResult( HTResultType.None );

                    // The month comes from row and column. The current day is kept but clamped to
                    // the month's length. Example: from 31 January 2021, clicking February gives
                    // 28 February.
                    int m = 1 + r * 3 + c;

                    int dm = Date.Day <= DateTime.DaysInMonth( Date.Year, m ) ? Date.Day : DateTime.DaysInMonth( Date.Year, m );

                    return new HTResult( HTResultType.Date, new DateTime( Date.Year, m, dm ) );

                case CalendarMode.Years:
                    r = ( y - _FY ) / _YRH;
                    c = x / _YCW;

                    // The year is counted from date.Year - 7, as in painting. The day is clamped
                    // for years where the month is shorter, for example 29 February landing on a
                    // non-leap year.
                    int mr = Date.Year - 7 + r * 3 + c;

                    dm = Date.Day <= DateTime.DaysInMonth( mr, Date.Month ) ? Date.Day : DateTime.DaysInMonth( mr, Date.Month );

                    return new HTResult( HTResultType.Date, new DateTime( mr, Date.Month, dm ) );
                #endregion cases
            }

            return new HTResult( HTResultType.None );
        }

        /// <summary>
        /// Stops any slide first, so the grid being clicked is at its resting position.
        /// </summary>
        protected override void OnMouseDown( MouseEventArgs e ) {
            base.OnMouseDown( e );
            this.StopAnimation();
            HTResult res = this.HitTest( e.X, e.Y );
            try {
                switch ( res.Type ) {
                    case HTResultType.Date:
                        switch ( Mode ) {
                            case CalendarMode.Days:
                                // A day click sets the date and, if range selection is enabled,
                                // starts a drag that OnMouseMove extends.
                                this.Date = res.Date;
                                if ( EnableSelection ) m_insel = true;
                                break;

                            case CalendarMode.Months:
                                this.Date = res.Date;
                                // Clicking a month or a year drills down one level after moving
                                // the date there.
                                Mode = CalendarMode.Days;
                                break;

                            case CalendarMode.Years:
                                this.Date = res.Date;
                                Mode = CalendarMode.Months;
                                break;
                        }
                        break;

                    case HTResultType.PrevMonthDate:
                    case HTResultType.NextMonthDate:
                        // Clicking an other-month day moves to it, which normally slides the grid
                        // to that month.
                        this.Date = res.Date;
                        break;

                    case HTResultType.LeftArrow:
                        if ( m_ShowArrows ) {
                            switch ( Mode ) {
                                case CalendarMode.Days:
                                    Date = m_Date.AddMonths( -1 );
                                    break;

                                case CalendarMode.Months:
                                    Date = m_Date.AddYears( -1 );
                                    break;

                                case CalendarMode.Years:
                                    // In Years mode the arrows step by fifteen years, one full
                                    // grid page.
                                    Date = m_Date.AddYears( -15 );
                                    break;
                            }
                        }
                        break;

                    case HTResultType.RightArrow:
                        if ( m_ShowArrows ) {
                            switch ( Mode ) {
                                case CalendarMode.Days:
                                    Date = m_Date.AddMonths( +1 );
                                    break;

                                case CalendarMode.Months:
                                    Date = m_Date.AddYears( +1 );
                                    break;

                                case CalendarMode.Years:
                                    Date = m_Date.AddYears( +15 );
                                    break;
                            }
                        }
                        break;

                    case HTResultType.Caption:
                        // Clicking the caption zooms out one level, Days to Months to Years. This
                        // relies on the enum's numeric order.
                        if ( m_CanChangeMode && Mode < CalendarMode.Years )
                            Mode++;
                        break;
                }
            }
            catch ( ArgumentOutOfRangeException ) {
            }
        }

        /// <summary>
        /// While dragging, extends the selection to the day under the cursor. Cells of other months
        /// return other hit types and are skipped.
        /// </summary>
        protected override void OnMouseMove( MouseEventArgs e ) {
            base.OnMouseMove( e );
            if ( m_insel ) {
                HTResult res = this.HitTest( e.X, e.Y );
                if ( res.Type == HTResultType.Date )
                    this.SetSelectionEnd( res.Date );
            }
        }

        protected override void OnMouseUp( MouseEventArgs e ) {
            base.OnMouseUp( e );
            m_insel = false;
        }

        protected override void OnMouseWheel( MouseEventArgs e ) {
            base.OnMouseWheel( e );
            // Example: two notches of 60 add up to 120, giving chng = 1 and a remainder of 0. The
            // date then moves back one month. Integer division truncates towards zero, so -130
            // gives chng = -1 and keeps -10. A wheel turn during a drag extends the selection.
            m_wheeldelta += e.Delta;
            if ( Math.Abs( m_wheeldelta ) >= 120 ) {
                int chng = m_wheeldelta / 120;
                m_wheeldelta -= chng * 120;
                ChangeDateM( -chng, m_insel );
            }
        }

        /// <summary>
        /// Raises DateDoubleClicked only for a current-grid date within the limits. In Days mode
        /// the first click of the pair has already moved Date there.
        /// </summary>
        protected override void OnMouseDoubleClick( MouseEventArgs e ) {
            base.OnMouseDoubleClick( e );
            HTResult res = this.HitTest( e.X, e.Y );
            if ( res.Type == HTResultType.Date &&
              IsValidDate( res.Date ) )
                OnDateDoubleClicked();
        }

        /// <summary>
        /// Marks arrow and page keys as input keys so they reach OnKeyDown instead of being handled
        /// as dialog navigation.
        /// </summary>
        protected override bool IsInputKey( Keys keyData ) {
            switch ( keyData & Keys.KeyCode ) {
                case Keys.Left:
                case Keys.Down:
                case Keys.Up:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                    return true;
                default:
                    return base.IsInputKey( keyData );
            }
        }

        protected override void OnKeyDown( KeyEventArgs e ) {
            // Pressing Shift alone does nothing, so holding it before an arrow key does not
            // disturb the date.
            if ( e.KeyCode == Keys.ShiftKey ) return;
            // Left and Right move one day, Up and Down one week, PageUp and PageDown one month.
            // With Shift held, the move extends the selection. Handled keys skip base.OnKeyDown,
            // so they raise no KeyDown event.
            switch ( e.KeyCode ) {
                case Keys.Left:
                    ChangeDateD( -1, e.Shift );
                    break;

                case Keys.Right:
                    ChangeDateD( +1, e.Shift );
                    break;

                case Keys.Up:
                    ChangeDateD( -7, e.Shift );
                    break;

                case Keys.Down:
                    ChangeDateD( +7, e.Shift );
                    break;

                case Keys.PageUp:
                    ChangeDateM( -1, e.Shift );
                    break;

                case Keys.PageDown:
                    ChangeDateM( +1, e.Shift );
                    break;

                default:
                    base.OnKeyDown( e );
                    return;
            }
        }

        /// <summary>
        /// Steps the date by days, either extending the selection or collapsing it through the Date
        /// setter. Out-of-range exceptions from stepping past DateTime's first or last day are
        /// ignored, and the date stays unchanged.
        /// </summary>
        private void ChangeDateD( int change, bool selection ) {
            try {
                if ( selection && EnableSelection )
                    SetSelectionEnd( Date.AddDays( change ) );
                else
                    Date = Date.AddDays( change );
            }
            catch ( ArgumentOutOfRangeException ) {
            }
        }

        /// <summary>
        /// Same as ChangeDateD but by months. AddMonths clamps the day, so 31 January plus one
        /// month gives the last day of February.
        /// </summary>
        private void ChangeDateM( int change, bool selection ) {
            try {
                if ( selection && EnableSelection )
                    SetSelectionEnd( Date.AddMonths( change ) );
                else
                    Date = Date.AddMonths( change );
            }
            catch ( ArgumentOutOfRangeException ) {
            }
        }
        #endregion others
        #endregion Mouse

        #endregion Methods
       
        #region Subclases and structures

        /// <summary>
        /// The numeric order matters: OnMouseDown compares and increments these values to zoom out.
        /// </summary>
        public enum CalendarMode {
            Days = 0,
            Months = 1,
            Years = 2,
        }

        public delegate void StyleEventHandler( Object sender, StyleEventArgs e );
        /// <summary>
        /// Carries the style of one cell to DayStyleRetrieve handlers. The BackColor, FrontColor
        /// and Font setters create or accept objects and flag them for disposal. Objects assigned
        /// through BackBrush or FrontBrush stay owned by the caller.
        /// </summary>
        public class StyleEventArgs : EventArgs, IDisposable {
            private GCalendarControl _parent;
            private DateTime _dateTime;
            private bool _fromOtherMonth;

            private Brush _back;
            private Brush _front;
            private Font _font;

            /// <summary>
            /// Track which of the back brush, front brush and font this object must dispose.
            /// </summary>
            private bool bs = false, cs = false, fs = false;

            public StyleEventArgs( GCalendarControl parent, DateTime dateTime, bool fromOtherMonth, Brush back, Brush front, Font font ) {
                _parent = parent;
                _back = back;
                _front = front;
                _font = font;
                _dateTime = dateTime;
                _fromOtherMonth = fromOtherMonth;
            }

            public Brush BackBrush { get { return _back; } set { _back = value; } }
            public Brush FrontBrush { get { return _front; } set { _front = value; } }

            /// <summary>
            /// The colour getters read the brush as a SolidBrush.
            /// </summary>
            public Color BackColor { get { return (_back as SolidBrush).Color; } set { _back = new SolidBrush( value ); bs = true; } }
            public Color FrontColor { get { return (_front as SolidBrush).Color; } set { _front = new SolidBrush( value ); cs = true; } }
            public Font Font { get { return _font; } set { _font = value; fs = true; } }

            public DateTime DateTime { get { return _dateTime; } }
            public bool FromOtherMonth { get { return _fromOtherMonth; } }
            /// <summary>
            /// Evaluated on each access against the parent's current selection.
            /// </summary>
            public bool Selected { get { return _parent.IsDateSelected( _dateTime ); } }

            /// <summary>
            /// Disposes only the flagged objects, so shared system brushes and the system font are
            /// left alone.
            /// </summary>
            public void Dispose() {
                if ( bs )
                    _back.Dispose();
                if ( cs )
                    _front.Dispose();
                if ( fs )
                    _font.Dispose();
            }
        }

        /// <summary>
        /// Kind of element under a point, as returned by HitTest.
        /// </summary>
        public enum HTResultType {
            None,
            Date,
            PrevMonthDate,
            NextMonthDate,
            LeftArrow,
            RightArrow,
            Caption
        }
        /// <summary>
        /// Result of HitTest. Date is meaningful only for the three date kinds, and is
        /// DateTime.MinValue otherwise.
        /// </summary>
        public struct HTResult {
            public HTResultType Type;
            public DateTime Date;

            public HTResult( HTResultType t ) {
                this.Type = t;
                this.Date = DateTime.MinValue;
            }

            /// <summary>
            /// A bare date means a day of the displayed period.
            /// </summary>
            public HTResult( DateTime date ) {
                this.Date = date;
                this.Type = HTResultType.Date;
            }

            public HTResult( HTResultType t, DateTime date ) {
                this.Date = date;
                this.Type = t;
            }
        }
        #endregion Subclases and structures

    }

    #endregion class GCalendarControl

}
