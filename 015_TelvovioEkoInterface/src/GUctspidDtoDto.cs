using Telvovio.Wfl.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Реализации DTO объекта для представления учетного пакета типа GUctspid.
    /// </summary>
    [GTable("Seznam")]
    public class GUctspidDtoDto : IGDto
    {

        #region Идентификационные свойства

        /// <summary>
        /// Ключ.
        /// </summary>
        [GKey]
        [GRequired(0)]
        [GLength(12, 0)]
        public GString ixp;

        /// <summary>
        /// Идентификатор книги.
        /// </summary>
        [GLength(4, 0)]
        public GString lic;

        /// <summary>
        /// Описание заголовка пакета.
        /// </summary>
        [GLength(254, 0)]
        public GString popis;

        /// <summary>
        /// Идентификатор организации.
        /// </summary>
        [GLength(10, 0)]
        public GString ico;

        /// <summary>
        /// Идентификатор - секция уплаты, к которой доклад относится.
        /// </summary>
        [GLength(10, 0)]
        public GString ucs;

        /// <summary>
        /// A public field 12 characters long, the same size as the key.
        /// </summary>
        [GLength(12, 0)]
        public GString nks;

        /// <summary>
        /// Denní doklad.
        /// </summary>
        [GLength(12, 0)]
        public GString ixp_den;
        #endregion

        /// <summary>
        /// Značka analiticky - bankovního účtu.
        /// </summary>
        [GLength(20, 0)]
        public GString ac;

        /// <summary>
        /// Rok období které je doklad účtován.
        /// </summary>
        public GInt16 rok;

        /// <summary>
        /// Měsíc období které je doklad účtován.
        /// </summary>
        public GInt16 mesic;

        /// <summary>
        /// The day of the period. This class has no Null initialiser, so the field starts as the
        /// type default.
        /// </summary>
        public GInt16 den;

        /// <summary>
        /// Datum příjmu podkladu.
        /// </summary>
        public GDateTime dat_prij_pod;

        /// <summary>
        /// Here ixs_typ has no GRequired, unlike the property version in GUctspidDto.
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_typ;

        /// <summary>
        /// Kategorie dokladu.
        /// </summary>
        public GInt16 ktg_typ;

        /// <summary>
        /// Aktivita dokladu.
        /// </summary>
        public GInt16 eko_akt;

        /// <summary>
        /// Datum evidence.
        /// </summary>
        public GDate dat_evid;

        /// <summary>
        /// Datum zaúčtování.
        /// </summary>
        public GDate dat_zau;

        /// <summary>
        /// Stav zaúčtování.
        /// </summary>
        public GInt16 s_zau;

        /// <summary>
        /// Stav stornování.
        /// </summary>
        public GInt16 s_sto;

        /// <summary>
        /// Indikátor evidence.
        /// </summary>
        [GLength(20, 0)]
        public GString ac_ixe;

        /// <summary>
        /// Stav indikátoru evidence.
        /// </summary>
        public GInt16 stav_ac_ixe;

        /// <summary>
        /// Druh dokladu.
        /// </summary>
        public GInt16 drd;

        /// <summary>
        /// Částka.
        /// </summary>
        public GDecimal c;

        /// <summary>
        /// Datum změny.
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// 12 characters long and sits beside dat_zmena.
        /// </summary>
        [GLength(12, 0)]
        public GString zmenu_prov;

        /// <summary>
        /// Typ agendy.
        /// </summary>
        public GInt16 typ_ag;

        /// <summary>
        /// 12 characters long.
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_fun_akt;

        /// <summary>
        /// Rok pro který bude DPH podáno.
        /// </summary>
        public GInt16 rok_dph;

        /// <summary>
        /// Měsíc pro který bude DPH podáno.
        /// </summary>
        public GInt16 mesic_dph;

        /// <summary>
        /// Up to 34 characters.
        /// </summary>
        [GLength(34, 0)]
        public GString bu_vl;

        /// <summary>
        /// Up to 11 characters.
        /// </summary>
        [GLength(11, 0)]
        public GString sk_vl;

        /// <summary>
        /// Has no length or required attribute.
        /// </summary>
        public GInt16 priz_view;

        /// <summary>
        /// Up to 20 characters.
        /// </summary>
        [GLength(20, 0)]
        public GString ac_ag;

        /// <summary>
        /// 12 characters long.
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_esu;

        /// <summary>
        /// Up to 10 characters.
        /// </summary>
        [GLength(10, 0)]
        public GString uus;

        /// <summary>
        /// Up to 6 characters.
        /// </summary>
        [GLength(6, 0)]
        public GString cis_real;

        /// <summary>
        /// 12 characters long.
        /// </summary>
        [GLength(12, 0)]
        public GString ixs_fun_vyriz;

        /// <summary>
        /// Plain fields with no attributes. These members are fields here, unlike the properties in
        /// GUctspidDto, so reflection over fields finds them.
        /// </summary>
        public GInt16 stav;
        public GString ac_akt;

        /// <summary>
        /// Stav Financní kontroly.
        /// </summary>
        public GInt16 fik;

        /// <summary>
        /// Stav Účetní kontroly.
        /// </summary>
        public GInt16 uck;

        /// <summary>
        /// Has no default value, unlike the 0 set in GUctspidDto.
        /// </summary>
        public GInt16 int_dok;

        /// <summary>
        /// A public field. No length is declared.
        /// </summary>
        public GString stav_txt;

        /// <summary>
        /// A 32-bit field, matching subrada in GUctspidDto.
        /// </summary>
        public GInt32 subrada;

        /// <summary>
        /// Limit na účtu 1.
        /// </summary>
        public GDecimal banklimit_c0;

        /// <summary>
        /// Limit na účtu 2.
        /// </summary>
        public GDecimal banklimit_c1;

        /// <summary>
        /// Has no attributes.
        /// </summary>
        public GInt16 stupen_ver;

        /// <summary>
        /// Up to 10 characters.
        /// </summary>
        [GLength(10, 0)]
        public GString icoesu;

        /// <summary>
        /// Příznak dokladu EUCT.
        /// </summary>
        public GInt16 priz_euct;

        /// <summary> 
        /// Kniha dokladu. 
        /// </summary>
        public GString kniha;

        /// <summary>
        /// Has no length declared.
        /// </summary>
        public GString ecdd;
    }
}
