using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    ///<summary>
    ///Tabulka identifikuje a obsahuje všechny služby, položky, materiály, které se mohou objevit v dokladech.
    ///</summary>
    public class GKofspol : GAppLogic, IGKofspol, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public IList<GKofspolDto> GetData(GString ico, params GFilter<FilterKofspol>[] filters)
        {
            var where = VytvorWhere(filters);
            where.Add(new GWhere("kofspol.ico", new GWhereOperatorValue[] { new GWhereOperatorValue(OperatorEnum.Equals, ico), new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000")) }));
            return new GSelectBuilder<GKofspolDto>()
                .Add("kofspol.kod_pol", "kod_pol")
                .AddAndLookup("kofspol.typ_pol", "kofctpo.typ_pol_txt")
                .Add("kofspol.nazev", "nazev")
                .Add("kofspol.mat_cis", "mat_cis")
                .AddAndLookup("kofspol.mj", "gincmej.mj_zkr")
                .Add("kofspol.cmj", "cmj")
                .Add("kofspol.dan_proc", "dan_proc")
                .Add("kofspol.obch_pri", "obch_pri")
                .AddAndLookup("kofspol.aktivita", "gincakt.aktivita_txt")
                .Add("kofspol.dat_zmena", "dat_zmena")
                .Add("kofspol.zmenu_prov", "zmenu_prov")
                .Add("ekovkls.typ_klas", "typ_klas")
                .Add("ekovkls.kod_klas", "kod_klas")
                .Add("ekoctkl.typ_klas_txt", "typ_klas_txt")
                .Add("ekoskls.nazev", "kod_predmetu_nazev")
                .AddAndLookup("kofspol.dan_typ", "ekocdat.dan_typ_txt")
                .Add("kofspol.ico", "ico")
                .From("vas.kofspol kofspol")
                .LeftJoin("vas.ekovkls ekovkls", "ekovkls.kod_pol=kofspol.kod_pol AND ekovkls.aktivita=100")
                .FullJoin("vas.ekoskls ekoskls", "ekoskls.kod_klas=ekovkls.kod_klas")
                .FullJoin("vas.ekoctkl ekoctkl", "ekoctkl.typ_klas=ekovkls.typ_klas")
                .Where(where)
                .Execute<GKofspolDto>(this);
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterKofspol>[] filters)
        {
            GWhereBuilder select = new GWhereBuilder();

            foreach (var selectedFilter in filters)
            {
                GWhere where = new GWhere(selectedFilter);

                if (selectedFilter.FilterId == FilterKofspol.BezServisnichKategorii)
                {
                    string zkrAg = SharedLogic.GetZkrAg(SessionInfo.TypAg, false).ToString().ToLower().Trim();
                    if (GBoolean.Parse(selectedFilter.Value) == (GBoolean)true)
                    {
                        where.SetExists(@"SELECT 1 FROM vas." + zkrAg + @"dpol ag WHERE kofspol.kod_pol = ag.kod_pol AND ag.mp_stav > 0");
                    }
                    else
                    {
                        where.Enabled = false;
                    }
                }
                else
                {
                    where.Column = "kofspol." + selectedFilter.FilterId.ToString();
                }
                select.Add(where);
            }

            return select;
        }

        public void Trans_Commit_AddEditItem(GKofspolDto row)
        {
            if (row != null)
            {
                if (row.typ_pol == new GInt16(40))
                {
                    throw new GException(31800001, 31850001);
                }
            }
            GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
            ins.AddKey("kod_pol", row.kod_pol);
            ins.AddKey("ico", (string.IsNullOrWhiteSpace(row.ico) ? ServerContext.GetSessionInfo().Ico : row.ico));
            ins.Add("mj", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.mj) ? new GString("0") : row.mj);
            ins.Add("cmj", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.cmj) ? new GDecimal(decimal.Zero) : row.cmj);
            ins.Add("dan_proc", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.dan_proc) ? new GDecimal(decimal.Zero) : row.dan_proc);
            ins.Add("obch_pri", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.obch_pri) ? new GDecimal(decimal.Zero) : row.obch_pri);
            ins.Add("typ_pol", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.typ_pol) ? new GInt16(0) : row.typ_pol);
            ins.Add("nazev", GDbTypeInterfaceExtensions.IsNullOrNullValue(row.nazev) ? new GString(string.Empty) : row.nazev);
            ins.AddDZ(row.aktivita ?? new GInt16(100));
            ins.RunInsertOrUpdate(Database, "vas.kofspol", true);
        }

        public void RemoveItem(GString kod_pol, GString ico)
        {
            var rows = GetData(ico, new GFilter<FilterKofspol>(FilterKofspol.kod_pol, OperatorEnum.Equals, kod_pol));
            if (rows != null && rows.Count == 1)
            {
                if (rows[0].typ_pol == new GInt16(40))
                {
                    throw new GNonFatalException(31800002, 31850002);
                }
                GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
                ins.AddKey("kod_pol", kod_pol);
                ins.AddKey("ico", ico);
                ins.AddDZ(new GInt16(900));
                ins.RunUpdate(Database, "vas.kofspol", true, false);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGKofspol.AddEditItem(GKofspolDto row)
        {
            AddEditItem(row, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void AddEditItem(GKofspolDto row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_AddEditItem(row);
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
