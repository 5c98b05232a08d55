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
    public class GWfldkou : GAppLogic, IGWfldkou, ELDENIAServerGenerator482
    {
        public GWfldkouDataSet.SeznamDataTable Seznam(params GFilter<FilterWfldkou>[] filters)
        {
            return Seznam(true, filters);
        }

        [GTransactionException(23400392, 23420199, typeof(GException))]
        public void Trans_Commit_Uloz(GWfldkouDataSet.SeznamRow row)
        {
            if (ServerContext.TestMinDbVersion(382, 5, 12))
            {
                GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();
                #region rights

                insertUpdate.AddKey("ixb", row.ixb);
                insertUpdate.AddKey("ixp", row.ixp);
                insertUpdate.AddKey("ixs_esu", row.ixs_esu);        
                insertUpdate.Add("mail", row.mail);
                insertUpdate.Add("tel", row.tel);
                insertUpdate.Add("poznamka", row.poznamka);
                insertUpdate.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                insertUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);
                #endregion
                insertUpdate.RunInsertOrUpdate(Database, "wfldkou", true);
            }
        }

        public GWfldkouDataSet.SeznamDataTable Seznam(bool newTransaction, params GFilter<FilterWfldkou>[] filters)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                GWfldkouDataSet ds = new GWfldkouDataSet();

                GWhereBuilder filtry = this.VytvorFiltrySeznamu(filters);
                {
                    if (ServerContext.TestMinDbVersion(380, 4, 32))
                        FillDataTable(ds.Seznam,
                                        @"SELECT " +
                                        @"wfldkou.ixb, wfldkou.ixp, wfldkou.ixs_esu, wfldkou.tel, wfldkou.mail, wfldkou.poznamka, wfldkou.dat_zmena, wfldkou.zmenu_prov  " +
                                        @"FROM " +
                                        @"vas.wfldkou wfldkou " +
                                        @" WHERE ", filtry);

                }
                return ds.Seznam;

            }
            catch (Exception ex)
            {
                throw new GException(23400391, 23420196, ex);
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
                switch ((FilterWfldkou)filter.FilterId)
                {
                    
                    default:
                        filter.Column = "wfldkou." + ((FilterWfldkou)filter.FilterId).ToString();
                        break;
                }
            }
        }

        private GWhereBuilder VytvorFiltrySeznamu(params GFilter<FilterWfldkou>[] filters)
        {
            GWhereBuilder filtry = new GWhereBuilder();

            foreach (GFilter<FilterWfldkou> f in filters)
            {
                GWhere filter = new GWhere(f);

                switch (f.FilterId)
                {
                    

                    default:
                        filter.Column = "wfldkou." + f.FilterId.ToString();
                        break;
                }
                filtry.Add(filter);
            }

            return filtry;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        [GTransactionException(23400392, 23420199, typeof(GException))]
        void IGWfldkou.Uloz(GWfldkouDataSet.SeznamRow row)
        {
            Uloz(row, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        [GTransactionException(23400392, 23420199, typeof(GException))]
        public void Uloz(GWfldkouDataSet.SeznamRow row, bool newTransaction = false)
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
                throw new GException(23400392, 23420199, ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
