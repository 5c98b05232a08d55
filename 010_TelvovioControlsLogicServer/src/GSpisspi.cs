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

	public partial class GSpisspi : GAppLogic, IGSpisspi, ELDENIAServerGenerator482
	{
#region Custom code

#endregion Custom code

		#region ELDENIA code - nemodifikovat

		//
		// Generovano z SPOJENCE <9E0C484E-DBF4-4f3c-9ED6-FF4B76D1C700>, VERZE <470.54.0.88>
		//
		// TADY NIC NEMODIFIKOVAT. ZMENY JSOU OKAMZITE PREPSANY. NAHRADY ZA FCE JSOU V PARTIAL CLASS.
		//
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GSpisspiDataSet.SeznamDataTable IGSpisspi.GetData(GFilter<FilterSpisspi>[] filters)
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
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GSpisspiDataSet.SeznamDataTable GetData(GFilter<FilterSpisspi>[] filters, bool newTransaction = false)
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
