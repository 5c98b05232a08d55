using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System;
using System.Linq;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Реализации DTO объекта для представления счетных пакетов типа GUctspid.
    /// </summary>
    [GTable("Seznam")]
    public class GUctspidDto : IGUctspidDto
    {
        #region Идентификационные свойства

        /// <summary>
        /// Ключ.
        /// </summary>
        [GKey]
        [GRequired(0)]
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixp { get; set; }

        /// <summary>
        /// Идентификатор книги.
        /// </summary>
        [GLength(4, 0)]
        [GFragment("all")]
        public GString lic { get; set; }

        /// <summary>
        /// Описание заголовка пакета.
        /// </summary>
        [GLength(254, 0)]
        [GFragment("popis")]
        public GString popis { get; set; }

        /// <summary>
        /// Идентификатор организации.
        /// </summary>
        [GLength(10, 0)]
        [GFragment("all")]
        public GString ico { get; set; }

        /// <summary>
        /// Идентификатор - секция уплаты, к которой доклад относится.
        /// </summary>
        [GLength(10, 0)]
        [GFragment("all")]
        public GString ucs { get; set; }

        /// <summary>
        /// Declared length 12, the same as the key ixp, and included in the "all" fragment.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString nks { get; set; }

        /// <summary>
        /// Denní doklad.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixp_den { get; set; }
        #endregion

        /// <summary>
        /// Značka analiticky - bankovního účtu.
        /// </summary>
        [GLength(20, 0)]
        [GFragment("all")]
        public GString ac { get; set; }

        /// <summary>
        /// Required and 12 long, the same declaration as the key ixp.
        /// </summary>
        [GLength(12, 0)]
        [GRequired(0)]
        [GFragment("all")]
        public GString ixs_typ { get; set; }

        /// <summary>
        /// Rok období které je doklad účtován.
        /// </summary>
        [GRequired(0)]
        [GFragment("all")]
        public GInt16 rok { get; set; } = GInt16.Null;

        /// <summary>
        /// Měsíc období které je doklad účtován.
        /// </summary>
        [GRequired(0)]
        [GFragment("all")]
        public GInt16 mesic { get; set; } = GInt16.Null;

        /// <summary>
        /// Day of the booking period, beside rok and mesic. It is required and starts as Null.
        /// </summary>
        [GRequired(0)]
        [GFragment("all")]
        public GInt16 den { get; set; } = GInt16.Null;

        /// <summary>
        /// Datum příjmu podkladu.
        /// </summary>
        [GFragment("dat_prij_pod")]
        public GDateTime dat_prij_pod { get; set; } = GDateTime.Null;

        /// <summary>
        /// Kategorie dokladu.
        /// </summary>
        [GFragment("all")]
        public GInt16 ktg_typ { get; set; } = GInt16.Null;

        /// <summary>
        /// Aktivita dokladu.
        /// </summary>
        [GFragment("all")]
        public GInt16 eko_akt { get; set; } = GInt16.Null;

        /// <summary>
        /// Datum evidence.
        /// </summary>
        [GFragment("all")]
        public GDate dat_evid { get; set; } = GDate.Null;

        /// <summary>
        /// Datum zaúčtování.
        /// </summary>
        [GFragment("all")]
        public GDate dat_zau { get; set; } = GDate.Null;

        /// <summary>
        /// Stav zaúčtování.
        /// </summary>
        [GFragment("all")]
        public GInt16 s_zau { get; set; } = (GInt16)(short)-1;

        /// <summary>
        /// Stav stornování.
        /// </summary>
        [GFragment("all")]
        public GInt16 s_sto { get; set; } = GInt16.Null;

        /// <summary>
        /// Indikátor evidence.
        /// </summary>
        [GLength(20, 0)]
        [GFragment("all")]
        public GString ac_ixe { get; set; } = GString.Null;

        /// <summary>
        /// Stav indikátoru evidence.
        /// </summary>
        [GFragment("all")]
        public GInt16 stav_ac_ixe { get; set; } = GInt16.Null;

        /// <summary>
        /// Druh dokladu.
        /// </summary>
        [GFragment("all")]
        public GInt16 drd { get; set; } = GInt16.Null;

        /// <summary>
        /// Částka.
        /// </summary>
        [GFragment("all")]
        public GDecimal c { get; set; } = GDecimal.Null;

        /// <summary>
        /// Datum změny.
        /// </summary>
        [GFragment("all")]
        public GDateTime dat_zmena { get; set; } = GDateTime.Null;

        /// <summary>
        /// 12 characters long and Null until set. It sits beside dat_zmena.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString zmenu_prov { get; set; } = GString.Null;

        /// <summary>
        /// Typ agendy.
        /// </summary>
        [GFragment("all")]
        public GInt16 typ_ag { get; set; } = (GInt16)(short)40;

        /// <summary>
        /// 12 characters long and Null by default.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixs_fun_akt { get; set; } = GString.Null;

        /// <summary>
        /// Rok pro který bude DPH podáno.
        /// </summary>
        [GFragment("all")]
        public GInt16 rok_dph { get; set; } = GInt16.Null;

        /// <summary>
        /// Měsíc pro který bude DPH podáno.
        /// </summary>
        [GFragment("all")]
        public GInt16 mesic_dph { get; set; } = GInt16.Null;

        /// <summary>
        /// A GInt16.Null is cast to GInt32, so the field starts as Null and not as zero.
        /// </summary>
        [GFragment("all")]
        public GInt32 subrada { get; set; } = (GInt32)GInt16.Null;

        /// <summary>
        /// Up to 34 characters and Null by default.
        /// </summary>
        [GLength(34, 0)]
        [GFragment("all")]
        public GString bu_vl { get; set; } = GString.Null;

        /// <summary>
        /// Up to 11 characters and Null by default.
        /// </summary>
        [GLength(11, 0)]
        [GFragment("all")]
        public GString sk_vl { get; set; } = GString.Null;

        /// <summary>
        /// Null by default, so callers must check IsNull before casting.
        /// </summary>
        [GFragment("all")]
        public GInt16 priz_view { get; set; } = GInt16.Null;

        /// <summary>
        /// Up to 20 characters, the same length as ac and ac_ixe.
        /// </summary>
        [GLength(20, 0)]
        [GFragment("all")]
        public GString ac_ag { get; set; } = GString.Null;

        /// <summary>
        /// 12 characters long and Null by default.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixs_esu { get; set; } = GString.Null;

        /// <summary>
        /// Up to 10 characters, the same length as ico and ucs.
        /// </summary>
        [GLength(10, 0)]
        [GFragment("all")]
        public GString uus { get; set; } = GString.Null;

        /// <summary>
        /// Up to 6 characters and Null by default.
        /// </summary>
        [GLength(6, 0)]
        [GFragment("all")]
        public GString cis_real { get; set; } = GString.Null;

        /// <summary>
        /// 12 characters long and Null by default.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixs_fun_vyriz { get; set; } = GString.Null;

        /// <summary>
        /// Loaded only with the "stav" fragment. It starts at 0, not Null.
        /// </summary>
        [GFragment("stav")]
        public GInt16 stav { get; set; } = (GInt16)(short)0;

        /// <summary>
        /// Loaded only with the "ac_akt" fragment. It has no declared length.
        /// </summary>
        [GFragment("ac_akt")]
        public GString ac_akt { get; set; } = GString.Null;

        /// <summary>
        /// Stav Financní kontroly.
        /// </summary>
        [GFragment("all")]
        public GInt16 fik { get; set; } = GInt16.Null;

        /// <summary>
        /// Stav Účetní kontroly.
        /// </summary>
        [GFragment("all")]
        public GInt16 uck { get; set; } = GInt16.Null;

        /// <summary>
        /// Starts at 0, not Null, so it reads as a value even before data is loaded.
        /// </summary>
        [GFragment("all")]
        public GInt16 int_dok { get; set; } = (GInt16)(short)0;

        /// <summary>
        /// Loaded only with the "stav_txt" fragment.
        /// </summary>
        [GFragment("stav_txt")]
        public GString stav_txt { get; set; } = GString.Null;

        /// <summary>
        /// Limit na účtu 1.
        /// </summary>
        [GFragment("all")]
        public GDecimal banklimit_c0 { get; set; } = GDecimal.Null;

        /// <summary>
        /// Limit na účtu 2.
        /// </summary>
        [GFragment("all")]
        public GDecimal banklimit_c1 { get; set; } = GDecimal.Null;

        /// <summary>
        /// Null by default and part of the "all" fragment.
        /// </summary>
        [GFragment("all")]
        public GInt16 stupen_ver { get; set; } = GInt16.Null;

        [GLength(10, 0)]
        [GFragment("all")]
        public GString icoesu { get; set; } = GString.Null;

        /// <summary>
        /// 12 characters long, the same as ixp.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("all")]
        public GString ixp_zauct { get; set; } = GString.Null;

        /// <summary>
        /// Příznak dokladu EUCT.
        /// </summary>
        [GFragment("all")]
        public GInt16 priz_euct { get; set; } = GInt16.Null;

        /// <summary>
        /// This field is tagged with the "ixs_fun_oozu" fragment, not its own name, so it loads
        /// together with ixs_fun_oozu.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("ixs_fun_oozu")]
        public GString ixs_fun_ooup { get; set; } = GString.Null;

        /// <summary>
        /// Shares its fragment with ixs_fun_ooup, so both fields load together.
        /// </summary>
        [GLength(12, 0)]
        [GFragment("ixs_fun_oozu")]
        public GString ixs_fun_oozu { get; set; } = GString.Null;

        /// <summary>
        /// Kniha dokladu.
        /// </summary>
        [GFragment("kniha")]
        public GString kniha { get; set; } = GString.Null;

        /// <summary>
        /// Loaded only with the "ecdd" fragment.
        /// </summary>
        [GFragment("ecdd")]
        public GString ecdd { get; set; } = GString.Null;

        #region Поля доклада, расчитываемые ОЛ или формирующиеся для DTO
        #region общие
        /// <summary>
        /// Starts false, not Null, so an unset value cannot be told apart from a real false.
        /// </summary>
        [GFragment("all")]
        public GBoolean IsDanovyDoklad { get; set; } = false;
        #endregion

        /// <summary>
        /// Starts false. Nothing in this class fills it; the object setting the flags must set it.
        /// </summary>
        [GFragment("all")]
        public GBoolean IsPrimDokladStornovany { get; set; } = false;
        #endregion

        #region Вычисляемые поля
        #region Общие этапы жизненного цикла

        /// <summary>
        /// Определяет находится ли доклад в процессе финансового контроля.
        /// </summary>
        [GFragment("all")]
        public GBoolean JeDokladVProcesuFinancniKontroly { get; set; } = false;

        /// <summary>
        /// Определяет находится ли доклад в процессе учетного контроля.
        /// </summary>
        [GFragment("all")]
        public GBoolean JeDokladVProcesuUcetniKontroly { get; set; } = false;
        #endregion
        #endregion

        /// <summary>
        /// Заполняет дто из датасета документа
        /// </summary>
        public void FillFromDS(GUctspidDataSet.SeznamRow data)
        {
            // FillFromDS writes through reflection into the properties named like the row's
            // columns.
            var obj = this;
            var oType = typeof(GUctspidDto);
            foreach (var column in data.Table.Columns.OfType<System.Data.DataColumn>())
            {
                // GetProperty looks up public properties. A column without a same-named
                // property (such as preevid or c0) is skipped.
                var fld = oType.GetProperty(column.ColumnName);
                if (fld == null) continue;
                // The flag true is passed to GetDbValue on every read.
                IGDbType val = data.GetDbValue(column.ColumnName, true);
                // Matched by type name. A value for a GDate field is first parsed as GDateTime and
                // then cut to its date.
                if (fld.PropertyType.Name == nameof(GDate))
                {
                    // A null value stays GDate.Null, so a missing date never reaches DateTime
                    // parsing.
                    val = val.IsNull ? GDate.Null : new GDate((DateTime)GDateTime.Parse(val, true));
                }
                // The assigned value must match the field type exactly. A mismatch throws here,
                // after the earlier columns are already written.
                fld.SetValue(obj, val);
            }
        }

        #region Свойства с appendix

        /// <summary>
        /// Состояние документа.
        /// </summary>
        [GFragment("all")]
        public GEStavyDokladu StavDokladu
        {
            // The checks run in order: s_zau 50 always wins over eko_akt 500. Example: s_zau 50
            // and eko_akt 500 gives Uzavreno, not Storno.
            get
            {
                // Uzavreno is returned whatever the activity is.
                if (this.s_zau == (GInt16)(short)50)
                    return GEStavyDokladu.Uzavreno;
                // Storno is reported only when s_zau is not 50.
                if (this.eko_akt == (GInt16)(short)500)
                    return GEStavyDokladu.Storno;
                // Otherwise s_zau is cast straight to the enum. Its default of -1 maps to whatever
                // member has that value.
                return (GEStavyDokladu)(short)this.s_zau;
            }
        }

        /// <summary>
        /// Указывает, je-li doklad evidován.
        /// </summary>
        [GFragment("all")]
        public bool IsEvidovany => !ac_ixe.Trimmed.IsNullOrWhiteSpace;

        /// <summary>
        /// Определяет находится ли доклад в состоянии «Zaúčtováno částečně».
        /// </summary>
        [GFragment("all")]
        public bool IsZauctovanoCastecne => (short)this.s_zau == 10;

        /// <summary>
        /// A plain settable flag with no backing column. It defaults to false.
        /// </summary>
        [GFragment("all")]
        public bool IsZmenenePodkladyDPH { get; set; }

        /// <summary>
        /// Определяет является ли доклад закрытым.
        /// </summary>
        [GFragment("all")]
        public bool IsUzavreny => StavDokladu == GEStavyDokladu.Uzavreno;

        /// <summary>
        /// Aktivita dokladu.
        /// </summary>
        [GFragment("all")]
        public GEAktivitaDokladu Aktivita
        {
            // A null eko_akt counts as Aktivni, so a document with unset activity behaves as
            // active.
            get
            {
                // The cast goes through int here, while StavDokladu casts through short.
                if (!eko_akt.IsNull)
                    return (Telvovio.Eko.Interface.GEAktivitaDokladu)(int)this.eko_akt;
                else
                    return Telvovio.Eko.Interface.GEAktivitaDokladu.Aktivni;
            }
        }

        /// <summary>
        /// Based on Aktivita, not on s_sto or StavDokladu. A null eko_akt is therefore never
        /// reported as storno.
        /// </summary>
        [GFragment("all")]
        public bool IsStornovano => Aktivita == GEAktivitaDokladu.Storno;

        /// <summary>
        /// Определяет, je-li doklad zaúčtován.
        /// </summary>
        [GFragment("all")]
        public bool IsZauctovany => (short)this.s_zau == 40;

        /// <summary>
        /// Uses StavDokladu, so s_zau 50 or eko_akt 500 blocks this state.
        /// </summary>
        [GFragment("all")]
        public bool IsNavrh => StavDokladu == GEStavyDokladu.Navrh;

        /// <summary>
        /// Follows the same override rules as IsNavrh.
        /// </summary>
        [GFragment("all")]
        public bool IsSchvaleny => StavDokladu == GEStavyDokladu.Schvaleno;

        /// <summary>
        /// Указывает, находится ли doklad v aktivním stavu.
        /// </summary>
        [GFragment("all")]
        public bool IsAktivni => Aktivita == GEAktivitaDokladu.Aktivni;

        /// <summary>
        /// True for the four listed categories, or when the document type is a budget reservation.
        /// A null drd counts as BezneUctovani, which is not in this list.
        /// </summary>
        [GFragment("all")]
        public bool IsVyzadujeVazbu =>
            KategorieDokladu == GEKategorieDokladu.OpravaOtevreniLimituBankovnihoUctu ||
            KategorieDokladu == GEKategorieDokladu.OpravneROCentralni ||
            KategorieDokladu == GEKategorieDokladu.OpravneROCentralniMimoISPROFIN ||
            KategorieDokladu == GEKategorieDokladu.OpravneROCentralniSouvisejiciSISPROFIN ||
            DruhDokladu == GEDruhDokladu.RezervaceRozpoctovychProstredku;

        /// <summary>
        /// Kategorie dokladu.
        /// </summary>
        [GFragment("all")]
        public GEKategorieDokladu KategorieDokladu => (GEKategorieDokladu)(short)this.ktg_typ;

        /// <summary>
        /// Druh dokladu.
        /// </summary>
        [GFragment("all")]
        public GEDruhDokladu DruhDokladu
        {
            // A null drd counts as BezneUctovani.
            get
            {
                // A null ktg_typ is not defaulted the same way in KategorieDokladu.
                return this.drd.IsNull ? GEDruhDokladu.BezneUctovani : (GEDruhDokladu)(short)this.drd;
            }
        }

        /// <summary>
        /// Указывает, je-li doklad doklad nespárovaných plateb.
        /// </summary>
        [GFragment("all")]
        public GBoolean IsDokladNesparovanychPlateb
        {
            // The result is the same whether or not other categories are added to the enum.
            get
            {
                // Any category outside the five cases gives false.
                switch (KategorieDokladu)
                {
                    case GEKategorieDokladu.DokladNesparovanychPlatebPrijem:
                    case GEKategorieDokladu.DokladNesparovanychPlatebPrijemDanovy:
                    case GEKategorieDokladu.DokladNesparovanychPlatebVydej:
                    case GEKategorieDokladu.DokladNesparovanychPlatebVydejDanovy:
                    case GEKategorieDokladu.DokladNesparovanychPlateb:
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Указывает, был ли doklad schválen finanční kontrolou.
        /// </summary>
        [GFragment("all")]
        public GBoolean JeDokladSchvalenFinancniKontrolou => fik == (GInt16)(short)10;

        /// <summary>
        /// Указывает, был ли doklad zamítnut finanční kontrolou.
        /// </summary>
        [GFragment("all")]
        public bool JeDokladZamitnutFinancniKontrolou => fik == (GInt16)(short)20;

        /// <summary>
        /// 180 is compared twice. Only 70, 80 and 180 give true.
        /// </summary>
        [GFragment("all")]
        public GBoolean IsPohledavkaBPL => typ_ag == (GInt16)(short)70 ||
                                typ_ag == (GInt16)(short)80 ||
                                typ_ag == (GInt16)(short)180 ||
                                typ_ag == (GInt16)(short)180;

        /// <summary>
        /// Only the value 1 counts. A null value or any other number gives false.
        /// </summary>
        [GFragment("all")]
        public GBoolean IsDokladEuct => priz_euct == (GInt16)(short)1;

        #endregion
    }
}
