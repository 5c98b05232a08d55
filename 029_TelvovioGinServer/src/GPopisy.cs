using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

using Telvovio.General;

using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
//using Database; // no part declares a namespace Database
using System.CodeDom.Compiler;

namespace Telvovio.Gin.Server
{
    public class GPopisy : GAppLogic, IGPopisy, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GPopisy()
        {
        }

        const int m_cnDlouhyPopisMinZnaku = 254;
        const int m_cnDlouhyPopisMaxZnaku = 64770;

        protected virtual string TabulkaKnih
        {
            get { return "poksden"; }
        }

        protected virtual string TabulkaPopisu
        {
            get { return "pokszpd"; }
        }

        protected virtual bool DlouhePopisy
        {
            get { return false; }
        }

        private string GetSqlCommandDeletePopisu()
        {
            return string.Format(
                "DELETE FROM vas.{0}"
              + " WHERE radek = ? ", TabulkaPopisu);
        }

        protected virtual string GetColumnsForSelectPopisu()
        {
            return
                  "SZPD.radek, "
                + (DlouhePopisy ? "SZPD.usek, " : string.Empty)
                + "SZPD.ixp_den, SZPD.ixs_fun, "
                + "( SELECT SDEN.nazev FROM vas.{0} SDEN WHERE SZPD.ixp_den = SDEN.ixp_den ) ixp_den_txt, "
                + "( SELECT SFUN.nazev_rf FROM vas.ginsfun SFUN WHERE SZPD.ixs_fun = SFUN.ixs_fun ) nazev_rf, "
                + "SZPD.popis, SZPD.aktivita, SZPD.dat_zmena, SZPD.dat_pristup, SZPD.zmenu_prov, SZPD.cetnost ";
        }

        private string GetSqlCommandSelectPopisu()
        {
            return string.Format(
                "SELECT " + GetColumnsForSelectPopisu() + "FROM vas.{1} SZPD WHERE ", TabulkaKnih, TabulkaPopisu);            
        }

        [GTransactionException(27913001
          , 27913001
          , typeof(Telvovio.General.GException))]
        protected void Trans_Commit_SmazaniPopisu (GInt32 radek)
        {            
            SQL.Execute(this.GetSqlCommandDeletePopisu(), new IGDbType[]{ radek.IsNull ? (GInt32)0 : radek});
        }

        [GTransactionException(27913002
            , 27913002
            , typeof(Telvovio.General.GException))]
        private void Trans_Commit_InsertPopisu_Dlouhy(GInt32 radek, GInt16 usek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, GInt32 cetnost)
        {
            if (usek == null || radek == (GInt32)null || aktivita == (GInt16)null)
            {
                throw new GArgumentNullException(27913036);
            }

            if (usek.IsNull || radek.IsNull || aktivita.IsNull)
            {
                throw new GArgumentException(27913037);
            }
                        
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            builder.Add("radek", radek);
            builder.Add("usek", usek);
            builder.Add("ixp_den", ixpDen);
            builder.Add("ixs_fun", ixsFun);
            builder.Add("popis", popis);
            builder.Add("aktivita", aktivita);
            builder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            builder.Add("zmenu_prov", SessionInfo.IxsZmp);
            builder.AddDirect("dat_pristup", Database.DBConst.Sysdate);
            builder.Add("cetnost", (cetnost == (GInt32)null || cetnost.IsNull) ? (GInt32)0 : cetnost);

            GString sql = "INSERT INTO vas." + TabulkaPopisu + " " + builder.Insert + " VALUES " + builder.Values;

            Database.SQL.Execute(sql, builder.InParams);
        }

        [GTransactionException(27913003
            , 27913003
            , typeof(Telvovio.General.GException))]
        private void Trans_Commit_InsertPopisu_Kratky(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, GInt32 cetnost)
        {
            if (radek == (GInt32)null || aktivita == (GInt16)null)
            {
                throw new GArgumentNullException(27913038);
            }

            if (radek.IsNull || aktivita.IsNull)
            {
                throw new GArgumentException(27913039);
            }
            
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            builder.Add("radek", radek);
            builder.Add("ixp_den", ixpDen);
            builder.Add("ixs_fun", ixsFun);
            builder.Add("popis", popis);
            builder.Add("aktivita", aktivita);
            builder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            builder.Add("zmenu_prov", SessionInfo.IxsZmp);
            builder.AddDirect("dat_pristup", Database.DBConst.Sysdate);
            builder.Add("cetnost", (cetnost == (GInt32)null || cetnost.IsNull) ? (GInt32)0 : cetnost);

            GString sql = "INSERT INTO vas." + TabulkaPopisu + " " + builder.Insert + " VALUES " + builder.Values;

            Database.SQL.Execute(sql, builder.InParams);
        }

        [GTransactionException(27913004
            , 27913004
            , typeof(Telvovio.General.GException))]
        protected GInt32 Trans_Commit_VytvoreniPopisu(GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita)
        {            
            if (popis != (GString)null && !popis.IsNullOrEmpty)
            {
                PopisyDataSet.PopisyRow popisShodny = this.GetDetailShodnehoPopisu(popis, ixpDen, ixsFun);
                if (popisShodny != null && popisShodny.aktivita == (GInt16)(short)100)
                {
                    return popisShodny.radek;
                }
            }

            GInt32 radek = this.DalsiRadekVPoradi();

            UlozeniPopisu(radek, ixpDen, ixsFun, popis, aktivita);

            return radek;
        }

        [GTransactionException(27913005
            , 27913005
            , typeof(Telvovio.General.GException))]
        protected void Trans_Commit_EditacePopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita)
        {            
            if (radek == (GInt32)null || radek.IsNull)
            {
                throw new GArgumentNullException(27913027);
            }

            if (!ExistujePopis(radek))
            {
                throw new GArgumentException(27913028, 27913015);
            }

            if (popis != (GString)null && !popis.IsNullOrEmpty)
            {
                PopisyDataSet.PopisyRow popisShodny = this.GetDetailShodnehoPopisu(popis, ixpDen, ixsFun);
                if (popisShodny != null && popisShodny.aktivita == (GInt16)(short)100 && popisShodny.radek != radek)
                {
                    return;
                }
            }

            SmazaniPopisu(radek);
            UlozeniPopisu(radek, ixpDen, ixsFun, popis, aktivita);
        }

        [GTransactionException(27913006
            , 27913006
            , typeof(Telvovio.General.GException))]
        protected void Trans_Commit_UlozeniPopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita)
        {
            if (radek == (GInt32)null || radek.IsNull)
            {
                throw new GArgumentNullException(27913007);
            }

            if (popis == (GString)null)
            {
                throw new GArgumentNullException(27913008);
            }

            if (popis.IsNullOrEmpty)
            {
                throw new GArgumentException(27913009);
            }

            PopisyDataSet.PopisyRow popisShodny = this.GetDetailShodnehoPopisu(popis, ixpDen, ixsFun);
            if (popisShodny != null && popisShodny.aktivita == (GInt16)(short)100)
            {
                //uz znam, neukaldat
                return;
            }


            if (popis == (GString)null || popis.IsNull || popis.Value.Length <= m_cnDlouhyPopisMinZnaku)
            {
                if (DlouhePopisy)
                {
                    this.InsertPopisu_Dlouhy(radek, 1, ixpDen, ixsFun, popis, aktivita, 0);
                }
                else
                {
                    this.InsertPopisu_Kratky(radek, ixpDen, ixsFun, popis, aktivita, 0);
                }
            }
            else
            {
                if (!DlouhePopisy)
                {
                    throw new GArgumentException(27913010, 27913016);
                }

                if (m_cnDlouhyPopisMaxZnaku < popis.Value.Length)
                {
                    throw new GArgumentException(27913011, 27913017);
                }

                short usek = 1;
                for (int i = 0; i < popis.Value.Length; i += (DlouhePopisy ? m_cnDlouhyPopisMinZnaku : 255))
                {
                    string sub;

                    if ((i + m_cnDlouhyPopisMinZnaku) > popis.Value.Length)
                    {
                        sub = popis.Value.Substring(i, popis.Value.Length - i);
                    }
                    else
                    {
                        sub = popis.Value.Substring(i, m_cnDlouhyPopisMinZnaku);
                    }

                    this.InsertPopisu_Dlouhy(radek, usek, ixpDen, ixsFun, sub, aktivita, 0);

                    usek++;
                }
            }
        }

        [GTransactionException(27913012
            , 27913007
            , typeof(Telvovio.General.GException))]
        protected void Trans_Commit_ZaznamenejPouziti(GInt32 radek)
        {
            if (radek == (GInt32)null)
            {
                throw new GArgumentNullException(27913029);
            }
            
            if (radek.IsNull)
            {
                throw new GArgumentException(27913030);
            }

            if (!this.ExistujePopis(radek))
            {
                throw new GArgumentException(27913031);
            }

            string sql = "UPDATE vas." + TabulkaPopisu + " SET cetnost = (cetnost + 1) " 
                       + " WHERE  radek = ? ";

            Database.SQL.Execute(sql, new IGDbType[] { radek });
            
        }

        [GTransactionException(27913013
            , 27913008
            , typeof(Telvovio.General.GException))]
        protected void Trans_Commit_UpravaCastiDat(GInt32 radek, GInt16 aktivita, GDateTime datumZmeny, GDateTime datumPristupu, GInt32 cetnost)
        {
            if (radek == (GInt32)null)
            {
                throw new GArgumentNullException(27913032);
            }

            if (radek.IsNull)
            {
                throw new GArgumentException(27913033);
            }

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            if(aktivita != (GInt16)null && !aktivita.IsNull)
            {
                builder.Add("aktivita", aktivita);
            }

            builder.Add("dat_zmena", (datumZmeny == (GDateTime)null || datumZmeny.IsNull) ? (GDateTime)this.GetServerDateTime() :  datumZmeny);
            builder.Add("zmenu_prov", SessionInfo.IxsZmp);
            builder.Add("dat_pristup", (datumPristupu == (GDateTime)null || datumPristupu.IsNull) ? (GDateTime)new DateTime(1901, 01, 01) : datumPristupu); 
            builder.Add("cetnost", cetnost.IsNull ? (GInt32)0 : cetnost);

            string sql = "UPDATE vas." + TabulkaPopisu + " SET " + builder.UpdateSet
                       + " WHERE  radek = ? ";

            if (this.ExistujePopis(radek))
            {                
                SQL.Execute(sql, builder.InParamsExtended(new IGDbType[]{ radek}));
            }
            else
            {
                throw new GException(27913014, 27913009);
            }
        }

        [GTransactionException(27913015
            , 27913010
            , typeof(Telvovio.General.GException))]
        protected GInt32 Trans_DalsiRadekVPoradi ()
        {
            GInt32 radekVPoradi = new GInt32();

            string sql =
                string.Format(
                  "SELECT max( radek ) FROM vas.{0} WHERE 1 = 1 ", TabulkaPopisu);

            SQL.SelectImmediate(sql, new IGDbType[]{ radekVPoradi});
            
            if(radekVPoradi == (GInt32)null || radekVPoradi.IsNull)
            {
                radekVPoradi = 0;
            }
            else
            {
                radekVPoradi = radekVPoradi + 1;
            }

            return radekVPoradi;
        }

        [GTransactionException(27913016
            , 27913011
            , typeof(Telvovio.General.GException))]
        protected bool Trans_ExistujePopis(GInt32 radek)
        {
            if (radek == (GInt32)null)
            {
                throw new GArgumentNullException(27913034);
            }

            if (radek.IsNull)
            {
                throw new GArgumentException(27913035);
            }

            string sql =
            string.Format("SELECT COUNT(*) FROM  vas.{0} SZPD WHERE SZPD.radek = ? ", TabulkaPopisu);

            return (SQL.SelectCount(sql, new IGDbType[] { radek }) > 0);
        }

        [GTransactionException(27913017
            , 27913012
            , typeof(Telvovio.General.GException))]
        protected GInt32 Trans_ExistujePopis(GString popis, GString ixp_den, GString ixs_fun)
        {
            PopisyDataSet.PopisyRow detail = GetDetailShodnehoPopisu(popis, ixp_den, ixs_fun);

            if (detail == null)
            {
                return null;
            }
            else
            {
                return detail.radek;
            }
        }

        [GTransactionException(27913018
            , 27913013
            , typeof(Telvovio.General.GException))]
        protected PopisyDataSet.PopisyRow Trans_GetDetailShodnehoPopisu(GString popis, GString ixp_den, GString ixs_fun)
        {
            if (popis == (GString)null || popis.IsNull)
            {
                throw new GArgumentNullException(27913019);
            }

            GString popisVcetne0 = popis.Value.Length > m_cnDlouhyPopisMinZnaku ?
                                   (GString)popis.Value.Substring(0, m_cnDlouhyPopisMinZnaku) :
                                   popis;

            string sql = this.GetSqlCommandSelectPopisu();            
            GWhereBuilder l_w = new GWhereBuilder();
                        
            l_w.Add(Database.DBConst.Substr + "popis, 1, 254)", OperatorEnum.Equals, popisVcetne0);

            if(ixp_den != (GString)null && !ixp_den.IsNullOrEmpty)
            {
                l_w.Add("ixp_den", OperatorEnum.Equals, ixp_den);
            }
            else
            {
                if (LoginInfo.DatabaseType == Telvovio.General.GCommon.DatabaseType.SqlServer)
                {
                    l_w.Add("ixp_den IS NULL");
                }
                else
                {
                    l_w.Add("(ixp_den IS NULL OR ixp_den = '')");
                }
            }

            if (ixs_fun != (GString)null && !ixs_fun.IsNullOrEmpty)
            {
                l_w.Add("ixs_fun", OperatorEnum.Equals, ixs_fun);
            }
            else
            {
                if (LoginInfo.DatabaseType == Telvovio.General.GCommon.DatabaseType.SqlServer)
                {
                    l_w.Add("ixs_fun IS NULL");
                }
                else
                {
                    l_w.Add("(ixs_fun IS NULL OR ixs_fun = '')");
                }
            }

            if (DlouhePopisy)
            {
                l_w.Add("usek", OperatorEnum.Equals, new GInt16(1));
            }

            PopisyDataSet l_DataSet = new PopisyDataSet();
            this.FillDataTable(l_DataSet.Popisy, sql, l_w);

            if (l_DataSet.Popisy.Rows.Count == 0)
            {
                return null;
            }

            foreach (PopisyDataSet.PopisyRow l_row in l_DataSet.Popisy)
            {
                PopisyDataSet l_DataSet2 = this.SeznamPopisu(new GFilter<FilterPopisy>[] { new GFilter<FilterPopisy>(FilterPopisy.Radek, OperatorEnum.Equals, l_row.radek) });
                
                if (l_DataSet2.Popisy.Rows.Count != 0)
                {
                    PopisyDataSet.PopisyRow l_row_popisy = l_DataSet2.Popisy.Rows[0];
                    if (l_row_popisy.popis == popis && l_row_popisy.ixp_den == ixp_den && l_row_popisy.ixs_fun == ixs_fun)
                    {
                        return l_row_popisy;
                    }
                }
            }

            return null;
        }

        [GTransactionException(27913020
            , 27913014
            , typeof(Telvovio.General.GException))]
        protected PopisyDataSet Trans_SeznamPopisu(params GFilter<FilterPopisy>[] filtry)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();

            this.VytvorWheres(whereBuilder, filtry);

            string sqlSort = "ORDER BY SZPD.radek";

            if (DlouhePopisy)
            {
                sqlSort += ", SZPD.usek";
            }

            PopisyDataSet l_set = new PopisyDataSet();

            FillDataTable(l_set.Popisy, this.GetSqlCommandSelectPopisu(), whereBuilder, sqlSort);

            if (DlouhePopisy)
            {
                UpravitDataSetDlouhychPopisu(l_set);
            }

            return l_set;
        }

        private void UpravitDataSetDlouhychPopisu(PopisyDataSet l_DataSet)
        {
            if (l_DataSet == null)
            {
                throw new GArgumentException(27913021);
            }

            if (l_DataSet.Popisy.Rows.Count == 0)
            {
                return;
            }

            PopisyDataSet.PopisyRow r_master = l_DataSet.Popisy.Rows[0];

            int masterIndex = 0;
            for (int i = 0; i < l_DataSet.Popisy.Rows.Count; i++)
            {
                if (i >= (l_DataSet.Popisy.Rows.Count - 1) || l_DataSet.Popisy.Rows[i + 1].radek != r_master.radek)
                {
                    StringBuilder sb = new StringBuilder();

                   

                    for (int j = masterIndex; j <= i; j++)
                    {
                        PopisyDataSet.PopisyRow r_current = l_DataSet.Popisy.Rows[j];
                        sb.Append(r_current.popis);

                        if (j > masterIndex)
                        {
                            l_DataSet.Popisy.Rows.RemoveAt(j);
                            j--;
                            i--;
                        }

                    }

                    r_master.popis = sb.ToString();

                    if (i < (l_DataSet.Popisy.Rows.Count - 1))
                    {
                        r_master = l_DataSet.Popisy.Rows[i + 1];
                        masterIndex = i + 1;
                    }
                    else
                    {
                        r_master = null;
                        masterIndex = -1;
                    }
                   
                }
            }

            l_DataSet.Popisy.Columns.Remove("usek");
        }

        private GWhere VytvorFiltrSpec(string sloupec, bool podminka, GString text)
        {
            List<GWhereOperatorValue> list = new List<GWhereOperatorValue>();

            list.Add(new GWhereOperatorValue(OperatorEnum.Equals, text));

            if (!podminka)
            {
                list.Add(new GWhereOperatorValue(OperatorEnum.Equals, GString.Null));

                if (LoginInfo.DatabaseType != Telvovio.General.GCommon.DatabaseType.SqlServer)
                {
                    list.Add(new GWhereOperatorValue(OperatorEnum.Equals, new GString("")));
                }
            }
            return new GWhere(sloupec, list.ToArray());
        }


        protected void VytvorWheres(GWhereBuilder whereBuilder, GFilter<FilterPopisy>[] filtry)
        {
            if (whereBuilder == null)
            {
                throw new GArgumentException(27913022);
            }

            bool? filtrIxsFun = null;
            bool? filtrIxpDen = null;

            if (filtry != null && filtry.Length > 0)
            {
                foreach (GFilter<FilterPopisy> filtr in filtry)
                {
                    FilterPopisy filterId = filtr.FilterId;
                    switch (filterId)
                    {
                        case FilterPopisy.IxpDen:
                            whereBuilder.Add(new GWhere("SZPD.ixp_den", filtr));
                            break;

                        case FilterPopisy.AktivniTouJakDen:
                            if (!filtr.IsEmpty && filtr.OperatorValueList.Length == 1 && filtr.Value is GInt16)
                            {
                                filtrIxpDen = (filtr.Value as GInt16).BaseValue != 0;
                            }
                            else
                            {
                                throw new GArgumentException(27913023);
                            }
                            break;

                        case FilterPopisy.AktivniTouJakFun:
                            if (!filtr.IsEmpty && filtr.OperatorValueList.Length == 1 && filtr.Value is GInt16)
                            {
                                filtrIxsFun = (filtr.Value as GInt16).BaseValue != 0;
                            }
                            else
                            {
                                throw new GArgumentException(27913024);
                            }
                            break;

                        case FilterPopisy.Popis:
                            if (!(filtr.Value is GString))
                            {
                                throw new GArgumentException(27913025);
                            }
       
                            GString popis = filtr.Value as GString;

                            if (popis.Value.Length > m_cnDlouhyPopisMinZnaku)
                            {
                                popis.Value = popis.Value.Substring(0, m_cnDlouhyPopisMinZnaku);
                            }

                            whereBuilder.Add(new GWhere("SZPD.popis", OperatorEnum.Like, popis, true));
                            break;

                        case FilterPopisy.Radek:
                            whereBuilder.Add(new GWhere("SZPD.radek", filtr));
                            break;

                        default:
                            throw new GArgumentException(27913026);
                    }
                }
            }

            if (filtrIxsFun.HasValue)
            {
                whereBuilder.Add(this.VytvorFiltrSpec("SZPD.ixs_fun", filtrIxsFun.Value, SessionInfo.IxsFun));
            }

            if (filtrIxpDen.HasValue)
            {                
                whereBuilder.Add(this.VytvorFiltrSpec("SZPD.ixp_den", filtrIxpDen.Value, EkoParams.IxpDen));
            }

            whereBuilder.Add("SZPD.aktivita = 100");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913001, 27913001, typeof(Telvovio.General.GException))]
        void IGPopisy.SmazaniPopisu(GInt32 radek)
        {
            SmazaniPopisu(radek, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913001, 27913001, typeof(Telvovio.General.GException))]
        public void SmazaniPopisu(GInt32 radek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_SmazaniPopisu(radek);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913001, 27913001, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913002, 27913002, typeof(Telvovio.General.GException))]
        public void InsertPopisu_Dlouhy(GInt32 radek, GInt16 usek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, GInt32 cetnost, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_InsertPopisu_Dlouhy(radek, usek, ixpDen, ixsFun, popis, aktivita, cetnost);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913002, 27913002, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913003, 27913003, typeof(Telvovio.General.GException))]
        public void InsertPopisu_Kratky(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, GInt32 cetnost, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_InsertPopisu_Kratky(radek, ixpDen, ixsFun, popis, aktivita, cetnost);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913003, 27913003, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913004, 27913004, typeof(Telvovio.General.GException))]
        GInt32 IGPopisy.VytvoreniPopisu(GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita)
        {
            return VytvoreniPopisu(ixpDen, ixsFun, popis, aktivita, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913004, 27913004, typeof(Telvovio.General.GException))]
        public GInt32 VytvoreniPopisu(GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 um = this.Trans_Commit_VytvoreniPopisu(ixpDen, ixsFun, popis, aktivita);
                if (newTransaction)
                    Commit();
                return um;
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913004, 27913004, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913005, 27913005, typeof(Telvovio.General.GException))]
        void IGPopisy.EditacePopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita)
        {
            EditacePopisu(radek, ixpDen, ixsFun, popis, aktivita, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913005, 27913005, typeof(Telvovio.General.GException))]
        public void EditacePopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_EditacePopisu(radek, ixpDen, ixsFun, popis, aktivita);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913005, 27913005, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913006, 27913006, typeof(Telvovio.General.GException))]
        public void UlozeniPopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_UlozeniPopisu(radek, ixpDen, ixsFun, popis, aktivita);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913006, 27913006, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913012, 27913007, typeof(Telvovio.General.GException))]
        void IGPopisy.ZaznamenejPouziti(GInt32 radek)
        {
            ZaznamenejPouziti(radek, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913012, 27913007, typeof(Telvovio.General.GException))]
        public void ZaznamenejPouziti(GInt32 radek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_ZaznamenejPouziti(radek);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913012, 27913007, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913013, 27913008, typeof(Telvovio.General.GException))]
        void IGPopisy.UpravaCastiDat(GInt32 radek, GInt16 aktivita, GDateTime datumZmeny, GDateTime datumPristupu, GInt32 cetnost)
        {
            UpravaCastiDat(radek, aktivita, datumZmeny, datumPristupu, cetnost, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913013, 27913008, typeof(Telvovio.General.GException))]
        public void UpravaCastiDat(GInt32 radek, GInt16 aktivita, GDateTime datumZmeny, GDateTime datumPristupu, GInt32 cetnost, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                this.Trans_Commit_UpravaCastiDat(radek, aktivita, datumZmeny, datumPristupu, cetnost);
                if (newTransaction)
                    Commit();
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new Telvovio.General.GException(27913013, 27913008, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913015, 27913010, typeof(Telvovio.General.GException))]
        public GInt32 DalsiRadekVPoradi(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 radekVPoradi = this.Trans_DalsiRadekVPoradi();
                return radekVPoradi;
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException(27913015, 27913010, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913016, 27913011, typeof(Telvovio.General.GException))]
        bool IGPopisy.ExistujePopis(GInt32 radek)
        {
            return ExistujePopis(radek, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913016, 27913011, typeof(Telvovio.General.GException))]
        public bool ExistujePopis(GInt32 radek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                bool um = this.Trans_ExistujePopis(radek);
                return um;
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException(27913016, 27913011, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913017, 27913012, typeof(Telvovio.General.GException))]
        GInt32 IGPopisy.ExistujePopis(GString popis, GString ixpDen, GString ixsFun)
        {
            return ExistujePopis(popis, ixpDen, ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913017, 27913012, typeof(Telvovio.General.GException))]
        public GInt32 ExistujePopis(GString popis, GString ixp_den, GString ixs_fun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GInt32 um = this.Trans_ExistujePopis(popis, ixp_den, ixs_fun);
                return um;
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException(27913017, 27913012, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913018, 27913013, typeof(Telvovio.General.GException))]
        public PopisyDataSet.PopisyRow GetDetailShodnehoPopisu(GString popis, GString ixp_den, GString ixs_fun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                PopisyDataSet.PopisyRow um = this.Trans_GetDetailShodnehoPopisu(popis, ixp_den, ixs_fun);
                return um;
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException(27913018, 27913013, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913020, 27913014, typeof(Telvovio.General.GException))]
        PopisyDataSet IGPopisy.SeznamPopisu(params GFilter<FilterPopisy>[] filtry)
        {
            return SeznamPopisu(filtry, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
        [GTransactionException(27913020, 27913014, typeof(Telvovio.General.GException))]
        public PopisyDataSet SeznamPopisu(GFilter<FilterPopisy>[] filtry, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                PopisyDataSet um = this.Trans_SeznamPopisu(filtry);
                return um;
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException(27913020, 27913014, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
