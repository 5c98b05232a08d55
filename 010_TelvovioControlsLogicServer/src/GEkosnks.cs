using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosnksDataSet;

namespace Telvovio.ControlsLogic.Server
{
    /// --------------------------------------------------------------------------------------------
    /// <summary>
    /// Business logika pro ovládací prvky.
    /// </summary>
    public class GEkosnks : GAppLogic, ELDENIAServerGenerator482, IGEkosnks
    {
        #region Generated

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkosnks.GetData(GFilter<FilterEkosnks>[] filters)
        {
            return GetData(filters, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkosnks>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_NazevNks"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="nks"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_NazevNks"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="nks"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GString IGEkosnks.NazevNks(GString ico, GString nks)
        {
            return NazevNks(ico, nks, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_NazevNks"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="nks"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_NazevNks"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="nks"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GString NazevNks(GString ico, GString nks, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_NazevNks(ico, nks);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_RezimFin"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="ucs"/>,<see cref="nks"/>,<see cref="rok"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_RezimFin"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="ucs"/>,<see cref="nks"/>,<see cref="rok"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GInt16 IGEkosnks.RezimFin(GString ico, GString ucs, GString nks, GInt16 rok)
        {
            return RezimFin(ico, ucs, nks, rok, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_RezimFin"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="ucs"/>,<see cref="nks"/>,<see cref="rok"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_RezimFin"/> 
        /// se předává parametr <see cref="ico"/>,<see cref="ucs"/>,<see cref="nks"/>,<see cref="rok"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GInt16 RezimFin(GString ico, GString ucs, GString nks, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_RezimFin(ico, ucs, nks, rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion

        public SeznamDataTable Trans_GetData(params GFilter<FilterEkosnks>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400253);

            SeznamDataTable table = new SeznamDataTable();
            bool vazbaEkovfte = false;
            bool vazbaEkovnks = false;

            GWhereBuilder where = this.VytvorWhere(filters, out vazbaEkovnks, out vazbaEkovfte);

            string select = "SELECT DISTINCT s.ico, s.nks, s.lic, s.aktivita, s.poznamka, s.dat_od, s.dat_do, s.nazev, s.zkratka, s.dat_zmena, s.zmenu_prov, s.cs_nazev, s.ixs_esu, s.akt_prohl, s.rok_od, s.rok_do";

            if (vazbaEkovnks && filters.Contains(FilterEkosnks.rezim_fin))
            {
                select += ",v.rezim_fin";
            }

            string from = " FROM vas.ekosnks s";

            if (vazbaEkovfte)
            {
                from += ",vas.ekovfte f";
            }

            if (vazbaEkovnks)
            {
                from += ",vas.ekovnks v";
            }

            select += from;

            select += " WHERE ";

            FillDataTable(table, select, where, " ORDER BY s.nks");

            return table;
        }

        public GString Trans_NazevNks(GString ico, GString nks)
        {
            if (ico == null || ico.IsNullOrEmpty) throw new GArgumentNullException(23400124, "ico");
            if (nks == null || nks.IsNullOrEmpty) throw new GArgumentNullException(23400125, "nks");

            GString o_NazevNks = new GString((ushort)60);

            SQL.SelectImmediate("SELECT nazev FROM vas.ekosnks WHERE nks = ? AND ico = ?", new IGDbType[] { nks, ico }, new IGDbType[] { o_NazevNks });

            return o_NazevNks;
        }

        public GInt16 Trans_RezimFin(GString ico,GString ucs,GString nks,GInt16 rok)
        {
            string select = "SELECT rezim_fin FROM vas.ekovnks";

            GWhereBuilder where = new GWhereBuilder();

            where.Add("ico",OperatorEnum.Equals, ico);
            where.Add("ucs", OperatorEnum.Equals, ucs);
            where.Add("nks", OperatorEnum.Equals, nks);
            where.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
            where.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);

            return SelectImmediateInt16(select, where);
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterEkosnks>[] filters, out bool vazbaEkovnks, out bool vazbaEkovfte)
        {
            GWhereBuilder where = new GWhereBuilder();
            vazbaEkovnks = false;
            vazbaEkovfte = false;

            var filFte = filters.FirstOrDefault(fil => fil.FilterId == FilterEkosnks.vazbaIcoNaEkovnks && !fil.IsEmpty && !fil.Value.IsNull);

            int idxKoncTre = 0;
            int idxKoncUgc = 0;

            foreach (GFilter<FilterEkosnks> fil in filters)
            {
                switch (fil.FilterId)
                {
                    case FilterEkosnks.vazbaNksNaFunkci:
                        GString val = fil.Value.ToString();
                        if (string.IsNullOrEmpty(val))
                            continue;
                        vazbaEkovfte = true;
                        where.Add("s.ico = f.ico");
                        where.Add("s.nks = f.nks");
                        where.Add("f.ixs_fun=?", new IGDbType[] { val });
                        idxKoncUgc = where.Add("f.aktivita=100").Count - 1;
                        continue;
                    case FilterEkosnks.vazbaUcsNaEkovnks:
                        GString valVaznaSkk = fil.Value.ToString();
                        if (string.IsNullOrEmpty(valVaznaSkk))
                            continue;
                        vazbaEkovnks = true;

                        if (filFte != null)
                        {
                            where.Add("v.ico=?", new IGDbType[] { filFte.Value });
                        }

                        where.Add("v.nks IS NOT NULL");
                        where.Add("v.ico = s.ico");
                        where.Add("v.nks = s.nks");
                        where.Add("v.ucs=?", new IGDbType[] { valVaznaSkk });
                        idxKoncTre = where.Add("v.aktivita = 100").Count - 1;
                        continue;
                }

            }

            foreach (GFilter<FilterEkosnks> fil in filters)
            {
                GWhere whr = new GWhere(fil);
                switch (fil.FilterId)
                {
                    case FilterEkosnks.vazbaNksNaFunkci:
                        continue;

                    case FilterEkosnks.vazbaUcsNaEkovnks:
                        continue;

                    case FilterEkosnks.rok_od:
                        if (vazbaEkovnks)
                            where.Add(new GWhere("v.rok_od", fil));
                        where.Add(new GWhere("s.rok_od", fil));
                        continue;

                    case FilterEkosnks.rok_do:
                        if (vazbaEkovnks)
                            where.Add(new GWhere("v.rok_do", fil));
                        where.Add(new GWhere("s.rok_do", fil));
                        continue;

                    case FilterEkosnks.rezim_fin:
                        if (!vazbaEkovnks)
                            throw new GArgumentException(23400346, 23420025);
                        where.Add(new GWhere("v.rezim_fin", fil));
                        continue;

                    case FilterEkosnks.rezim_uct:
                        if (!vazbaEkovnks)
                            throw new GArgumentException(23400348, 23420026);
                        where.Add(new GWhere("v.rezim_uct", fil));
                        continue;

                    case FilterEkosnks.aktivita:
                        whr.Column = "s.aktivita";
                        where.Add(whr);
                        if (vazbaEkovnks)
                        {
                            where.RemoveAt(idxKoncTre);
                            if (idxKoncUgc > idxKoncTre) idxKoncUgc--;
                            where.Add(new GWhere("v.aktivita", fil));
                        }

                        if (vazbaEkovfte)
                        {
                            where.RemoveAt(idxKoncUgc);
                            where.Add(new GWhere("f.aktivita", fil));
                        }

                        continue;

                    case FilterEkosnks.vazbaIcoNaEkovnks:
                        whr.Column = "s.ico";
                        where.Add(whr);
                        continue;
                }
                whr.Column = "s." + fil.FilterId.ToString();
                where.Add(whr);
            }
            return where;
        }
    }
}
