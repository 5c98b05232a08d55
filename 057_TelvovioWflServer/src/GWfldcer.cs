using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using System;
using System.IO;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Stores certificates in vas.wfldcer keyed by ixs_cer, with the file type in its own column
    /// and the content in the kopie blob.
    /// </summary>
    public class GWfldcer :
        GAppLogic,
        IGWfldcer
    {
        #region public functions

        /// <summary>
        /// Existuje uložený certifikát?
        /// <para>Vrátí informaci, jestli certifikát již byl uložen.</para>
        /// <param name = "ixsCer">Číslo certifikátu.</param>
        /// </summary>
        public bool ExistujeUlozenyCertifikat(GString ixsCer)
        {
            // The single-argument overload always opens and closes its own database connection.
            return ExistujeUlozenyCertifikat(ixsCer, true);
        }

        /// <summary>
        /// Existuje uložený certifikát?
        /// <para>Vrátí informaci, jestli certifikát již byl uložen.</para>
        /// </summary>
        /// <param name = "ixsCer">Číslo certifikátu.</param>
        /// <param name = "newTransaction">Navázat a ukončit vlastní spojení s databází.</param>
        public bool ExistujeUlozenyCertifikat(GString ixsCer, bool newTransaction)
        {
            // A null or empty number is rejected before any connection is opened, so the finally
            // block never disconnects a connection this call did not open.
            if (ixsCer == null || ixsCer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(GErrorE.GErr_29500375, "ixs_cer");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result buffer is filled by the select; a row found with an empty ixs_cer
                // still counts as not stored.
                GString ixsCerVysledek = new GString((ushort)12);
                return (Database.SQL.SelectImmediate("SELECT ixs_cer FROM vas.wfldcer wfldcer WHERE ixs_cer = ?",
                    new IGDbType[] { ixsCer }, new IGDbType[] { ixsCerVysledek }) && !ixsCerVysledek.IsNullOrEmpty);
            }
            catch (Exception ex)
            {
                // Any database failure is rethrown with the trimmed certificate number, so the
                // caller cannot tell a failed lookup from a missing row.
                throw new GException(GErrorE.GErr_29500376, GErrorE.GErr_29550113, ex, ixsCer.BaseValueTrimmed);
            }
            finally
            {
                // With newTransaction false the caller owns the connection and it stays open.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vložení certifikátu.
        /// <para>Certifikát je uložen do DB, pokud tam ještě není.</para>
        /// <param name = "ixsCer">Číslo certifikátu.</param>
        /// <param name = "certifikat">Soubor cert.</param>
        /// <param name = "typSouboruCert">Typ souboru certifikátu.</param>
        /// </summary>
        public void VlozitCertifikat(GString ixsCer, byte[] certifikat, GString typSouboruCert)
        {
            VlozitCertifikat(ixsCer, certifikat, typSouboruCert, true);
        }

        /// <summary>
        /// Vložení certifikatu.
        /// <para>Certifikát je uložen do DB, pokud tam ještě není.</para>
        /// <param name="ixsCer">Číslo certifikatu.</param>
        /// <param name="certifikat">Soubor.</param>
        /// <param name="typSouboruCert">Typ souboru certifikátu.</param>
        /// <param name="newTransaction">Navázat spojení s databází a potvrdit transakci.</param>
        /// </summary>
        public void VlozitCertifikat(GString ixsCer, byte[] certifikat, GString typSouboruCert, bool newTransaction)
        {
            if (ixsCer == null || ixsCer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(GErrorE.GErr_29500377, "ixs_cer");
            }

            if (typSouboruCert == null || typSouboruCert.IsNullOrEmpty)
            {
                throw new GArgumentNullException(GErrorE.GErr_29500378, "typ_souboru_cert");
            }

            // An empty byte array is rejected like null, because a row must never be left without
            // content.
            if (certifikat == null || certifikat.Length == 0)
            {
                throw new GArgumentNullException(GErrorE.GErr_29500379, "certifikat");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Passes false so the check reuses this method's connection instead of opening and
                // closing a second one mid-transaction.
                if (ExistujeUlozenyCertifikat(ixsCer, false))
                {
                    // Inserting is a no-op when the number already exists; the stored type and
                    // content are not overwritten.
                    return;
                }
                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                builder.Add("ixs_cer", ixsCer);
                builder.Add("typ_souboru_cert", typSouboruCert);

                // The row is inserted first without the blob, because the following UPDATE needs
                // an existing row to write kopie into.
                Database.SQL.Execute("INSERT INTO vas.wfldcer " + builder.Insert + " VALUES " + builder.Values, builder.InParams);

                MemoryStream memoryStream = new MemoryStream(certifikat);
                //zpet na pocatek
                memoryStream.Seek(0, SeekOrigin.Begin);
                Database.SQL.UpdateBlob("UPDATE vas.wfldcer SET kopie = ? WHERE ixs_cer = ?", memoryStream, new IGDbType[] { ixsCer });

                // With newTransaction false nothing is committed here; the caller decides when the
                // insert and blob update become durable.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                // Rollback runs even when the caller owns the transaction, so a failure here also
                // discards the caller's uncommitted work.
                Database.Rollback();
                throw new GWflServerException(GErrorE.GErr_29500380, GErrorE.GErr_29550114, ex, (string)ixsCer);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Načtení certifikátu.
        /// <param name = "ixsCer">Číslo certifikátu.</param>
        /// </summary>
        public byte[] NactiCertifikat(GString ixsCer)
        {
            return NactiCertifikat(ixsCer, true);
        }

        /// <summary>
        /// Načtení certifikátu.
        /// <param name = "ixsCer">Číslo certifikátu.</param>
        /// <param name = "newTransaction">Navázat a ukončit vlastní spojení s databází.</param>
        /// </summary>
        public byte[] NactiCertifikat(GString ixsCer, bool newTransaction)
        {
            // Unlike the other methods, this check comes before the try, so a bad argument is
            // thrown without wrapping.
            if (ixsCer == null || ixsCer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(GErrorE.GErr_29500697);
            }

            // -- pokud je to pozadavek noveho spojeni, navaze spojeni se serverem databaze
            if (newTransaction)
            {
                // The connection is opened outside the try, so a failure while connecting is not
                // wrapped and the finally block does not run.
                ReinitServerContext();
            }

            try
            {
                string sql = "SELECT kopie FROM vas.wfldcer wfldcer WHERE wfldcer.ixs_cer = ?";

                // -- obsah ulozeneho certifikatu
                return Database.SQL.SelectBlob(sql, new IGDbType[] { new GString(ixsCer.BaseValueTrimmed) });
            }
            catch (Exception ex)
            {
                throw new GException(GErrorE.GErr_29500699, GErrorE.GErr_29550242, ex, ex.Message);
            }
            finally
            {
                // -- pokud je to pozadavek noveho spojeni, ukonci spojeni s databazi
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}
