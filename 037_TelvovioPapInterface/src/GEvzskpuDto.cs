/*
 * Groups several IGDto carriers: one evzskpu table record, plus parameter and result shapes for
 * dashboard panels, amounts, processes and a preevidence request. None of them has methods, and
 * all fields are public, so other code reads and fills them.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// Unlike the other GTable classes here, no field of this class carries GKey, GRequired or
    /// GLength.
    /// </summary>
    [GTable("evzskpu", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GEvzskpuDto : IGDto
    {
        public GInt16 kat_pru;

        public GString zkratka;

        public GString nazev;

        public GInt16 aktivita;

        public GString poznamka;

        public GDateTime dat_zmena;

        public GString zmenu_prov;

        public GString nazev_rf;

        public GString hlas = new GString("");
    }

    public class GDashBoardParamsDto : IGDto
    {
        public GDecimal limit1;
        public GDecimal limit3;
        public GDecimal limit4;
        public bool allData;
        public GInt16 pocetKnih;
        public GString paramSulPri;
        public GInt16 rok;
    }

    public class GPapSpravaDto : IGDto
    {
        /// <summary>
        /// s_ess and the four amount fields share GTypeScript(AllowNull = true), while the two copy
        /// flags have no attribute and are plain bools that start false.
        /// </summary>
        [GTypeScript(AllowNull = true)]
        public GInt16 s_ess;

        [GTypeScript(AllowNull = true)]
        public GDecimal c_vyd;

        [GTypeScript(AllowNull = true)]
        public GDecimal c_poz;

        [GTypeScript(AllowNull = true)]
        public GDecimal c_predp;

        [GTypeScript(AllowNull = true)]
        public GDecimal c_real;

        public bool copy_ppsp;
        public bool copy_ppnp;
    }

    public class GPapDashboardPanel2Dto: IGDto
    {
        /// <summary>
        /// Each share starts at decimal.Zero and each count at 0, so an unfilled panel holds zeros.
        /// </summary>
        public GDecimal podil = new GDecimal(decimal.Zero);
        public GInt32 bezFin = new GInt32(0);

        public GDecimal podilSml = new GDecimal(decimal.Zero);
        public GInt32 bezSml = new GInt32(0);

        public GDecimal podilRez = new GDecimal(decimal.Zero);
        public GInt32 bezRez = new GInt32(0);

    }

    public class GPapDashboardPanel1Dto : IGDto
    {
        public System.Collections.Generic.List<GPapDashboardPrehledDto> prehled;
        /// <summary>
        /// The array is fixed at eight slots, indexes 0 to 7, and its elements start at the GString
        /// default; a ninth value needs a larger array.
        /// </summary>
        public GString[] countTxt = new GString[8];
        public System.Collections.Generic.List<GPapDashboardStavDavekDto> stavDavek;
    }

    public class GProcesDto : IGDto
    {
        public string nazev;

        public GInt16 ktg_typ;

        public string ixs_krk_nas;
    }

    public class GPapParamsPreevidDto : IGDto
    {
        /// <summary>
        /// subrada here is GInt32, while GPapKnihaDto declares a field of the same name as GInt16.
        /// </summary>
        public GString ixp_den;
        public GInt32 subrada;
        public GString cis_real;
        public GString ixs_fun_vyriz;
        public GString ixs_fun_akt;
        [GTypeScript(AllowNull = true)]
        public GInt16 typ_operace;
        public bool zmena_kompetenta;
        [GTypeScript(AllowNull = true)]
        public GString ixs_SU;
        [GTypeScript(AllowNull = true)]
        public GString duvod;

        [GTypeScript(AllowNull = true)]
        public GString puv_vlastnik;
        public bool zDetailu;
    }
}
