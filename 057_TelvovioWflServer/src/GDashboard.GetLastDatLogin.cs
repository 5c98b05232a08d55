/*
 * Reads two dashboard timestamps for the session user from vas.ginllog: the latest login matching
 * the session's IxsFun value and the latest matching its IxsRef value. Both exclude rows whose
 * log_por_cislo equals the session's own LogPorCislo. Each query runs separately through FillDto,
 * and their single rows are merged into one returned DTO.
 */
namespace Telvovio.Wfl.Server
{
    public partial class GDashboardService
    {
        public General.ApplicationInterface.GServiceReadResponse<Interface.GDashboardDto> Trans_GetLastDatLogin()
        {
            Interface.GDashboardDto lDto = new();

            try
            {
                //uzivatel 
                var lSeanceUzivatelMy = SessionInfo.LogPorCislo;
                var lSeanceUzivatelFun = SessionInfo.IxsFun;
                var lSeanceUzivatelRef = SessionInfo.IxsRef;

                //poslední přihlášení funkčního účtu DO MĚ
                General.ApplicationServer.GSelectBuilder lSelectBuilderFun = new General.ApplicationServer.GSelectBuilder();
                // An aggregate MAX without GROUP BY returns one row even when no login matches,
                // with a NULL value in that case.
                lSelectBuilderFun
                    .Add("MAX(ginllog.dat_login)", "dat_login_ixs_fun")
                    .From("vas.ginllog ginllog")
                    .Where(
                    "ginllog.ixs_fun = ? AND ginllog.log_por_cislo <> ?",
                    lSeanceUzivatelFun, lSeanceUzivatelMy);

                var lFunColection = this.FillDto<Interface.GDashboardDto>(lSelectBuilderFun.ToString(true, true), lSelectBuilderFun.WhereValues);

                //poslední přihlášení referentského účtu DO MĚ
                General.ApplicationServer.GSelectBuilder lSelectBuilderRef = new General.ApplicationServer.GSelectBuilder();
                lSelectBuilderRef
                    .Add("MAX(ginllog.dat_login)", "dat_login_ixs_ref")
                    .From("vas.ginllog ginllog")
                    .Where(
                    "ginllog.ixs_ref = ? AND ginllog.log_por_cislo <> ?",
                    lSeanceUzivatelRef, lSeanceUzivatelMy);

                var lRefColection = this.FillDto<Interface.GDashboardDto>(lSelectBuilderRef.ToString(true, true), lSelectBuilderRef.WhereValues);

                // Index 0 relies on that single aggregate row being present.
                lDto.dat_login_ixs_fun = lFunColection[0].dat_login_ixs_fun;
                lDto.dat_login_ixs_ref = lRefColection[0].dat_login_ixs_ref;

            }
            catch (General.GException lEx)
            {
                // Only GException is wrapped here; other exceptions reach GetLastDatLogin, which
                // converts them through GetUnexpectedException.
                throw new General.GException(
                    32000012,
                    32000042, lEx);
            }
            return lDto;
        }

    }
}
