/*
 * Runs a scheduled event action. When the event passes the age check, it reads the Rezim parameter
 * and has a GWflTypoveSpisy server run its closing procedure in its own transaction. It then logs
 * the text the server returns, and any failure is rethrown as a GException.
 */
using System;
using System.Collections;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using Telvovio.Services.EventProcessorInterface;

namespace Telvovio.Wfl.Server
{
	public class GTypoveSpisyEventActionProvider : GEventActionProvider
	{
		#region Private properties

		private static Assembly ThisAssembly
		{
			get { return typeof(GTypoveSpisyEventActionProvider).Assembly; }
		}
		#endregion Private properties

		public GTypoveSpisyEventActionProvider(int eventId, string eventTypeId,  DateTime eventArised, Hashtable eventParameters, string actionTypeId, Hashtable actionParameters, IGProcessorOrder processorOrder)
			: base(eventId, eventTypeId, eventArised, eventParameters, actionTypeId, actionParameters, processorOrder)
		{
		}

		public override void Run()
		{
			try
			{
				// When the age check fails, the action does nothing and logs nothing.
				if (CheckEventAge())
				{
					int rezim = this.GetParameter("Rezim", 0);

					GWflTypoveSpisy srvTypoveSpisy = CreateServer<GWflTypoveSpisy>();
					
					// Passing true makes the server reinitialize its own context and disconnect it
					// again when done.
					srvTypoveSpisy.UzavriDilyKterymUplynuloCasoveObdobi((GInt16)rezim, true);
					// ResultInfo is read only after the call returns, so it holds the text of this
					// run.
					this.WriteToLog(GResources.GetResourceText(ThisAssembly, 21900150, this.EventId, this.ActionTypeId, srvTypoveSpisy.ResultInfo));
				}
			}
			catch (Exception exc)
			{
				throw new GException(21900843, 31956116, ThisAssembly, exc);
			}
		}
	}
}
