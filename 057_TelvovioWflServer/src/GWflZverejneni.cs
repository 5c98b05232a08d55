/*
 * Publishes every attachment of one document to an external location and folder, then records the
 * publication in the document's history, all in one transaction. ZverejneniZve drives the flow. It
 * first loads the document key, location and folder through ZverejneniZveNactiData, then gets the
 * attachment list through ZverejneniZveNactiPrilohy, then publishes each attachment. Both helpers
 * throw rather than return empty results, so publishing only starts once every input is present.
 * Any failure rolls back the whole run, including attachments already handed to the publishing
 * calls.
 */
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.Gin.Interface;

using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ele.Server;
//using Telvovio.General.Security.AclControl; // namespace declared by no part
using Telvovio.Ele.Interface;
using Telvovio.Support.Sign;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Server logic for publication. It relies on GAppLogic for the database connection, the
    /// session and the configuration.
    /// </summary>
    public class GWflZverejneni : GAppLogic, IGWflZverejneni
    {
        #region IGWflZverejneni Members

        /// <summary>
        /// Publishes all attachments for the record ixs_zve. A blank ixs_zve fails at once with
        /// GArgumentNullException, before any query runs.
        /// </summary>
        public void ZverejneniZve(GString ixs_zve)
        {
            // These three buffers are output parameters. ZverejneniZveNactiData fills them in the
            // order of its select columns: ixp_zve gets the document key, misto gets ixs_ulz, and
            // slozka gets ktg_dms.
            GString ixp_zve = new GString(12);
            GString misto = new GString(12);
            GString slozka = new GString(50);

            // This call sits outside the try block. An exception here therefore skips the rollback
            // and disconnect handlers below.
            ReinitServerContext();
            try
            {
                if (ixs_zve.IsBlank())
                    throw new GArgumentNullException(24400030, "ixs_zve");

                // 1. nacteni dat z vyrizeni
                ZverejneniZveNactiData(ixs_zve, ixp_zve, misto, slozka);

                // 2. ziskam seznam veskerych priloh
                SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tablePrilohy = ZverejneniZveNactiPrilohy(ixp_zve);

                // 3. zverejnim jednotlive prilohy

                GEle ele = new GEle();
                GWflEle wflEle = new GWflEle();

                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow rowPriloha in tablePrilohy)
                {
                    // detail aktivni verze prilohy
                    Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow rowWFL_IXB = wflEle.DetailAktualniVerzeEDokumentu2(rowPriloha.ixb, false);

                    // GetPrizPub(misto) chooses how each attachment is published. A value of 20
                    // sends the document key and attachment ixb to PublicateDocuments. Any other
                    // value streams the stored file content into Publicate.
                    if (wflEle.GetPrizPub(misto) == new GInt16(20))
                    {
                        // Reads ixs_fun_akt for the document from vas.wflspid. It is looked up
                        // again for every attachment, although it depends only on ixp_zve.
                        GString ixd = SelectImmediateString("select ixs_fun_akt from vas.wflspid where ixp = ?", ixp_zve);

                        ele.PublicateDocuments(ixp_zve, rowPriloha.ixb, ixd, misto, slozka, null, null, rowWFL_IXB.POPIS, null);
                    }
                    else
                    {
                        // The template stays empty unless the database parameter gin_ele_pubpref
                        // is set.
                        GString publicationTemplate = new GString("", true);

                        string publicatePref = Configuration.GetDatabaseParameter("gin_ele_pubpref", "");
                        if (publicatePref != "")
                        {
                            // Placeholders are replaced literally. For example, a prefix
                            // "P-@(pid)" with ixp_zve "ABC" becomes "P-ABC", and @(ixs_fun) takes
                            // the session's IxsFun.
                            publicatePref = publicatePref.Replace("@(pid)", ixp_zve);
                            publicatePref = publicatePref.Replace("@(ixs_fun)", SessionInfo.IxsFun);
                            publicationTemplate = new GString(publicatePref);
                        }

                        // The using block disposes the downloaded stream once Publicate returns or
                        // throws.
                        using (System.IO.Stream stream = ele.DownloadIxsUloLocal(Database, rowPriloha.ixs_ulo))
                        {
                            ele.Publicate(stream, rowPriloha.soubor, misto, rowPriloha.ixb, slozka, rowPriloha.ixs_ulo, rowWFL_IXB.POPIS, rowWFL_IXB.POPIS_DMS, publicationTemplate);
                        }
                    }
                }

                 // pridani zmeny do historie vyrizeni
                GWflhpis wflOper = new GWflhpis();
                // The history text comes from resource 24450028, filled with the trimmed location
                // and folder. It is cut to 254 characters before it is stored.
                string operStr = GResources.GetResourceText(24450028, new object[2] { misto.BaseValueTrimmed, slozka.BaseValueTrimmed });
                wflOper.PridejZmenuDoHistorie(ixp_zve, new GInt16(460), new GInt16(1250), GString.Left(operStr, 254));

                // The commit runs only after every attachment is published and the history row is
                // written.
                Database.Commit();
            }
            catch (GNonFatalException)
            {
                // A GNonFatalException is rethrown unchanged after the rollback. Every other
                // exception is wrapped in GWflServerException 24400035.
                Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(24400035, 24450027, ex);
            }
            finally
            {
                // Runs on success and on failure alike, after commit or rollback.
                this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Returns the full attachment list of the document. A null dataset, a missing table or
        /// zero rows throws GWflServerException 24400037 instead of returning an empty table.
        /// </summary>
        private SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable ZverejneniZveNactiPrilohy(GString ixp_zve)
        {
            GWflspri bizSpri = new GWflspri();

            // veskere prilohy pisemnosti
            SeznamPrilohPisemnostiDataSet dataset = bizSpri.SeznamPrilohPisemnosti(ixp_zve, true);

            if (dataset == null || dataset.SeznamPrilohPisemnosti == null || dataset.SeznamPrilohPisemnosti.Count == 0)
                throw new GWflServerException(24400037, 24450013);

            return dataset.SeznamPrilohPisemnosti;
        }

        /// <summary>
        /// Fills the three output buffers from a single joined row of vas.wfldzve, vas.wflvzve and
        /// vas.wflszpv, matched on ixs_zve.
        /// </summary>
        private void ZverejneniZveNactiData(GString ixs_zve, GString ixp_zve, GString misto, GString slozka)
        {
            bool rowFinded;

            // Only query errors are wrapped here, as 24400031. A missing row is reported
            // separately below as 24400032, with the trimmed ixs_zve.
            try
            {
                rowFinded = SelectImmediate(
                          @"select
  wflvzve.ixp_zve,
  wflszpv.ixs_ulz,
  wfldzve.ktg_dms
from
  vas.wfldzve wfldzve
  inner join vas.wflvzve wflvzve on wflvzve.ixp_zve = wfldzve.ixp_zve
  inner join vas.wflszpv wflszpv on wflszpv.ixs_zpv = wfldzve.ixs_zpv
where
  wfldzve.ixs_zve = ?
",
                new GDbType[] { ixs_zve },
                new GDbType[] { ixp_zve, misto, slozka });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(24400031, 24450024, ex);
            }
            if (!rowFinded)
                throw new GWflServerException(24400032, 24450012, ixs_zve.BaseValueTrimmed);

            // A found row can still hold a blank location or folder. Each case has its own error,
            // 24400033 or 24400034.
            if (misto.IsBlank())
                throw new GWflServerException(24400033, 24450025);

            if (slozka.IsBlank())
                throw new GWflServerException(24400034, 24450026);
        }
        #endregion
    }

}
