/*
 * Takes over packages as a cancellable asynchronous task with plain progress. GKPrevzetiLists
 * performs the take-over and returns per-item results. IGWflCommon condenses them into one text
 * and result type, which go into a fresh GResultInfo before 100 percent progress is reported.
 * Non-fatal errors are recorded and the response is returned; any other error is recorded and
 * rethrown.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
	public class GSpiServerPrevzetiBalikuAsyncTask : GAsyncTaskServer<GPrevzetiDoSpisovnyDto, GResponseBaseDto>
	{
		/// <inheritdoc />
		public GSpiServerPrevzetiBalikuAsyncTask() : base(false, "mojeKategorie")
		{
		}

		/// <inheritdoc/>
		public override bool IsCancellable => true;

		/// <inheritdoc />
		protected override GResponseBaseDto RunAsync(GPrevzetiDoSpisovnyDto data, GAsyncProgressDto lastProgress)
		{
			GResponseBaseDto responseBaseDto = new GResponseBaseDto();
			try
			{
				// Vlastní příjem balíčku
				responseBaseDto.ResultInfoList = new GKPrevzetiLists().PrevzitBalikyAsync(data, true);

				string info = IGWflCommon.GetResultInfo(responseBaseDto.ResultInfoList, GResources.GetResourceText(23920129), out TypVysledkuOperace vysledek, true);
				// This replaces any existing ResultInfo, so only the condensed outcome of the
				// take-over is returned.
				responseBaseDto.ResultInfo = new GResultInfo();
				responseBaseDto.ResultInfo.Info = info;
				responseBaseDto.ResultInfo.Vysledek = vysledek;

				ReportProgress(100, IGWflCommon.GetTextVysledkuOperace(responseBaseDto.ResultInfo.Vysledek));
			}
			catch (GNonFatalException e)
			{
				// ResultInfo is created with the response, so a failure inside the take-over
				// reaches this point with ResultInfo already set.
				responseBaseDto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
				responseBaseDto.ResultInfo.ErrorText = e.ShortMessage;
			}
			catch (Exception e)
			{
				responseBaseDto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
				responseBaseDto.ResultInfo.ErrorText = e.Message;
				// The error is written to the local response, but rethrowing means the caller gets
				// the exception rather than this response.
				throw;
			}

			return responseBaseDto;
		}
	}
}
