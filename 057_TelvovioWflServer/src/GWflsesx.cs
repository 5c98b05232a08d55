#undef localTest
using Telvovio.Ele.Interface;
using Telvovio.Ele.Interface.Security;
using Telvovio.Wfl.Interface;
using GEleCommon = Telvovio.Ele.Interface.Common;
using Telvovio.Ele.Server;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Support.Sign.Security;
using Telvovio.Support.SignVerify;
using Telvovio.Support.SignVerify.sss2023;
using Telvovio.Ele.Server.sss2023;
using Telvovio.General;
using Telvovio.Report.Server;
using Telvovio.Report.Interface;
using Telvovio.Psr.Server;
using Telvovio.Psr.Interface;
using Telvovio.Rss.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Tools.DopisOnline.Client;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Esu.Datove;
using Telvovio.Ids2.Interface.Data;
using Telvovio.Services.EventProcessorInterface;
using Telvovio.Support.Mail;
using Telvovio.Diagnostics;
using System.Linq.Expressions;
using static Telvovio.Wfl.Interface.IGWflsesx;
using Telvovio.Security.Service.eSsom;
using Telvovio.Security.Service.gCommands;
 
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
