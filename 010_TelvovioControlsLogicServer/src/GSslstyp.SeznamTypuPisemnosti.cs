/*
 * Reads and creates document types in vas.sslstyp, inside a transaction chosen by the caller.
 * SeznamTypuPisemnosti combines the caller's filters with a fixed activity condition and fills a
 * typed dataset sorted by name. NovyTypPisemnosti inserts a new active row with a freshly
 * generated key, so that key is returned by a later SeznamTypuPisemnosti.
 */
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ssl.Interface;

namespace Telvovio.ControlsLogic.Server
{
    // 066 GSpisinb: a document type named in a SIP package is looked up by its name, else created.
    public partial class GSslstyp
    {
        /// <summary>Aktivní typy písemností (vas.sslstyp) podle filtrů (sloupce se jmenují jako filtry).</summary>
        public SeznamTypuPisemnostiDataSet SeznamTypuPisemnosti(bool newTransaction, params GFilter<FilterSslstyp>[] filters)
        {
            return InTransaction(newTransaction, () =>
            {
                SeznamTypuPisemnostiDataSet ds = new SeznamTypuPisemnostiDataSet();
                // The caller's filters come first, and the added condition narrows them to active
                // rows (aktivita 100), the same value NovyTypPisemnosti writes.
                GWhereBuilder where = GWhereBuilder.VytvorWhere("sslstyp", filters);
                where.Add("sslstyp.aktivita = 100");
                FillDataTable(ds.SeznamTypuPisemnosti, "SELECT sslstyp.ixs_typ, sslstyp.nazev, sslstyp.aktivita FROM vas.sslstyp sslstyp WHERE ", where, "ORDER BY sslstyp.nazev");
                return ds;
            });
        }

        /// <summary>Založí aktivní typ písemnosti daného názvu a vrátí jeho ixs_typ.</summary>
        public GString NovyTypPisemnosti(GString nazev, string zkratka, GInt16 ktgTyp, bool newTransaction)
        {
            if (nazev == null || nazev.IsNullOrEmpty)
                throw new GArgumentNullException(23300901, "nazev");
            return InTransaction(newTransaction, () =>
            {
                // The key is generated without a commit, so it belongs to the same transaction as
                // the insert that follows.
                GString ixsTyp = GenerateIxx_NoCommit("vas.sslrtyp");
                GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                // An empty or null zkratka is stored as NULL, a null ktgTyp as GInt16.Null, and
                // dat_zmena takes the current time.
                qb.Add("ixs_typ", ixsTyp).Add("nazev", nazev).Add("zkratka", string.IsNullOrEmpty(zkratka) ? GString.Null : new GString(zkratka))
                  .Add("ktg_typ", ktgTyp ?? GInt16.Null).Add("aktivita", new GInt16(100)).Add("dat_zmena", new GDateTimeCurrent());
                Database.SQL.Execute("INSERT INTO vas.sslstyp (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
                // Commits only a transaction this call opened; otherwise the caller's transaction
                // decides whether the insert stays.
                if (newTransaction)
                    Commit();
                return ixsTyp;
            });
        }
    }
}
