using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.WcfInterface;
using Telvovio.Ginis.DbModel;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GGinsare : GAppLogic, ELDENIAServerGenerator482, IGGinsare
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        [GTransactionException(23400385, 23420199, typeof(GException))]
        void IGGinsare.Uloz(GGinsareDataSet.SeznamRow row)
        {
            Uloz(row, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        [GTransactionException(23400385, 23420199, typeof(GException))]
        public void Uloz(GGinsareDataSet.SeznamRow row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_Uloz(row);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw new GException(23400385, 23420199, ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [GTransactionException(23400385, 23420199, typeof(GException))]
        public void Trans_Commit_Uloz(GGinsareDataSet.SeznamRow row)
        {
            if (ServerContext.TestMinDbVersion(380, 4, 32))
            {
                GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();
                #region rights

                insertUpdate.AddKey("ico_num", row.ico_num);        
                insertUpdate.Add("ico", row.ico);
                insertUpdate.Add("nazev", row.nazev);
                insertUpdate.Add("dic", row.dic);
                insertUpdate.Add("pr_forma", row.pr_forma);
                insertUpdate.Add("nazev_obce", row.nazev_obce);
                insertUpdate.Add("nazev_casti_obce", row.nazev_casti_obce);
                insertUpdate.Add("nazev_ulice", row.nazev_ulice);
                insertUpdate.Add("psc", row.psc);
                insertUpdate.Add("cislo_domu", row.cislo_domu);
                insertUpdate.Add("cislo_orientacni", row.cislo_orientacni);
                insertUpdate.Add("adresa_kod", row.adresa_kod);
                insertUpdate.Add("adresni_misto_kod", row.adresni_misto_kod);
                insertUpdate.Add("poznamka", row.poznamka);
                insertUpdate.Add("aktivita", row.aktivita);
                insertUpdate.Add("dur", row.dur);
                insertUpdate.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                insertUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);
                #endregion
                insertUpdate.RunInsertOrUpdate(Database, "ginsare", true);
            }
        }

        public GGinsareDataSet.SeznamDataTable Seznam(params GFilter<FilterGinsare>[] filters)
        {
            return Seznam(true, filters);
        }

        public GGinsareDataSet.SeznamDataTable Seznam(bool newTransaction, params GFilter<FilterGinsare>[] filters)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                GGinsareDataSet ds = new GGinsareDataSet();

                GWhereBuilder filtry = this.VytvorFiltrySeznamu(filters);
                {
                    if (ServerContext.TestMinDbVersion(380, 4, 32))
                        FillDataTable(ds.Seznam,
                                        @"SELECT " +
                                        @"ginsare.ico_num, ginsare.ico, ginsare.nazev, ginsare.dic, ginsare.pr_forma, ginsare.nazev_obce, ginsare.nazev_casti_obce, ginsare.nazev_ulice, ginsare.psc, ginsare.cislo_domu, ginsare.cislo_orientacni, ginsare.adresa_kod, ginsare.adresni_misto_kod, ginsare.poznamka, ginsare.aktivita, ginsare.dat_zmena, ginsare.zmenu_prov, ginsare.dur " +
                                        @"FROM " +
                                        @"vas.ginsare ginsare " +
                                        @" WHERE ", filtry);

                }
                return ds.Seznam;

            }
            catch (Exception ex)
            {
                throw new GException(23400384, 23420196, ex);
            }

            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        private void PrepareFilters(ref GWhereBuilder filters)
        {
            foreach (GWhere filter in filters)
            {
                switch ((FilterGinsare)filter.FilterId)
                {
                    

                    default:
                        filter.Column = "ginsare." + ((FilterGinsare)filter.FilterId).ToString();
                        break;
                }
            }
        }

        private GWhereBuilder VytvorFiltrySeznamu(params GFilter<FilterGinsare>[] filters)
        {
            GWhereBuilder filtry = new GWhereBuilder();

            foreach (GFilter<FilterGinsare> f in filters)
            {
                GWhere filter = new GWhere(f);

                switch (f.FilterId)
                {
                    

                    default:
                        filter.Column = "ginsare." + f.FilterId.ToString();
                        break;
                }
                filtry.Add(filter);
            }

            return filtry;
        }
    }
}
