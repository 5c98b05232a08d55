#undef localTest
using Telvovio.Ele.Interface;
//using Telvovio.Ele.Interface.Security; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using GEleCommon = Telvovio.Ele.Interface.Common; // namespace declared by no part
using Telvovio.Ele.Server;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
//using Telvovio.Support.Sign.Security; // namespace declared by no part
using Telvovio.Support.SignVerify;
//using Telvovio.Support.SignVerify.sss2023; // namespace declared by no part
//using Telvovio.Ele.Server.sss2023; // namespace declared by no part
using Telvovio.General;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Psr.Interface;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.General.ApplicationServer;
//using Telvovio.Tools.DopisOnline.Client; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
//using Telvovio.Esu.Datove; // namespace declared by no part
//using Telvovio.Ids2.Interface.Data; // namespace declared by no part
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.Mail;
using Telvovio.Diagnostics;
using System.Linq.Expressions;
using static Telvovio.Wfl.Interface.IGWflsesx;
//using Telvovio.Security.Service.eSsom; // namespace declared by no part
//using Telvovio.Security.Service.gCommands; // namespace declared by no part
 
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Server logic for electronic attachments of documents.
    /// </summary>
    public class GWflsesx : GWflCommon, IGWflsesx
    {
        private GWflEle m_oWflEle = new GWflEle();
        private GWflhpis m_oWflhpis = new GWflhpis();
        private ZverejnenePrilohy m_oZverejnenePrilohy = new ZverejnenePrilohy();
        private GWflLog wflLog = new GWflLog();

        #region	NactiInfoOElektronickePriloze
        /// <summary>
        /// Reads attachment details for the given ixb and version in its own transaction.
        /// </summary>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze)
        {
            return NactiInfoOElektronickePriloze(ixb, verze, true);
        }

        /// <summary>
        /// Delegates to the Ele detail read; newTransaction decides whether that call opens and
        /// closes its own database context.
        /// </summary>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze, bool newTransaction)
        {
            return m_oWflEle.DetailEDokumentu2(ixb, verze, newTransaction);
        }
  #endregion

    }
}
