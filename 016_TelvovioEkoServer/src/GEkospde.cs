using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data;
namespace Telvovio.Eko.Server
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// GEkospde
    /// </summary>
    public class GEkospde : GTableAncestor<GEkospdeDataSet.SeznamDataTable>, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGEkospde
    {
        /// <summary>
        /// constructor
        /// </summary>
        public GEkospde()
        {
            this.TableName = "vas.ekospde";
            UseAktivita = false;
            UseDatumZmeny = true;
        }

        /// <summary>
        /// Prepise
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="values"></param>
        /// <param name="filtersKeys"></param>
        /// <param name="updateOnly"></param>
        /// <param name="newTransaction"></param>
        public override void Save<TFilterId>(GFilter<TFilterId>[] values, GFilter<TFilterId>[] filtersKeys, bool updateOnly, bool newTransaction)
        {
            foreach (GFilter<TFilterId> filtr in values)
            {
                if (!filtr.IsEmpty)
                {
                    if (filtr.FilterId.ToString() == "aktivita")
                    {
                        if (GInt16.Parse(filtr.Value) == 900 || GInt16.Parse(filtr.Value) == 100)
                        {
                            this.UseDatumZmeny = false;
                            break;
                        }
                    }
                }
            }
            base.Save<TFilterId>(values, filtersKeys, updateOnly, newTransaction);
            this.UseDatumZmeny = true;
        }

        #region TRANSAKCE
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkospde.Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany, GDate datumEvidence, GDate datumUpd)
        {
            this.Copy(pidNovy, radekNovy, pidKopirovany, radekKopirovany, datumEvidence, datumUpd, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany, GDate datumEvidence, GDate datumUpd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                Trans_Commit_Copy(pidNovy, radekNovy, pidKopirovany, radekKopirovany, datumEvidence, datumUpd);
                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                // Zapis do databaze nezdarilo se?
                if (newTransaction) this.Rollback();
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        System.Collections.Generic.List<GString> IGEkospde.Exists(System.Collections.Generic.List<GString> seznamPidu)
        {
            return this.Exists(seznamPidu, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public System.Collections.Generic.List<GString> Exists(System.Collections.Generic.List<GString> seznamPidu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return this.Trans_Exists(seznamPidu);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        public List<GString> Trans_Exists(List<GString> seznamPidu)
        {
            if (seznamPidu.Count == 0)
                return seznamPidu;

            string sql = "SELECT ixp FROM vas.ekospde WHERE ";
            GWhereBuilder where = new GWhereBuilder();
            where.AddIn("ixp", seznamPidu);

            DataTable dt = new DataTable();
            FillDataTable(dt, sql, where);
            List<GString> returnValue = new List<GString>();

            foreach (DataRow dr in dt.Rows)
                returnValue.Add(dr[0].ToString().Trim());

            return returnValue;
        }

        /// <summary>
        /// Kopirovani existujiciho objeku v tabulce jine firmy podle PID
        /// </summary>
        private void Trans_Commit_Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany,
            GDate datumEvidence, GDate datumUpd)
        {
            gspg_ekopdecp1 gspKopieceni = new gspg_ekopdecp1();
            gspKopieceni.SetInParams(pidKopirovany, radekKopirovany, pidNovy, radekNovy, this.SessionInfo.IxsZmp, datumEvidence, datumUpd);

            try
            {
                gspKopieceni.Execute();
            }
            catch (GException gx)
            {
                ((GException)gx).AdditionalInfo = "PID cíl= " + pidNovy + ", PID zdroj=" + pidKopirovany;
                throw gx;
            }
            catch (System.Exception ex)
            {
                GException gx = new GException(30200053, 30250032, ex);
                gx.AdditionalInfo = "PID cíl= " + pidNovy + ", PID zdroj=" + pidKopirovany;
                throw gx;
            }

        }
        #endregion
    }
}
