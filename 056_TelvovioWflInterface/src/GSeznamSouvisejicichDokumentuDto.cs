using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Carries one related-document link row to the UI and also serves the icon calculator through
    /// explicitly implemented interface members that sit beside the public ones of the same name.
    /// </summary>
    public class GSeznamSouvisejicichDokumentuDto : IGDto, IGIconCalculatorGTypDto
    {
        /// <summary>
        /// Builds one DTO per row in table order; an empty table yields an empty list, never null.
        /// </summary>
        public static List<GSeznamSouvisejicichDokumentuDto> PrevedNaDto(SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuDataTable m_oDataTable)
        {
            var output = new List<GSeznamSouvisejicichDokumentuDto>();
            foreach (SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuRow item in m_oDataTable)
            {
                var dto = new GSeznamSouvisejicichDokumentuDto();
                // Each row is copied through FromSeznamSouvisejicichDokumentuRow, so only the
                // columns that method reads reach the DTO.
                dto.FromSeznamSouvisejicichDokumentuRow(item);
                output.Add(dto);

            }

            return output;
        }
        // odkaz na identifikační číslo ukládacího místa (Polohx)
        [GLength(12, 0)] public GString id_ext_arch { get; set; }

        // datum zapsání do polohy archivu
        public GDateTime dat_prenosu { get; set; }

        // datum derogace dokumentu
        public GDateTime dat_del { get; set; }

        // důvod derogace dokumentu
        public GInt32 typ_duv_del { get; set; }

        // důvod derogace dokumentu
        public GString typ_duv_del_txt { get; set; }

        // datum skartace dokumentu
        public GDateTime dat_skartace { get; set; }

        // číslo jednací
        public GString ext_akt_znacka { get; set; }

        // čárový kód dokumentu
        public GString barcode { get; set; }

        // odkaz na základní číselník TSS (technicko-správní služba v OVM)
        public GString ixp_tss { get; set; }

        // typ vazby příslušnosti spisu
        public GInt16 typ_vpp { get; set; }

        // odkaz na dokument1
        [GLength(12, 0)] public GString ixp_1 { get; set; }

        // odkaz na dokument2
        [GLength(12, 0)] public GString ixp_2 { get; set; }

        // aktivita, 1-aktuální dokument (platí pro vazbu) - platí pro vazbu na aktivitu
        public GInt16 aktivita { get; set; }

        // začátek platnosti vazby pravidla
        public GDateTime dat_od { get; set; }

        // poznámka k dokumentu
        [GLength(254, 0)] public GString poznamka { get; set; }

        // typ entity
        public GInt16 typ_ag { get; set; }

        // text typ agenty
        [GLength(50, 0)] public GString typ_ag_txt { get; set; }

        // text typ vazby příslušnosti spisu
        [GLength(50, 0)] public GString typ_vpp_txt { get; set; }

        // zkratka agenty
        [GLength(3, 0)] public GString zkr_ag { get; set; }

        // název dokumentu
        [GLength(200, 0)] public GString nazev_rf { get; set; }

        // datum poslední změny
        public GDateTime dat_zmena { get; set; }

        // název
        [GLength(100, 0)] public GString nazev { get; set; }

        // elektronický zdroj
        public GInt16 s_ele { get; set; }

        // je dokument v uložen v evidenci odesílaných dokumentů (nemá související schvalovací agendu)
        public GInt16 s_sgn { get; set; }

        // fyzický zdroj
        public GInt16 s_fyz { get; set; }

        // typ ag jen dokumentu
        public GInt16 typ_ag_doc { get; set; }

        // původ
        public GInt16 puvod { get; set; }

        // dokument je schválen
        public GInt16 s_schval { get; set; }

        // typ spisu
        public GInt16 typ_spis { get; set; }

        // příznak čj
        public GInt16 priz_cj { get; set; }

        // doklad je tak přijat
        public GInt16 s_prij { get; set; }

        // stav dokumentu
        public GInt16 stav_pis { get; set; }

        // text typ agenty dokumentu
        [GLength(255, 0)] public GString typ_ag_doc_txt { get; set; }

        // editace spisu povolena
        [GLength(12, 0)] public GString zmenu_prov { get; set; }

        // spisová značka
        [GLength(50, 0)] public GString akt_znacka { get; set; }

        // dokument je spis
        public GInt16 priz_spis { get; set; }

        // dokument je křížová vazba
        public GInt16 priz_kriz { get; set; }

        // dokument je křížová vazba (text)
        [GLength(100, 0)] public GString priz_kriz_txt { get; set; }

        // příznak vazba na (1 - agenda; 2 - subjekt)
        public GInt16 priz_vazma { get; set; }

        // odkaz na typ agenty
        [GLength(12, 0)] public GString ixs_typ { get; set; }

        // název typu
        [GLength(50, 0)] public GString nazev_typ { get; set; }

        // ve směru (výchozí hodnota pro OUT-odesílaný, generovaný v OVM; IN-příchozí, přijatý z vnějšího systému)
        [GLength(10, 0)] public GString smer { get; set; }

        // odkaz na právě prohlížený dokument
        [GLength(12, 0)] public GString ixp_vis { get; set; }

        // stav distribuce dokumentu
        public GString stav_dist { get; set; }

        // odkaz na funkční místo
        public GString ixs_fun { get; set; }

        // příznak do elektronické karty spisu
        public GInt16 priz_epk { get; set; }

        // ikona aktivity
        public GInt32 el_bitmap { get; set; }

        // ikona pro typ entity
        public GInt32 typ_entity_ico { get; set; }

        // ikona pro vlastnictví doručení
        public GInt32 vlastnictvi_doruceni_ico { get; set; }

        // ikona pro technické vlastnosti
        public GInt32 technicke_vlastnosti_ico { get; set; }

        // ikona pro stav zpracování
        public GInt32 stav_zpracovani_ico { get; set; }

        // bitmapa pro zobrazení stavu schvalování
        public GInt32 stav_pis_bitmap { get; set; }

        /// <summary>
        /// Copied both ways with the row, unlike ixp_spis, ixp_spis_prir, ixp_top and ixp_soucast,
        /// which neither mapping method touches.
        /// </summary>
        [GLength(12, 0)] public GString ixp_spis_2 { get; set; }

        /// <summary>
        /// Mapped to and from the row although it is declared apart from the other state flags.
        /// </summary>
        public GInt16 s_odes { get; set; }

        // datum, do kterého je vyřízeno
        public GDateTime dat_vyriz_do { get; set; }

        // datum, kdy byl dokument vyřízen ve workflow
        public GDateTime dat_vyriz { get; set; }

        // stav_dist
        GInt16 IGIconCalculatorGTypDto.stav_dist { get; set; }




        // vazba na oddělení
        public GString ixs_fun_akt { get; set; }
        // dokument je originál?
        public GInt16 s_orig { get; set; }
        /// <summary>
        /// Not filled by FromSeznamSouvisejicichDokumentuRow, so after conversion from a row it
        /// keeps whatever the caller sets, or null.
        /// </summary>
        public GString ixp_spis_prir { get; set; }

        public GString ixp_spis { get; set; }
        public GString ixp_top { get; set; }
        public GString ixp_soucast { get; set; }


        /// <summary>
        /// These explicit interface members are separate storage from the public GInt32 icon
        /// numbers of the same name; setting one never changes the other.
        /// </summary>
        TypEntityIco IGIconCalculatorGTypDto.typ_entity_ico { get; set; }
        VlastnictviDoruceniIco IGIconCalculatorGTypDto.vlastnictvi_doruceni_ico { get; set; }
        TechnickeVlastnostiIco IGIconCalculatorGTypDto.technicke_vlastnosti_ico { get; set; }
        StavZpracovaniIco IGIconCalculatorGTypDto.stav_zpracovani_ico { get; set; }

        /// <summary>
        /// The permission and action flags start false and are not part of either row mapping, so
        /// they must be set after conversion.
        /// </summary>
        public GBoolean enableActionPrilohy { get; set; } = false;

        public GPermission kartaCteni { get; set; } = false;

        public GBoolean lzeSouvisejiciEditovatPrizEpk { get; set; } = false;

        public GBoolean lzeSouvisejiciOdstranit { get; set; } = false;

        public GBoolean lzeSouvisejiciEditovatTypVazby2 { get; set; } = false;

        public GBoolean lzeSouvisejiciEditovatTypVpp { get; set; } = false;

        // doposud má spis v redistribuci – musí být u ESSL i v notifikaci cíli (NZE)
        public VlastnictviRedistribuceIco vlastnictvi_redistribuce_ico { get; set; }

        // stav přidělení na pracovišti
        public PoziceSpisIco pozice_spis_ico { get; set; }

        /// <summary>
        /// Term and supplementary-information icons are not mapped from the row; the array stays
        /// null until assigned.
        /// </summary>
        public TerminIco termin_ico { get; set; }
        public DoplnujiciInformaceIco[] doplnujici_informace_ico { get; set; }

        /// <summary>
        /// Copies column values from the row; id_ext_arch, the archive and shredding dates,
        /// barcode, ixp_spis and the vyriz dates are left untouched.
        /// </summary>
        public void FromSeznamSouvisejicichDokumentuRow(SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuRow from)
        {
            typ_vpp = from.typ_vpp;
            ixp_1 = from.ixp_1;
            ixp_2 = from.ixp_2;
            aktivita = from.aktivita;
            dat_od = from.dat_od;
            poznamka = from.poznamka;
            typ_ag = from.typ_ag;
            typ_ag_txt = from.typ_ag_txt;
            typ_vpp_txt = from.typ_vpp_txt;
            zkr_ag = from.zkr_ag;
            nazev_rf = from.nazev_rf;
            dat_zmena = from.dat_zmena;
            nazev = from.nazev;
            s_ele = from.s_ele;
            s_odes = from.s_odes;
            s_orig = from.s_orig;
            s_sgn = from.s_sgn;
            s_fyz = from.s_fyz;
            typ_ag_doc = from.typ_ag_doc;
            puvod = from.puvod;
            s_schval = from.s_schval;
            typ_spis = from.typ_spis;
            priz_cj = from.priz_cj;
            s_prij = from.s_prij;
            stav_pis = from.stav_pis;
            typ_ag_doc_txt = from.typ_ag_doc_txt;
            zmenu_prov = from.zmenu_prov;
            akt_znacka = from.akt_znacka;
            priz_spis = from.priz_spis;
            priz_kriz = from.priz_kriz;
            priz_kriz_txt = from.priz_kriz_txt;
            priz_vazma = from.priz_vazma;
            ixs_typ = from.ixs_typ;
            nazev_typ = from.nazev_typ;
            smer = from.smer;
            ixp_vis = from.ixp_vis;
            stav_dist = from.stav_dist;
            ixs_fun = from.ixs_fun;
            priz_epk = from.priz_epk;
            el_bitmap = from.el_bitmap;
            // The public integer icon properties are filled here, not the enum-typed interface
            // members.
            typ_entity_ico = from.typ_entity_ico;
            vlastnictvi_doruceni_ico = from.vlastnictvi_doruceni_ico;
            technicke_vlastnosti_ico = from.technicke_vlastnosti_ico;
            stav_zpracovani_ico = from.stav_zpracovani_ico;
            stav_pis_bitmap = from.stav_pis_bitmap;
            ixp_spis_2 = from.ixp_spis_2;

        }

        /// <summary>
        /// Writes back the same column set that FromSeznamSouvisejicichDokumentuRow reads, so a
        /// round trip keeps exactly those values.
        /// </summary>
        public void ToSeznamSouvisejicichDokumentuRow(SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuRow to)
        {
            to.typ_vpp = typ_vpp;
            to.ixp_1 = ixp_1;
            to.ixp_2 = ixp_2;
            to.aktivita = aktivita;
            to.dat_od = dat_od;
            to.poznamka = poznamka;
            to.typ_ag = typ_ag;
            to.typ_ag_txt = typ_ag_txt;
            to.typ_vpp_txt = typ_vpp_txt;
            to.zkr_ag = zkr_ag;
            to.nazev_rf = nazev_rf;
            to.dat_zmena = dat_zmena;
            to.nazev = nazev;
            to.s_ele = s_ele;
            to.s_odes = s_odes;
            to.s_orig = s_orig;
            to.s_sgn = s_sgn;
            to.s_fyz = s_fyz;
            to.typ_ag_doc = typ_ag_doc;
            to.puvod = puvod;
            to.s_schval = s_schval;
            to.typ_spis = typ_spis;
            to.priz_cj = priz_cj;
            to.s_prij = s_prij;
            to.stav_pis = stav_pis;
            to.typ_ag_doc_txt = typ_ag_doc_txt;
            to.zmenu_prov = zmenu_prov;
            to.akt_znacka = akt_znacka;
            to.priz_spis = priz_spis;
            to.priz_kriz = priz_kriz;
            to.priz_kriz_txt = priz_kriz_txt;
            to.priz_vazma = priz_vazma;
            to.ixs_typ = ixs_typ;
            to.nazev_typ = nazev_typ;
            to.smer = smer;
            to.ixp_vis = ixp_vis;
            to.stav_dist = stav_dist;
            to.ixs_fun = ixs_fun;
            to.priz_epk = priz_epk;
            to.el_bitmap = el_bitmap;
            to.typ_entity_ico = typ_entity_ico;
            to.vlastnictvi_doruceni_ico = vlastnictvi_doruceni_ico;
            to.technicke_vlastnosti_ico = technicke_vlastnosti_ico;
            to.stav_zpracovani_ico = stav_zpracovani_ico;
            to.stav_pis_bitmap = stav_pis_bitmap;
            to.ixp_spis_2 = ixp_spis_2;
        }
    }
}
