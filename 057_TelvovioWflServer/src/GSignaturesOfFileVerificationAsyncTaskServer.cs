/*
 * Verifies a file's signatures as a cancellable, non-persistent async task, and turns any
 * exception into a single unsigned result item carrying the exception message.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Wfl.Server
{
	public class GSignaturesOfFileVerificationAsyncTaskServer : GAsyncTaskServer<GWflSignVerifyConfig, IGWflOverInfo>
	{
		public override bool IsCancellable => true;

		public GSignaturesOfFileVerificationAsyncTaskServer()
			: base(isPersistent: false)
		{
		}

		protected override IGWflOverInfo RunAsync(GWflSignVerifyConfig data, GAsyncProgressDto lastProgress)
		{
			try
			{
				return new GWflSecurity().VerifySignaturesOfFile(data);
			}
			catch (Exception ex)
			{
				// The failure is returned as data instead of rethrown, so the caller always
				// receives a result.
				GWflOverInfoItem item = new GWflOverInfoItem
				{
					IsSigned = false,
					Status = ex.Message
				};
				return new GWflOverInfo
				{
					Signatures = {
						item
					}
				};
			}
		}
	}
}
