using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ssl.Interface;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Dokument spisové služby (vas.sslspid) tak, jak ho opravuje detail veřejné zakázky před uložením pro Eko
    /// (019 GDetailVZService): odesílatel z doručení (ixs_esu) se zapíše k profilu dokumentu.
    /// </summary>
    public class GSslspidService : GAppLogic
    {
        /// <summary>Zapíše odesílatele doručení dokumentu (sslspid.ixs_esu); dokument bez doručení nechá být.</summary>
        public void OpravaDokumentuProEko(GSslspidOpravaDokumentuProEkoRequestDto rq, bool newTransaction = false)
        {
            GSslspidDokumentDto dokument = rq.Dokument;
            if (dokument == null || dokument.Doruceni == null || dokument.ixp == null || dokument.ixp.IsNullOrEmpty)
                return;
            GSslUpdate.Run(this, newTransaction, () => GSslUpdate.Update(Database, "vas.sslspid", "ixp", dokument.ixp,
                new GInsertUpdateBuilder().Add("ixs_esu", dokument.Doruceni.ixs_esu ?? GString.Null)));
        }
    }
}
