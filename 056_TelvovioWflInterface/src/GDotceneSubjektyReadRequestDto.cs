using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Key order is ixp, ixs_esu, typ_vazby, lic_zast, por_zast; the first three are required, the
	/// substitute parts may be left empty.
	/// </summary>
	public class GDotceneSubjektyReadRequestDto : IGDto, IGDotceneSubjektyReadRequestDto
	{
		#region Properties

		#region Ixp

		/// <summary>
		/// Identifikátor úkolu.
		/// </summary>
		[GKey()]
		[GIxs(true)]
		[GRequired()]
		public GString ixp { get; set; }

		#endregion Ixp

		#region Ixs_esu

		/// <summary>
		/// Identifikátor úkolu.
		/// </summary>
		[GKey(Order = 1)]
		[GIxs]
		[GRequired()]
		public GString ixs_esu { get; set; }

		#endregion Ixs_esu

		#region Typ_vazby

		/// <summary>
		/// Typ vazby.
		/// </summary>
		[GKey(Order = 2)]
		[GRequired()]
		public GInt16 typ_vazby { get; set; }

		#endregion Typ_vazby

		#region Lic_zast

		/// <summary>
		/// Identifikace licence kontrolujícího, osoby
		/// </summary>
		[GKey(Order = 3)]
		[GLength(4)]
		public GString lic_zast { get; set; }

		#endregion Lic_zast

		#region Por_zast

		/// <summary>
		/// Pořadové číslo zastupování kontrolujícího, osoba
		/// </summary>
		[GKey(Order = 4)]
		public GInt16 por_zast { get; set; }

		#endregion Por_zast

		#endregion Properties
	}
}
