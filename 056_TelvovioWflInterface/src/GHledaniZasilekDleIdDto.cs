/*
 * Serves as both request and response for a search. The caller fills `typHledani`, `typHledaniDle`
 * and the identifying values: `id_dorucenky`, `ixp`, `sxs`, the `sp_` and `cj_` groups of text,
 * denik, poradi and rok, and `podaci_cislo`. The outcome comes back in `dataZasilek`, `resultType`
 * and `info`.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
	public class GHledaniZasilekDleIdDto : IGDto
	{
		/// <summary>
		/// Has no initializer, so it holds the enum's zero value until the caller sets it.
		/// </summary>
		public TypHledaniZasilek typHledani { get; set; }

		/// <summary>
		/// Defaults to false unless the caller sets it.
		/// </summary>
		public Boolean prvniVolani { get; set; }

        public GString id_dorucenky { get; set; } = GString.Null;

		public GString ixp { get; set; } = GString.Null;

		public GString sxs { get; set; } = GString.Null;

		public GString sp_znacka_text { get; set; } = GString.Null;

		public GString sp_denik { get; set; } = GString.Null;

		public GInt32 sp_poradi { get; set; } = GInt32.Null;

		public GInt16 sp_rok { get; set; } = GInt16.Null;

		public GString cj_text { get; set; } = GString.Null;

		public GString cj_denik { get; set; } = GString.Null;

		public GInt32 cj_poradi { get; set; } = GInt32.Null;

		public GInt16 cj_rok { get; set; } = GInt16.Null;

		public GString podaci_cislo { get; set; } = GString.Null;

        /// <summary>
        /// Z jaké položky se provádí hledání daného zásilky 
        /// </summary>
		public TypHledaniDlePolozky typHledaniDle { get; set; } = TypHledaniDlePolozky.id_dorucenky;

		/// <summary>
		/// Starts as `a_pidem_dopor` unless the caller chooses another `TypDbParamSsl_pid_obal`
		/// value.
		/// </summary>
		public TypDbParamSsl_pid_obal typ_id_dorucenky { get; set; } = TypDbParamSsl_pid_obal.a_pidem_dopor;

        /// <summary>
        /// Vracena data
        /// </summary>
		public List<GSeznamZasilekDto> dataZasilek { get; set; } = new List<GSeznamZasilekDto>();

		/// <summary>
		/// Has no initializer, so until a result is written it holds the zero value of
		/// `TypVysledkuOperace`.
		/// </summary>
		public Telvovio.Gin.Interface.TypVysledkuOperace resultType { get; set; }

		public GString info { get; set; } = GString.Null;
    }
}
