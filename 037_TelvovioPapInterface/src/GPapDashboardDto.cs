/*
 * Shapes the dashboard data: filter triples, history records, rows of seven counters, and the
 * combined dashboard result. GPapDashboardDto carries the same fields as GPapDashboardPanel1Dto
 * and GPapDashboardPanel2Dto together, plus the hist list.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GPapDashboardFiltryDto : IGDto
    {
        public GString pole;
        public GString oper;
        public GString hodnota;
    }

    public class GPapHistDto : IGDto
    {
        public GString ixp_den;
        public GString ixs_pri;
        public GString ac_ag;
        public GString nazev;
        public GDateTime dat_zmena;
        public GString ixs_zak;
        public GString id_nen_tsez;
    }

    public class GPapDashboardPrehledDto : IGDto
    {
        public GString ixp_den;
        public GString ixp_den_txt;
        /// <summary>
        /// All seven counters start at 0, so code filling a row only needs to set the counts that
        /// apply.
        /// </summary>
        public GInt32 pole1 = new GInt32(0);
        public GInt32 pole2 = new GInt32(0);
        public GInt32 pole3 = new GInt32(0);
        public GInt32 pole4 = new GInt32(0);
        public GInt32 pole5 = new GInt32(0);
        public GInt32 pole6 = new GInt32(0);
        public GInt32 pole7 = new GInt32(0);
    }

    public class GPapDashboardDto : IGDto
    {
        /// <summary>
        /// It has eight slots, indexes 0 to 7, the same size as the countTxt array in
        /// GPapDashboardPanel1Dto.
        /// </summary>
        public GString[] countTxt = new GString[8];

        public GDecimal podil = new GDecimal(decimal.Zero);
        public GInt32 bezFin = new GInt32(0);

        public GDecimal podilSml = new GDecimal(decimal.Zero);
        public GInt32 bezSml = new GInt32(0);

        public GDecimal podilRez = new GDecimal(decimal.Zero);
        public GInt32 bezRez = new GInt32(0);

        /// <summary>
        /// The three lists start null and must be assigned before any item is added.
        /// </summary>
        public List<GPapHistDto> hist;
        public List<GPapDashboardPrehledDto> prehled;
        public List<GPapDashboardStavDavekDto> stavDavek;
    }
}
