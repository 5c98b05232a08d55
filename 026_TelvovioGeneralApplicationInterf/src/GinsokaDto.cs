using System;
using System.Collections.Generic;
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
    #region GinsokaDto Extended

    /// <summary>
    /// Event extended with its reminder rows and a list of function identifiers, which are not
    /// columns of the table.
    /// </summary>
    public class GGinsokaExtendDto : GGinsokaDto {
        /// <summary>
        /// Seznam připomínek 
        /// </summary>
        public List<GGinvokaDto> avizace;

        /// <summary>
        /// Seznam identifikátorů funkcí
        /// </summary>
        public List<GString> ixs_fun_list;
    }
    #endregion

    #region GinsokaDto Expand ixs_fun_list

    /// <summary>
    /// Adds no fields; it exists as a separate type so that the event can be told apart from the
    /// plain one.
    /// </summary>
    public class GGinsokaExpandDto : GGinsokaDto
    {
    }
    #endregion


    #region GinsokaDto

    [GTable("ginsoka")]
	public class GGinsokaDto
		: IGDto
	{
		[GRequired, GLength(12), GKey]
		public GString ixs_oka;

		[GRequired, GLength(254)]
		public GString nazev;
        /// <summary>
        /// Has no length or required attribute, unlike nazev.
        /// </summary>
        public GString nazev_ref;

        /// <summary>
        /// Start and end are both required; nothing in this type checks that dat_do falls after
        /// dat_od.
        /// </summary>
        [GRequired, GTypeScript(Type = "Date")]
		public GDateTime dat_od;

		[GRequired, GTypeScript(Type = "Date")]
		public GDateTime dat_do;

		[GLength(254)]
		public GString misto;

		[GLength(1)]
		public GString uzo;

		[GLength(254)]
		public GString poznamka;

		[GRequired]
		public GInt16 vidit;

		[GRequired]
		public GInt16 vidit_su;

		[GRequired]
		public GInt16 vidit_kniha;

		/// <summary>
		/// Value of extension elength.a_faze.
		/// </summary>
		[GLength(8)]
		public GString faze;

		[GLength(12)]
		public GString ixs_ref;

		[GLength(12)]
		public GString ixs_fun;

		/// <summary>
		/// Odkaz na okno v modulu úkoly
		/// </summary>
		[GRequired, GLength(3)]
		public GString ix;

		/// <summary>
		/// Ukládá se tam cislo okna v modulu Pošta, na kterém může být otevřen <c>ixs_oka</c>
		/// </summary>
		[GLength(12)]
		public GString ixx;

		[GRequired, GLength(12)]
		public GString zmenu_prov;

        /// <summary>
        /// Řetězec opisující IXS_NAD kvůli detekci odkazů v textu
        /// </summary>
        [GLength(12)]
        public GString ixs_nad;
        [GLength(12)]
        public GString ixs_fun_puv;


        /// <summary>
        /// Číslo opakování (plnění podúkolu)
        /// </summary>
        public GInt32 por_cislo;

        /// <summary>
        /// 0 - řádně neukončen, 1 - řádně ukončen
        /// </summary>
        public GInt16 status_uda;

		/// <summary>
		/// IXS_EXU plomby nebo platby
		/// </summary>
        [GLength(12)]
        public GString ixs_exu;

		/// <summary>
		/// Popis
		/// </summary>
        [GLength(254)]
        public GString popis;


		/// <summary>
		/// Amount, currency and payment flags carry no attributes and may be left unset.
		/// </summary>
		public GDecimal c;

		public GInt16 mena;
		public GInt16 zp;
		public GInt16 priz_zaplaceno;

		/// <summary>
		/// Defaults of 0 are set so that these required fields hold a value even when a caller
		/// leaves them unset.
		/// </summary>
		[GRequired]
		public GInt16 cely_den = new GInt16(0);
		[GRequired]
		public GInt16 opakovani = new GInt16(0);

		/// <summary>
		/// Activity defaults to 100 when not set.
		/// </summary>
		[GRequired]
		public GInt16 aktivita = new GInt16(100);

		/// <summary>
		/// Set from local time when the object is created, not when it is saved.
		/// </summary>
		[GRequired, GTypeScript(Type = "Date")]
		public GDateTime dat_zmena = new GDateTime(DateTime.Now);

	}
	#endregion


}
