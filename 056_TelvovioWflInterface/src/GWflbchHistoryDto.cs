/*
 * Data object for a history record that links an ixp value, a file name and ixs_ulo.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GWflbchHistoryDto : IGDto
	{
		#region ===========================================================
		/// <summary>
		/// ixp and ixs_ulo both carry GKey with a twelve-character limit; filename is required but
		/// unbounded.
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixp { get; set; }
		[GRequired]
		public GString filename { get; set; }
		[GKey, GRequired, GLength(12)]
		public GString ixs_ulo { get; set; }
		#endregion	//========================================================
	}
}
