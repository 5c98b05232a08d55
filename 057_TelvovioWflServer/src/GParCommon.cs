using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Checks of stored files run by the Par lists and the conversion/signature code (056 IGParCommon activates
	/// this class). Only the members the code calls: format (PRONOM) check, the conversion mark, the PDF text
	/// layer and the LTV completion of one file version.
	/// </summary>
	public class GParCommon : GWflCommon
	{
		/// <summary>
		/// Identifies the PRONOM format of the file version; a result other than currentPronom is stored when
		/// saveIfDiff is set. status: 0 the same format, 1 another format, 2 not identified.
		/// </summary>
		public GInt16 KontrolaFormatuSouboru(GString ixb, GInt32 verze, GInt16 currentPronom, bool saveIfDiff, out short status)
		{
			GWflEle ele = new GWflEle();
			GString fileName;
			GInt16 pronom;
			GString kovTypSoub = "";
			List<PdfValidationResult> valResults;
			using (Stream soubor = ele.OtevriEDokument(ixb, verze, out fileName, true))
			{
				pronom = ele.KontrolaTypuSouboru(true, fileName, soubor, ref kovTypSoub, out valResults, true);
			}
			if (pronom.IsNull)
			{
				status = 2;
				return currentPronom;
			}
			status = (short)(!currentPronom.IsNull && currentPronom == pronom ? 0 : 1);
			if (status == 1 && saveIfDiff)
			{
				ele.NastavPronomId(ixb, verze, pronom, true);
			}
			return pronom;
		}

		/// <summary>
		/// Marks the stored file ixsUlo as a conversion made here (konverzeGinis) or elsewhere, only while it
		/// has no mark yet.
		/// </summary>
		public void NastaveniNeoznaceneKonverze(GString ixsUlo, bool konverzeGinis)
		{
			Database.SQL.Execute("UPDATE vas.wflsixb SET priz_konv = ? WHERE ixs_ulo = ? AND priz_konv IS NULL",
				new GInt16(konverzeGinis ? 1 : 0), ixsUlo);
		}

		/// <summary>
		/// Reads the text layer of the PDF version (at most charCount characters into txtLayer); true when it
		/// has one.
		/// </summary>
		public bool ValidaceTextoveVrstvyPDF(GString ixb, GInt32 verze, out string txtLayer, int charCount)
		{
			GString fileName;
			string path = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), ".pdf");
			try
			{
				using (Stream soubor = new GWflEle().OtevriEDokument(ixb, verze, out fileName, true))
				using (FileStream fs = File.Create(path))
				{
					soubor.CopyTo(fs);
				}
				txtLayer = GPdfCommon.GetTextLayer(path, charCount);
				return !String.IsNullOrWhiteSpace(txtLayer);
			}
			finally
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// Completes the LTV data of every signature of the file version and stores the result as its new
		/// version (wflsixb.stav_ltv 50); errMsg tells why a completion failed.
		/// </summary>
		public bool KompletaceLTV(GString ixb, GInt32 verze, out string errMsg)
		{
			GString fileName;
			using (MemoryStream soubor = new MemoryStream())
			{
				GWflEle ele = new GWflEle();
				using (Stream src = ele.OtevriEDokument(ixb, verze, out fileName, true))
				{
					src.CopyTo(soubor);
				}
				GWflKompletaceLtvResult result = new GWflSignSupport().ZkompletovatLTV(soubor, GetServerDateTime());
				errMsg = result.KompletaceErrMsg;
				if (!result.KompletaceResult)
				{
					return false;
				}
				soubor.Seek(0, SeekOrigin.Begin);
				GString ixsUlo;
				ele.VlozZkompletovanyPdf(ixb, verze, soubor, out ixsUlo, true);
				ReinitServerContext();
				try
				{
					Database.SQL.Execute("UPDATE vas.wflsixb SET stav_ltv = ? WHERE ixb = ? AND ixs_ulo = ?", new GInt16(50), ixb, ixsUlo);
					Database.Commit();
				}
				finally
				{
					CondDbDisconnect();
				}
				return true;
			}
		}
	}
}
