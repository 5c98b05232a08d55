using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Wraps vas.spg_bar_upd_st3 (the database server holds it), the version of spg_bar_upd_st2 for the extended
    /// record (uek–uen, te5–te9), which GPozadavkyService calls with the same parameters.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_bar_upd_st3 : gspg_bar_upd_st2, GSPGenerator470
    {
        public gspg_bar_upd_st3(GDatabase db) : base(db)
        {
            csProcedureName = "spg_bar_upd_st3";
        }

        public gspg_bar_upd_st3() : this((GDatabase)null) { }
    }
}
