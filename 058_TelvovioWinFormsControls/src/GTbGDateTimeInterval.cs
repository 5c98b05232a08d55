using System;
using System.ComponentModel;

using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// data interval
    /// </summary>
    /// <example>
    /// <code>
    /// <![CDATA[
    ///     // podkaldná proměná pro interval od - do
    ///     GDateTime mOdOvs = (GDateTime)ovsDavkaHlavicka.dCasVytvoreni.GBaseDateVal.Clone();
    ///     GDateTime mOdDo = (GDateTime)ovsDavkaHlavicka.dCasVytvoreni.GBaseDateVal.Clone();
    ///     // vazba GDateTIme null hodnot na cas a datum zvlášť 
    ///     this.gTbGDateTimeInterval1.Od.BaseValue = mOdOvs;
    ///     this.gTbGDateTimeInterval1.OdDate.TbOdGDate.Nullable = true;
    ///     this.gTbGDateTimeInterval1.OdTime.TbOdGTime.Nullable = true;
    ///     this.gTbGDateTimeInterval1.HideTimeIfEmpty = false;
    ///     
    ///     this.gTbGDateTimeInterval1.Do.BaseValue = mOdDo;
    ///     this.gTbGDateTimeInterval1.DoDate.TbDoGDate.Nullable = true;
    ///     this.gTbGDateTimeInterval1.DoTime.TbDoGTime.Nullable = true;
    ///     
    ///     // povol vyplnění pouze data
    ///     this.gTbGDateTimeInterval1.FillOnlyDate = true;
    ///     
    ///     // namadnější funkcnost !!!! Datum od - do nastaví při změně podle zadané přednastavené hodnoty
    ///     this.gTbGDateTimeInterval1.DayRange = 3;
    ///     
    ///     // uložení hodnot pomocí TicksChange
    ///     this.gTbGDateTimeInterval1.Od.TbAfterGDBaseValueUpdated += new GTbBase.VoidEventHandler(Od_TbAfterGDBaseValueUpdated);
    ///     this.gTbGDateTimeInterval1.Do.TbAfterGDBaseValueUpdated += new GTbBase.VoidEventHandler(Od_TbAfterGDBaseValueUpdated);
    ///     
    ///     
    ///  
    /// 
    ///    // event řešící uložení hodnoy
    ///    private void dOd_ValueChanged(object sender, EventArgs e)
    ///    { 
    ///        OvsVulkanIntervalDav.dOdCplx = dOd.Value; 
    ///    } 
    ///]]>
    ///</code>
    /// </example>
    public class GTbGDateTimeInterval : GTbGDateBaseInterval<GTbGDateTime,GDateTime>
    {

        public GTbGDateTimeInterval()
            : base()
        {

        }

        /// <summary>
        /// DayRange of zero clears both ends instead of setting a range.
        /// </summary>
        public override void OnSetRange()
        {
            if (DayRange == 0)
            {
                Clear();
                return;
            }
            else if (DayRange > 0)
            {

                // A positive range ends today and includes today; DayRange 3 on the 10th gives the
                // 8th to the 10th.
                m_oDo.Value = new GDateTime(DateTime.Today);
                m_oOd.Value = new GDateTime(m_oDo.Value.Value.AddDays(-DayRange + 1));
            }
            else
            {
                // A negative range starts today and runs forward; DayRange -3 on the 10th gives
                // the 10th to the 12th.
                m_oOd.Value = new GDateTime(DateTime.Today);
                m_oDo.Value = new GDateTime(m_oOd.Value.Value.AddDays(-DayRange - 1));
            }

        }

        [Browsable(true), Description("Skrýt čas, pokud není vyplněn?"), Category("_GTbGDate"), DefaultValue(false)]
        public bool HideTimeIfEmpty
        {
            set
            {
                m_oOd.HideTimeIfEmpty = value;
                m_oDo.HideTimeIfEmpty = value;
            }
            get
            {
                // Both ends are set together, so reading the start side stands for both.
                return m_oOd.HideTimeIfEmpty;
            }
        }
        /// <summary>
        /// odkaz na pro data od
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new GDateTime Od
        {
            set
            {
                base.Od = (GDate)value;
            }
            get
            {
                // Only the date part is kept; the start is moved to midnight so the whole first
                // day is included.
                GDate date = base.Od;
                if (date.IsNull)
                    return new GDateTime();
                else
                    return new DateTime(date.BaseValue.Year, date.BaseValue.Month, date.BaseValue.Day, 0, 0, 0);
            }
        }
        /// <summary>
        /// odkaz na pro data do
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new GDateTime Do
        {
            set
            {
                base.Do = (GDate)value;
            }
            get
            {
                GDate date = base.Do;
                if (date.IsNull)
                    return new GDateTime();
                else
                    return new DateTime(date.BaseValue.Year, date.BaseValue.Month, date.BaseValue.Day, 23, 59, 59, 999);
            }
        }

        internal override void CalendarFormSettings(object sender, GCalendarForm cf)
        {

            base.CalendarFormSettings(sender, cf);
            // Set after the base settings so the calendar shows time even where the base turns it
            // off.
            cf.ShowTime = true;
            cf.ShowTimeEmpty = true;
        }
    }
}
