/*
 * Date interval box whose OnSetRange fills the from and to dates from DayRange, counted from
 * today.
 */
using System;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Textbox pro zadani intervalu datumu od - do (jde vlastne o 2 textboxy GTbGDate)
	/// </summary>
    public class GTbGDateInterval : Telvovio.WinForms.Controls.GTbGDateBaseInterval<Telvovio.WinForms.Controls.GTbGDate, Telvovio.General.GDate>
    {
        public override void OnSetRange()
        {
            if (DayRange == 0)
            {
                Clear();
            }
            else if (DayRange > 0)
            {
                // A positive N ends today and starts N-1 days earlier, so 7 gives today-6 through
                // today. A negative N starts today and ends |N|-1 days later. Zero clears both
                // dates.
                m_oDo.Value = new GDate(DateTime.Today);
                m_oOd.Value = new GDate(m_oDo.Value.Value.AddDays(-DayRange + 1));
            }
            else
            {
                m_oOd.Value = new GDate(DateTime.Today);
                m_oDo.Value = new GDate(m_oOd.Value.Value.AddDays(-DayRange - 1));
            }
        }
	}
}
