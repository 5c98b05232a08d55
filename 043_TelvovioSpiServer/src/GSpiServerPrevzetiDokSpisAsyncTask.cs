/*
 * Runs PrevzitDokumentyASpisyAsync of GKPrevzetiLists on the request, reports 100 percent progress
 * with its result type and returns its GResultInfo directly. There is no error handling or
 * cancellation check, so any exception reaches the caller.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
	public class GSpiServerPrevzetiDokSpisAsyncTask : GAsyncTaskServer<GPrevzetiDoSpisovnyDto, GResultInfo>
	{
		/// <inheritdoc />
		public GSpiServerPrevzetiDokSpisAsyncTask() : base(false, "mojeKategorie")
		{
		}

		/// <inheritdoc/>
		public override bool IsCancellable => true;

		/// <inheritdoc />
		protected override GResultInfo RunAsync(GPrevzetiDoSpisovnyDto data, GAsyncProgressDto lastProgress)
		{
			GResultInfo resultInfoList = new GKPrevzetiLists().PrevzitDokumentyASpisyAsync(data);
			ReportProgress(100, IGWflCommon.GetTextVysledkuOperace(resultInfoList.Vysledek));
			return resultInfoList;
		}
	}
}
