using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkoduusDataSet;

namespace Telvovio.ControlsLogic.Server
{
    /// --------------------------------------------------------------------------------------------
    /// <summary>
    /// Business logika pro ovládací prvky.
    /// </summary>
    public class GEkoduus : GAppLogic, ELDENIAServerGenerator482, IGEkoduus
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
        SeznamDataTable IGEkoduus.GetData(GFilter<FilterEkoduus>[] filters)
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
        public SeznamDataTable GetData(GFilter<FilterEkoduus>[] filters, bool newTransaction = false)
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

        #endregion

        public SeznamDataTable Trans_GetData(params GFilter<FilterEkoduus>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400287);

            SeznamDataTable table = new SeznamDataTable();

            GWhereBuilder where = new GWhereBuilder();
            where.Add(new GWhere("ekosnks.ico = ekoduus.ico"));
            where.Add(new GWhere("ekosnks.nks = ekoduus.nks_vl"));
            where.UnionWithBuilder(this.VytvorFiltry(filters));

            FillDataTable(table, "SELECT ekoduus.ico, ekoduus.ucs, ekoduus.uus, ekoduus.rok, ekoduus.nks_vl, ekoduus.poznamka, ekoduus.dat_zmena, ekoduus.zmenu_prov, ekosnks.nazev AS nazev_nks FROM vas.ekoduus ekoduus, vas.ekosnks ekosnks WHERE ", where, "ORDER BY ekoduus.uus");

            return table;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterEkoduus>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilterEkoduus> fil in filters)
            {
                GWhere whr = new GWhere(fil);
                if (fil.FilterId == FilterEkoduus.nazev_nks)
                {
                    whr.Column = "ekosnks.nazev";
                }
                else
                {
                    whr.Column = "ekoduus." + fil.FilterId.ToString();
                }
                where.Add(whr);
            }

            return where;
        }
    }
}
