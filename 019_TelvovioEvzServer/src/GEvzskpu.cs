/*
 * Returns rows of vas.evzskpu (kat_pru, nazev, zkratka, poznamka, dat_zmena) with duplicates
 * removed, ordered by nazev. VytvorWhere maps every filter to a condition on the evzskpu column
 * named like its filter id, and reports whether a kat_pru filter was among them. Without one,
 * Trans_GetData treats the call as a list request and keeps only rows with aktivita = 100; with
 * one, that restriction is dropped. GetData adds context setup, error translation and a
 * conditional disconnect.
 */
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Support; // namespace declared by no part
using System;
using System.Collections.Generic;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    public class GEvzskpu : GEvzServer, IGEvzskpu
    {
        /// <summary>
        /// The interface entry passes true, so each external call gets its own reinitialised
        /// context.
        /// </summary>
        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzskpu", WriteParameters = true)]
        List<GEvzskpuDto> IGEvzskpu.GetData(params GFilter<FilterEvzskpu>[] filters) => GetData(filters, true);

        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzskpu", WriteParameters = true)]
        public List<GEvzskpuDto> GetData(GFilter<FilterEvzskpu>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // GException passes through unchanged; any other exception is replaced by the one
                // GetUnexpectedException returns.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public List<GEvzskpuDto> Trans_GetData(params GFilter<FilterEvzskpu>[] filters)
        {
            bool isSeznam = true;

            GWhereBuilder builder = VytvorWhere(filters, out isSeznam);

            // Example: a filter on nazev alone returns only aktivita 100 rows. Adding a kat_pru
            // filter also returns matching rows with any other aktivita value.
            if (isSeznam)
            {
                builder.Add($@"evzskpu.aktivita = 100");
            }

            // DISTINCT applies to the five selected columns, so rows that differ only in other
            // columns come back once.
            string sql = $@"Select DISTINCT " +
                $@"evzskpu.kat_pru, evzskpu.nazev, evzskpu.zkratka, evzskpu.poznamka, evzskpu.dat_zmena " +
                $@"FROM vas.evzskpu evzskpu"
                ;

            return FillDto<GEvzskpuDto>(sql,
                builder, $@" ORDER BY evzskpu.nazev");
        }

        #region Helpers

        /// <summary>
        /// Vytvoří instanci <see cref="GWhereBuilder"/> podle filtrů profilů.
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="isSeznam"></param>
        /// <returns>Instanci <see cref="GWhereBuilder"/>.</returns>
        private GWhereBuilder VytvorWhere(GFilter<FilterEvzskpu>[] filters, out bool isSeznam)
        {
            GWhereBuilder builder = new GWhereBuilder();

            // inicializace 
            isSeznam = true;


            foreach (var i_fltr in filters)
            {
                GWhere filter = new GWhere(i_fltr);
                switch (i_fltr.FilterId)
                {
                    // Seeing kat_pru clears isSeznam, yet the filter still becomes a column
                    // condition like any other.
                    case FilterEvzskpu.kat_pru:
                        isSeznam = false;
                        filter.Column = "evzskpu." + i_fltr.FilterId.ToString();                        
                        break;
                    default:
                        // The filter id becomes the column name, so it must match a column of
                        // vas.evzskpu.
                        filter.Column = "evzskpu." + i_fltr.FilterId.ToString();
                        break;
                }

                builder.Add(filter);
            }
            return builder;
        }

        #endregion



    }
}
