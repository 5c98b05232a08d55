/*
 * Request that names one electronic attachment by two required key fields: Ixp (first in key
 * order) and Ixb (second).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	public class GPrilohaElektronickaReadRequestDto : IGDto 
	{
		#region Public Fields

		#region Ixp

		/// <summary>
		/// IXS úkolu (WFLSPID)
		/// </summary>
		[GKey()]
		[GIxs()]
		[GRequired()]
		public GString Ixp;

		#endregion Ixp

		#region Ixb

		/// <summary>
		/// IXS prílohy (WFLIXB)
		/// </summary>
		[GKey(Order = 1)]
		[GIxs()]
		[GRequired()]
		public GString Ixb;

		#endregion Ixb

		#endregion Public Fields

		#region Class Life-cycle

		public GPrilohaElektronickaReadRequestDto()
		{
		}

		/// <summary>
		/// Sets both keys; the parameterless constructor leaves them null.
		/// </summary>
		public GPrilohaElektronickaReadRequestDto(GString ixp, GString ixb)
			: this()
		{
			Ixp = ixp;
			Ixb = ixb;
		}

		#endregion Class Life-cycle
	}
}
