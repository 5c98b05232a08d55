/*
 * Calls the stored procedure named at construction, under owner vas with an empty package name,
 * through the gsp_adm_param00 base.
 */
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public class gsp_param_splx: gsp_adm_param00
    {
        public gsp_param_splx(GDatabase db, string v_sp_name)
            : base(db)
        {
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = v_sp_name;
        }
    } //class
}
