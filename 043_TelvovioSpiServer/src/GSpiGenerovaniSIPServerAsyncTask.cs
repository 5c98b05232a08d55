/*
 * Runs SIP generation as a cancellable asynchronous server task. GGenerovaniSIP produces the
 * response, and cancellation is checked once generation has returned. The per-item results plus
 * the done and not-done counts are then condensed into one text and result type, and 100 percent
 * progress is reported with that result. Failures are written into the response instead of being
 * thrown.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using System;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
	/// <inheritdoc />
	public class GSpiGenerovaniSIPServerAsyncTask : GAsyncTaskServer<GGenerovaniSIPReguestDto, GSpiSimpleProgressDto, GGenerovaniSIPResponseDto>
	{
		/// <inheritdoc />
		public GSpiGenerovaniSIPServerAsyncTask() : base(true, "generovaniSIP")
		{
		}

		/// <inheritdoc />
		public override bool IsCancellable => true;

		/// <inheritdoc />
		protected override GGenerovaniSIPResponseDto RunAsync(GGenerovaniSIPReguestDto data, GSpiSimpleProgressDto lastProgress)
		{
			// The response exists before the try so the catch always has one to mark as not done.
			// Once generation returns, the catch fills the generator's response instead.
			GGenerovaniSIPResponseDto response = new GGenerovaniSIPResponseDto();

			try
			{
				if (data == null)
				{
					throw new GArgumentException(23900640);
				}

				GGenerovaniSIP generovaniSIP = new GGenerovaniSIP();
				response = generovaniSIP.GenerovatSIP(data);

				CancellationToken.Token.ThrowIfCancellationRequested();

				string message = IGWflCommon.GetInfo(response.ResultInfoList);
				response.ResultInfo.Info = IGSpiCommon.GetResultGenerovaniSip(message, response.Provedeno, response.Neprovedeno, out TypVysledkuOperace vysledek);
				response.ResultInfo.Vysledek = vysledek;

				ReportProgress(100, IGWflCommon.GetTextVysledkuOperace(vysledek));
				return response;
			}
			catch (Exception e)
			{
				response.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
				response.ResultInfo.Info = e.Message;
			}
			return response;
		}
	}
}
