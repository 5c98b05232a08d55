/*
 * Returns the vas.evzcvri code list, vys_riz with its text, optionally narrowed to an allowed set
 * of vys_riz codes. VytvorWhere turns each filter into a condition on the evzcvri column of the
 * same name, except p_a_cis_zakon, whose value it returns through an out parameter. Trans_GetData
 * adds the allowed set only when that value was given and VratAgendu returns "evz". The set
 * depends on that value and on the parameter xxx_def_evobvr read with NactiParam. Rows come from
 * FillDto ordered by vys_riz_txt.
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

namespace Telvovio.Evz.Server
{
    public class GEvzcvri : GEvzServer, IGEvzcvri
    {
        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcvri", WriteParameters = true)]
        List<GEvzcvriDto> IGEvzcvri.GetData(params GFilter<FilterEvzcvri>[] filters) => GetData(filters, true);

        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzcvri", WriteParameters = true)]
        public List<GEvzcvriDto> GetData(GFilter<FilterEvzcvri>[] filters, bool newTransaction = false)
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
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public List<GEvzcvriDto> Trans_GetData(params GFilter<FilterEvzcvri>[] filters)
        {
            GInt16 cisloZakonu = new GInt16(-1);

            string vAgende = VratAgendu();

            GWhereBuilder builder = VytvorWhere(filters, out cisloZakonu);

            string sql = $@"SELECT vys_riz, vys_riz_txt FROM vas.evzcvri evzcvri";

            // Both conditions must hold: outside the "evz" agenda, or without a p_a_cis_zakon
            // filter, no vys_riz set is added.
            if (cisloZakonu != GInt16.Parse(-1)
                && vAgende == "evz")
            {
                string w_xxx_def_evobvr = this.NactiParam("xxx_def_evobvr");

                string add_40 = "";
                // ((byte)0).ToString() is "0", so code 40 joins the set only when xxx_def_evobvr
                // reads exactly "0"; any other text leaves it out.
                if (w_xxx_def_evobvr == ((byte)0).ToString()) { add_40 = ", 40"; };

                // Example with the parameter "0": value 40 gives IN (0, 10, 40, 50, 60, 70, 80, 11
                // to 16). Value 30 drops 50 to 80 instead of 20 and 30. Any value other than 30 or
                // 40 takes the default set, which holds all of them.
                switch (cisloZakonu.Value)
                {
                    case 30: builder.Add("evzcvri.vys_riz IN (0, 10, 20, 30" + add_40 + ", 11, 12, 13, 14, 15, 16) "); break;
                    case 40: builder.Add("evzcvri.vys_riz IN (0, 10" + add_40 + ", 50, 60, 70, 80, 11, 12, 13, 14, 15, 16)"); break;
                    default: builder.Add("evzcvri.vys_riz IN (0, 10, 20, 30" + add_40 + ", 50, 60, 70, 80, 11, 12, 13, 14, 15, 16)"); break;
                }
            }

            return FillDto<GEvzcvriDto>(sql,
                builder, $@" ORDER BY evzcvri.vys_riz_txt");
        }

        #region Helpers
        /// <summary>
        /// Vytvoří instanci <see cref="GWhereBuilder"/> podle filtrů výrazů.
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="cisloZakonu">Číslo zákona.</param>
        /// <returns>Instanci <see cref="GWhereBuilder"/>.</returns>
        private GWhereBuilder VytvorWhere(GFilter<FilterEvzcvri>[] filters, out GInt16 cisloZakonu)
        {
            GWhereBuilder builder = new GWhereBuilder();

            // inicializace 
            cisloZakonu = GInt16.Parse(-1);

            foreach (var i_fltr in filters)
            {
                var filter = new GWhere(i_fltr);
                switch (i_fltr.FilterId)
                {
                    // p_a_cis_zakon is not used as a column condition: its GInt16 value is copied
                    // out and the filter disabled. The last such filter wins, and a value of
                    // another type makes the cast throw.
                    case FilterEvzcvri.p_a_cis_zakon:
                        cisloZakonu.Value = ((GInt16)(object)i_fltr.Value).Value;
                        filter.Enabled = false;
                        break;

                    default:
                        // Every other filter id becomes the column name, so it must match a column
                        // of vas.evzcvri.
                        filter.Column = "evzcvri." + i_fltr.FilterId.ToString();
                        break;
                }
                builder.Add(filter);

            }
            return builder;
        }
        #endregion
    }
}
