/*
 * Adds a date-range condition to a select builder, choosing the date column from a numeric code:
 * 10, 20 and 30 filter columns of the pid alias, 40 and 50 columns of wflhixb, so the caller's
 * query must define whichever alias the code picks.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Gen.ELDENIADatabaseTable; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Ext; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using System.Data;

	namespace Telvovio.Wfl.Server {

	public class GParCommonFunc {

        /// <summary>
        /// The range is half-open: dateStart is included and dateEnd is excluded, so a caller
        /// wanting whole days passes the day after the last one.
        /// </summary>
        public void GetWhereOfDateType(GInt32 type_date, GSelectBuilder v_select, GDateTime dateStart, GDateTime dateEnd) {
            
                
            // A null code, or any value other than the five listed, adds no condition.
            if (!type_date.IsNull)
            {
                if (type_date == 10)
                {
                    v_select.Where("pid.dat_pod >= ? AND pid.dat_pod < ?", dateStart, dateEnd);
                    // Each branch returns at once, so at most one condition is added.
                    return;
                }
                if (type_date == 20)
                {
                    v_select.Where("pid.dat_zmena >= ? AND pid.dat_zmena < ?", dateStart, dateEnd);
                    return;
                }
                if (type_date == 30)
                {
                    v_select.Where("pid.dat_vyriz >= ? AND pid.dat_vyriz < ?", dateStart, dateEnd);
                    return;
                }
                if (type_date == 40)
                {
                    v_select.Where("wflhixb.dat_mpd >= ? AND wflhixb.dat_mpd < ?", dateStart, dateEnd);
                    return;
                }
                if (type_date == 50)
                {
                    v_select.Where("wflhixb.dat_zmena >= ? AND wflhixb.dat_zmena < ?", dateStart, dateEnd);
                    return;
                }
            }


        }
    }
}
