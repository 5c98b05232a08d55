/*
 * Reads the agenda's cdri list of dru_riz codes sorted by text. A zakon filter narrows the allowed
 * dru_riz values, and every other filter compares against the column of the same name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class MeasureTypeLookup : GPapServer, IGPapXxxcdri, IGAppLogic
    {
        public List<GXxxcdriDto> Trans_GetData(params GFilter<FilterXxxcdri>[] filters)
        {
            GInt16 l_cis_zakon = new GInt16(-1);
            string l_agenda = VratAgendu();
            GWhereBuilder where = VytvorWhere(filters, ref l_cis_zakon);

            String l_cmdFinal = "SELECT dru_riz, dru_riz_txt, k_v FROM vas." + l_agenda + "cdri ";

            // A value of -1 means no zakon filter, so all codes are returned. Zakon 30 leaves out
            // 50, zakon 40 leaves out 40, and any other given value allows 0 to 50 in steps of
            // ten.
            if (l_cis_zakon != GInt16.Parse(-1))
            {
                switch (l_cis_zakon.Value)
                {
                    case 30:
                        where.Add("dru_riz IN (0, 10, 20, 30, 40)");
                        break;
                    case 40:
                        where.Add("dru_riz IN (0, 10, 20, 30, 50)");
                        break;
                    default:
                        where.Add("dru_riz IN (0, 10, 20, 30, 40, 50)");
                        break;
                }
            }
            return FillDto<GXxxcdriDto>(l_cmdFinal, where, " ORDER BY dru_riz_txt");
        }
        private GWhereBuilder VytvorWhere(GFilter<FilterXxxcdri>[] filters, ref GInt16 i_cis_zakon)
        {
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilterXxxcdri> filter in filters)
            {
                GWhere porovnani = new GWhere(filter);
                // The zakon filter is parsed and disabled so it is not also applied as a column
                // comparison; column names here carry no table alias.
                if (filter.FilterId == FilterXxxcdri.zakon)
                {
                    i_cis_zakon = GInt16.Parse(filter.Value);
                    porovnani.Enabled = false;
                }
                else
                    porovnani.Column = filter.FilterId.ToString();

                where.Add(porovnani);
            }
            return where;
        }
    }
}
