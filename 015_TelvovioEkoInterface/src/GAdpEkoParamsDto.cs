using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface {
	/// <summary>
	/// Dto pro načtení globálů Kostka, kopie interface.h z C++..
	/// </summary>
	[Serializable]
	public class GAdpEkoParamsDto : IGDto {
		#region Constructors 

		/// <summary>
		/// Every GString and GInt16 member except AktivitaKnihy starts as Null, so an unloaded
		/// value stays distinct from an empty string or zero; AktivitaKnihy keeps the GInt16
		/// default.
		/// </summary>
		public GAdpEkoParamsDto() {
		}

		#endregion
		#region Methods


		#endregion
		#region Properties

		/// <summary>
		/// ičo
		/// </summary>
		public GString ICO { get; set; } = GString.Null;

		/// <summary>
		/// účetní soustava
		/// </summary>
		public GString UCS { get; set; } = GString.Null;

		/// <summary>
		/// účetní jednotka
		/// </summary>
		public GString UUS { get; set; } = GString.Null;

		/// <summary>
		/// Název kostky
		/// </summary>
		public GString NKS { get; set; } = GString.Null;

		/// <summary>
		/// Licence GIN
		/// </summary>
		public GString Licence { get; set; } = GString.Null;

		/// <summary>
		/// rok
		/// </summary>
		public GInt16 Rok { get; set; } = GInt16.Null;

		/// <summary>
		/// Pracovní den
		/// </summary>
		public GString IxpDen { get; set; } = GString.Null;

		/// <summary>
		/// Pracuje se v subrádě
		/// </summary>
		public GInt16 Subrada { get; set; } = GInt16.Null;

		/// <summary>
		/// Starts as GString.Null like the other string globals.
		/// </summary>
		public GString NKSVL { get; set; } = GString.Null;

		/// <summary>
		/// Stav aktivity knihy
		/// </summary>
		public GInt16 AktivitaKnihy { get; set; }

		#endregion
		#region Constants


		#endregion
	}
}
