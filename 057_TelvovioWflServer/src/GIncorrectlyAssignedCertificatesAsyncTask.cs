/*
 * Runs a persistent, cancellable task that asks GWflSecurity for files with incorrectly assigned
 * certificates among three fixed codes. The result goes into a dictionary response. Errors are not
 * propagated: a null request, a cancellation or a failed lookup leaves Vysledek set to
 * Neprovedeno, with the exception message in Info.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

using System;

namespace Telvovio.Wfl.Server
{
	public class GIncorrectlyAssignedCertificatesAsyncTask : GAsyncTaskServer<GAsyncUniversalReguestDto, GAsyncProgressDto, GResponseDictionaryDto>
	{
		public GIncorrectlyAssignedCertificatesAsyncTask()
			: base(isPersistent: true, "generovaniSIP")
		{
		}

		public override bool IsCancellable => true;

		protected override GResponseDictionaryDto RunAsync(GAsyncUniversalReguestDto data, GAsyncProgressDto lastProgress)
		{
			GResponseDictionaryDto dto = new GResponseDictionaryDto();
			try
			{
				if (data == null)
				{
					throw new GArgumentException(23900816);
				}

				string text = string.Empty;
				TypVysledkuOperace vysledek = TypVysledkuOperace.Provedeno;
				dto.Result = (new GWflSecurity().GetFilesWithIncorrectlyAssignedCertificates(new string[3] { "GSAPOD01", "GWAPOD01", "GWAPOD05" }));
				
				// Cancellation is checked only after the lookup finishes. The resulting exception
				// is caught below, so a cancelled run returns Neprovedeno.
				base.CancellationToken.Token.ThrowIfCancellationRequested();
				// On success text is still empty, so Info is empty.
				dto.ResultInfo.Info = text;
				dto.ResultInfo.Vysledek = vysledek;

				ReportProgress(100, IGWflCommon.GetTextVysledkuOperace(vysledek));
			}
			catch (Exception ex)
			{
				dto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
				dto.ResultInfo.Info = ex.Message;
			}
			return dto;
		}
	}
}
