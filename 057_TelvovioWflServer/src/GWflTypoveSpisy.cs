/*
 * Runs one stored procedure for a given mode and rolls back and wraps the error if it fails. On
 * success it reports the procedure's part count both as the return value and as text in
 * ResultInfo.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	public class GWflTypoveSpisy : GAppLogic, ELDENIAServerGenerator482
	{
		public string ResultInfo { get; set; }="";

		public GInt32 UzavriDilyKterymUplynuloCasoveObdobi(GInt16 mod, bool newTransaction)
		{
			// Cleared first, so a failed call leaves no text from an earlier run.
			ResultInfo="";

			if (mod == null || mod.IsNull)
				throw new GArgumentNullException(21900842, "mod");

			if (newTransaction)
				ReinitServerContext();

			gspg_ssltsd_aut command = new gspg_ssltsd_aut(Database);
			try
			{
				command.SetInParams(
						   SessionInfo.LogPorCislo,
						   ComMode(newTransaction),
						   mod
						);
				command.Execute();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				// The procedure's trimmed o_lok_err text becomes the inner exception's message,
				// and mod is given as the message argument.
				throw new GWflServerException(21900839, 21900149, new Exception((string)command.o_lok_err.Trimmed, splEx), new string[] {mod.ToString()});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(21900840, 23400000, new Exception((string)command.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(21900841, 21900149, exc, new string[] { mod.ToString() });
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			// For example, an o_pocet_dilu of 3 gives the fixed prefix followed by 3.
			this.ResultInfo = "Počet uzavřených dílů: " + command.o_pocet_dilu;
			return command.o_pocet_dilu;
		}
	}
}
