using System;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Rows of a code list read by IGGinscisCiselnik.GetData, with the extra columns defined for it.
	/// </summary>
	[Serializable]
	public class GGinscisCiselnikResult
	{
		public GGinscisCiselnikDataSet.SeznamDataTable ResultTable;

		public GGindsciDataSet.SeznamDataTable DynamicColumnsTable;
	}
}
