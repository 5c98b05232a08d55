namespace Telvovio.Report.Interface
{
	/// <summary>
	/// Report engine calls by file (055's converter).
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
	}
}
