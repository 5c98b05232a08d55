using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
	/// <summary>
	/// Report engine calls by file (055's converter) and the report's properties (057's GReportSave).
	/// </summary>
	public static class GReportCommon
	{
		/// <summary>
		/// Prints a report text output (.rtg) to outputFile of the engine's outputType ("PDF", "PDF$A2" …)
		/// through the text bridge, in the given format (null: the bridge's default page).
		/// </summary>
		public static void RunTextBridgeN(string inputFile, string outputType, string outputFile, GUnsafeRepWrapper.IPrintFormat format, string printerName)
		{
			GUnsafeRepWrapper.RunTextBridge(inputFile, format, outputType, outputFile);
		}

		/// <summary>
		/// The report's own properties (its inner property list: name, value) by name, as text; a property
		/// without a value is left out.
		/// </summary>
		public static Dictionary<string, string> GetCustomProperties(IGApplicationInfo applicationInfo, IGSessionInfo sessionInfo, IGReport report)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			foreach (DataRow row in report.GetInnerPropertyList().Rows)
				if (row[1] != null && row[1] != System.DBNull.Value)
					result[row[0].ToString()] = row[1].ToString();
			return result;
		}
	}
}
