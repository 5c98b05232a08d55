/*
 * Runs metadata deletion as a cancellable asynchronous server task. GMazaniMetadat does the
 * deletion, and cancellation is checked only after it returns. IGSpiCommon then completes the
 * result on the response passed by reference, and that result type is reported as 100 percent
 * progress.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Database;
using Telvovio.Wfl.Interface;
using System;
using System.Threading;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
	public class GSpiServerMazaniMetadatAsyncTask : GAsyncTaskServer<GMazaniMetadatReguestDto, GSpiSimpleProgressDto, GResponseBaseDto>
	{
		public GSpiServerMazaniMetadatAsyncTask() : base(true, "mazaniMetadat")
		{
		}

		/// <inheritdoc />
		public override bool IsCancellable => true;

		/// <inheritdoc />
		protected override GResponseBaseDto RunAsync(GMazaniMetadatReguestDto data, GSpiSimpleProgressDto lastProgress)
		{
			// This check is outside the try, so a null request throws straight to the caller.
			if (data == null)
			{
				throw new GArgumentException(23900596);
			}

			try
			{
				GMazaniMetadat mazaniMetadat = new GMazaniMetadat();

				GResponseBaseDto responseBaseDto = mazaniMetadat.MazatMetadata(data);

				CancellationToken.Token.ThrowIfCancellationRequested();

				IGSpiCommon.GetResultMazaniMetadat(ref responseBaseDto);

				ReportProgress(100, IGWflCommon.GetTextVysledkuOperace(responseBaseDto.ResultInfo.Vysledek));
				return responseBaseDto;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
