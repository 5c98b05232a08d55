using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

using Telvovio.ControlsLogic.Interface;



namespace Telvovio.ControlsLogic.Server
{
#region Enumerators

#endregion

	public partial class GSpisulm : GAppLogic, IGSpisulm, ELDENIAServerGenerator482
	{
#region Custom code

#endregion Custom code

		#region ELDENIA code - nemodifikovat

		//
		// Generovano z SPOJENCE <792F9EB1-F8EF-416e-951A-0812ED557288>, VERZE <470.54.0.88>
		//
		// TADY NIC NEMODIFIKOVAT. ZMENY JSOU OKAMZITE PREPSANY. NAHRADY ZA FCE JSOU V PARTIAL CLASS.
		//
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		GSpisulmDataSet.SeznamDataTable IGSpisulm.GetData(GFilter<FilterSpisulm>[] filters)
		{
			return GetData(filters, true);
		}


		/// <summary>
		/// Vrati data (Select)
		/// </summary>
		/// <param name="newTransaction">Uzaviranim transakce se spojeni do databaze automaticky odpoji. Pokud je metoda volana jako soucast delsi logiky je mozne volat s parametrem newTransaction==false.
		///  Pokud je metoda volana jako prima z aplikace je treba volat s parametrem newTransaction==true. Vsechny metody by mely spravne reagovat na parametr newTransaction,
		///  nejen metody typu GetData ;-) </param>
		/// <param name="filters">Postupne se v kazde polozce pole filtruji data podle filteru dane polozky. Pri <c>null</c> se filtr nepouzije.</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		public GSpisulmDataSet.SeznamDataTable GetData(GFilter<FilterSpisulm>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				// rethrow all GExceptions
				throw;
			}
			catch (System.Exception E)
			{
				// all unexpected exc must be wrapped by GException
				throw GetUnexpectedException(E);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion
	}

}
