/*
 * Holds a record mapped under the GTable name Seznam, which it shares with GEvzsokoDto, plus small
 * input and output shapes. The lists and nested classes start null, so a consumer assigns them
 * before adding items.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam", null)]
    public class GRzavlekDto : IGDto
    {

        [GLength(12), GRequired]
        public GString ixp_den;

        public GString poznamka;

        [GLength(100)]
        public GString nazev;

        public GInt16 rok;

        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        public GDateTime dat_zmena;

        [GLength(12), GRequired]
        public GString nazev_rf;

        public GInt16 leg_usm_par;
        public GInt16 aktivita;

        /// <summary>
        /// hlas here is a plain string preset to empty, not the GString used for hlas in the evzs
        /// classes.
        /// </summary>
        public string hlas = "";
    }

    public class GDruhZadRizOutDto : IGDto
    {
        public System.Collections.Generic.List<GDruhZadRizDto> list;
        public GCommonReturnDto navrat;
    }

    public class GDruhZadRizDto : IGDto
    {
        public GString nazev;
        public GInt16 kod;
    }

    public class GAktualizujZakazkyOutDto : IGDto
    {
        /// <summary>
        /// poleNen has the same name as the field in the input class, but here it holds GVystupAZ
        /// items, each an id_nen with a stav_prenosu flag.
        /// </summary>
        public System.Collections.Generic.List<GVystupAZ> poleNen;
    }

    public class GVystupAZ : IGDto
    {
        public GString id_nen;
        public bool stav_prenosu;
    }

    public class GAktualizujZakazkyInpDto : IGDto
    {
        public System.Collections.Generic.List<GString> poleNen;
        public GInt16 zobrazitData;
        public GInt16 zpracovatData;
        public GInt16 stahnoutData;
    }

    public class GPapPriHOParamDto : IGDto
    {
        public GString akce;
    }

    public class GParamRozpocetReturnDto : IGDto
    {
        /// <summary>
        /// Both strings start empty, not null.
        /// </summary>
        public string cis_real = "";
        public string kompetent = "";
    }

    public class GPapDashboardStavDavekDto : IGDto
    {
        public GString sluzba_nazev;
        public GString service;
        /// <summary>
        /// pocet_davek starts at 0, so a row where no value is set reads as zero.
        /// </summary>
        public GInt32 pocet_davek = new GInt32(0);
    }

    public class GPapWsHistDto : IGDto
    {
        public GString service;
        public GDateTime dat_zmena;
        public GString ixs_zmp;
        public GString nazev_rf;
    }

    public class GPapHromTiskDto : IGDto
    {
        /// <summary>
        /// Data nests a GHromPredatTiskDto, whose own Duvod field is a separate value from the
        /// Duvod here.
        /// </summary>
        public GHromPredatTiskDto Data;
        public GString Tema;
        public GInt32 IDSestavy;
        public GString Duvod;
    }

    public class GHromPredatTiskDto : IGDto
    {
        public System.Collections.Generic.List<GPapStruDto> Seznam;
        public GString IxsFunVyriz;
        public GString IxsFun;
        public GString Duvod;
    }
}
