//using Telvovio.Adm.General.Interface; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Extensions; // namespace declared by no part
//using Telvovio.Ginis.DbModel.Extensions.Gwflplro; // namespace declared by no part
using Telvovio.Psr.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Report.Server.Core.Processes.Legacy; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.CommandLine; // namespace declared by no part
using Telvovio.Ele.Server;
using Telvovio.ToPDF.Support;
//using Telvovio.ToPDF.Support.Converting; // namespace declared by no part
//using Telvovio.ToPDF.Support.Converting.ImageData; // namespace declared by no part
//using Telvovio.ToPDF.Support.Extensions; // namespace declared by no part
//using Telvovio.ToPDF.Support.OutputSettings.Redactor; // namespace declared by no part
//using Telvovio.Ginis.Merger; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Passes the attachment and document state, together with database configuration parameters,
    /// to the shared conversion rule.
    /// </summary>
    public class GWflRedactingFileFetchAsyncTaskHelper : GAppLogic
    {
        public bool LzePrilohuKonvertovatDoPdf(
            GWflcsprEnum s_prij,
            GWflcstpEnum stav_pis,
            GString ixb_epod,
            GString ixsExt,
            GWflPristupInfo pristup,
            string priponaPrilohy,
            GInt16 prizRo,
            GInt16 aktivitaWflspri,
            GInt16 ixbRowPronomId)
        {
            // The defaults apply when a parameter is missing. They are 0 for the read-only,
            // conversion and permission parameters and 1 for gin_rad_konvv.
            return GISLUtilsWfl.LzePrilohuKonvertovatDoPdf(
                s_prij,
                stav_pis,
                ixb_epod,
                Configuration.GetDatabaseParameter("gin_ele_priro", 0),
                Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0),
                Configuration.GetDatabaseParameter("gin_pdf_povolen", 0),
                ixsExt,
                Configuration.GetDatabaseParameter("gin_rad_konvv", 1),
                Configuration.IxsExt,
                pristup,
                priponaPrilohy,
                prizRo,
                aktivitaWflspri,
                ixbRowPronomId
            );
        }
    }
}
