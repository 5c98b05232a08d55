using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Composite key of log_por_cislo then ixs; DbFromVersion limits the table to databases from
	/// that schema version on.
	/// </summary>
	[GTable("gintixs", DbRefresh = false, DbFromVersion = "524.0.0")]
	public class GGintixsDto : IGDtoWithCompositeKey
	{
		#region Properties

		#region GPs

		#region log_por_cislo

		/// <summary>
		/// Pořadové číslo v tabulce
		/// </summary>
		[GKey()]
		public GInt32 log_por_cislo;

		#endregion log_por_cislo
		#region ixs

		/// <summary>
		/// Identifikátor sady.
		/// </summary>
		[GKey(Order = 1)]
		[GLength(12)]
		public GString ixs;

		#endregion ixs

		#region ix

		/// <summary>
		/// Identifikátor genetické stromové struktury.
		/// </summary>
		[GLength(3)]
		public GString ix;

		#endregion ix

		#endregion GPs

		#endregion Properties
	}
}
