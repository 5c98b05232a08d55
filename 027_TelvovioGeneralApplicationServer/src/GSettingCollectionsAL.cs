using System;

using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.CodeDom.Compiler;

namespace Telvovio.General.ApplicationServer
{
    using GFilterString = Telvovio.General.ApplicationInterface.FiltrSettingCollection;

    /// <summary>
    /// Application logic pro get/set setting collection.
    /// </summary>
    [SecurityCritical]
    public class GSettingCollectionsAL : GAppLogic, IGSettingCollectionsAL, GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Vypíše setting collections.
        /// </summary>
        /// <returns>Setting collections.</returns>
        [SecurityCritical]
        private GSettingCollectionDataSet.KolekceDataTable Trans_Commit_NactiProfily(string sxs, params GFilter<GFilterString>[] filters)
        {
            string sql = "SELECT N.ixs_ref, N.nazev, N.aktivita, N.dat_zmena, N.zmenu_prov, N.k_v, D.por_cislo, D.popis settings " +
                         "FROM vas.ginnpun N, vas.ginnpud D " +
                         "WHERE N.aktivita IN (100, 300, 500, 600) AND N.ixs_ref = D.ixs_ref AND N.faze = D.faze AND N.sxs_una = D.sxs_una AND N.nazev = D.nazev AND ";           

            var dataset1 = new GSettingCollectionDataSet.KolekceDataTable();

            GWhereBuilder where = GWhereBuilder.VytvorWhere("N", filters);
            where.Add("N.sxs_una = ?", new GString(sxs));
            where.Add("N.faze = ?", ApplicationInfo.Faze);
            where.AddIn("N.ixs_ref", new GString("0000SR00000B"), SessionInfo.IxsRef);

            var data = new GSettingCollectionDataSet.KolekceDataTable();

            #region Apply filter; select rows from database
            FillDataTable(data, sql, where);

            // Namapuje data a dá je do hlavní tabulky a settings string je "joinovaný" na jeden dlouhý int_string
            foreach (var rootRow in data.Where(r => GInt32.Parse(r["por_cislo"]).BaseValue == 0)) // Root rows
            {
                GSettingCollectionDataSet.KolekceRow newRow = dataset1.NewKolekceRow();
                newRow.nazev = rootRow.nazev.BaseValueTrimmed;
                newRow.ixs_ref = rootRow.ixs_ref;
                newRow.k_v = rootRow.k_v;
                newRow.aktivita = rootRow.aktivita;
                newRow.dat_zmena = rootRow.dat_zmena;
                newRow.zmenu_prov = rootRow.zmenu_prov;
                newRow.settings = string.Join("", 
                                              data.Where(r => r.ixs_ref == rootRow.ixs_ref && r.nazev == rootRow.nazev)
                                                  .OrderBy(r => GInt32.Parse(r["por_cislo"]).BaseValue)
                                                  .Select(r => r.settings.BaseValue)
                                              );
                dataset1.AddKolekceRow(newRow);
            }
            #endregion Apply filter; select rows from database

            return dataset1;
        }

        /// <summary>
        /// Uloží setting collections.
        /// </summary>
        [SecurityCritical]
        private void Trans_Commit_UlozProfily(string sxs, GSettingCollectionDataSet.KolekceDataTable data)
        {
            if (string.IsNullOrWhiteSpace(sxs))
            {
                throw new GArgumentNullException(0x17D7842, 0x17DC662, nameof(sxs));                
            }

            foreach (GSettingCollectionDataSet.KolekceRow row in data)
            {
                GInsertUpdateBuilder insUpd;

                if (row.ixs_ref.BaseValueTrimmed == "0000SR00000B") // global from base
                { // group
                    insUpd = new GInsertUpdateBuilder();
                    insUpd.AddKey("faze", ApplicationInfo.Faze);
                    insUpd.AddKey("sxs_una", new GString(sxs));
                    insUpd.AddKey("nazev", row.nazev);
                    insUpd.AddDZ((GInt16)(short)900); // Hard-coded. If you do a change in DS -> acitivity to global base, replace this, plz.
                    insUpd.RunUpdate(Database, "vas.ginnpun", doZmpCasZmena: true, doSouborProvedl: false);
                }

                insUpd = new GInsertUpdateBuilder();
                insUpd.AddKey("ixs_ref", row.ixs_ref);
                insUpd.AddKey("faze", ApplicationInfo.Faze);
                insUpd.AddKey("sxs_una", new GString(sxs));
                insUpd.AddKey("nazev", row.nazev);
                insUpd.Add("k_v", row.k_v);
                insUpd.AddDZ(row.aktivita);
                insUpd.RunInsertOrUpdate(Database, "vas.ginnpun", doZmpCasZmena: true);

                if (!string.IsNullOrWhiteSpace(row.settings.BaseValueTrimmed))
                {
                    Database.SQL.Execute(@"DELETE FROM vas.ginnpud WHERE ixs_ref = ? AND faze = ? AND sxs_una = ? AND nazev = ?", row.ixs_ref, ApplicationInfo.Faze, new GString(sxs), row.nazev);
                    for (int i = 0; i < row.settings.BaseValue.Length; i += 254)
                    {
                        string valAsArr = row.settings.BaseValue.Substring(i, Math.Min(254, row.settings.BaseValue.Length - i)); // Only 254 char per row
                        Database.SQL.Execute(@"INSERT INTO vas.ginnpud (ixs_ref, faze, sxs_una, nazev, por_cislo, popis) VALUES(?, ?, ?, ?, ?, ?)", row.ixs_ref, ApplicationInfo.Faze, new GString(sxs), row.nazev, new GInt16(i / 254), new GString(valAsArr));
                    }
                }                
            }            
        }

        /// <summary>
        /// Smaže setting collections.
        /// </summary>
        [SecurityCritical]
        private void Trans_Commit_SmazVse(string sxs)
        {            
            if (string.IsNullOrWhiteSpace(sxs))
            {
                throw new GException(0x17D7841, 0x17DC661, sxs);
            }

            var sql = @"UPDATE vas.ginnpun SET aktivita = 900,  dat_zmena = {0}, zmenu_prov = ? WHERE sxs_una = ? AND faze = ? AND aktivita <> 900";
            Database.SQL.Execute(string.Format(sql, Database.DBConst.Sysdate), SessionInfo.IxsZmp, new GString(sxs), ApplicationInfo.Faze);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        GSettingCollectionDataSet.KolekceDataTable IGSettingCollectionsAL.NactiProfily(string sxs, GFilter<GFilterString>[] filters)
        {
            return NactiProfily(sxs, filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        public GSettingCollectionDataSet.KolekceDataTable NactiProfily(string sxs, GFilter<GFilterString>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GSettingCollectionDataSet.KolekceDataTable result = Trans_Commit_NactiProfily(sxs, filters);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        void IGSettingCollectionsAL.UlozProfily(string sxs, GSettingCollectionDataSet.KolekceDataTable data)
        {
            UlozProfily(sxs, data, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        public void UlozProfily(string sxs, GSettingCollectionDataSet.KolekceDataTable data, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozProfily(sxs, data);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        void IGSettingCollectionsAL.SmazVse(string sxs)
        {
            SmazVse(sxs, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [SecurityCritical]
        public void SmazVse(string sxs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_SmazVse(sxs);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
