using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Report.Interface
{
	/// <summary>
	/// A stored report form (.gfrm) of the native report engine. The engine is not here: its bridge refuses.
	/// </summary>
	public class Gfrm : IDisposable
	{
		private readonly string m_sFile;

		public Gfrm(string file)
		{
			if (!File.Exists(file))
				throw new FileNotFoundException(file);
			m_sFile = file;
		}

		public void RunBridge(GUnsafeRepWrapper.IPrintFormat format, string outputFile, string outputType)
		{
			throw new GUnsafeRepWrapper.GrrException("Native report engine not available: " + Path.GetFileName(m_sFile));
		}

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// A stored set of reports (.srz) of the native report engine. The engine is not here: opening refuses.
	/// </summary>
	public class GSrz : IDisposable
	{
		public GSrz(string file)
		{
			throw new GUnsafeRepWrapper.GrrException("Native report engine not available: " + Path.GetFileName(file));
		}

		public List<GSrzReport> Reports { get; } = new List<GSrzReport>();

		public void Dispose()
		{
		}
	}

	/// <summary>One report of a .srz set.</summary>
	public class GSrzReport
	{
		public string Title { get; set; }

		public void RunBridge(GUnsafeRepWrapper.IPrintFormat format, string outputType, string outputFile)
		{
			throw new GUnsafeRepWrapper.GrrException("Native report engine not available: " + Title);
		}
	}
}
