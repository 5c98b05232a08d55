using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Server
{
#region Enumerators

#endregion

	public class GSpictsp : GAppLogic, IGSpictsp, ELDENIAServerGenerator482
	{
/// <summary>  
/// Vrati data (Select)
/// </summary>
	/// <param name="filters">Postupne se v kazde polozce pole filtruji data podle filteru dane polozky. Pri <c>null</c> se filtr nepouzije.</param>
		public GSpictspDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSpictsp>[] filters)
		{
			return ApplyClientFilter<FilterSpictsp, GSpictspDataSet.SeznamDataTable>(GetDataCached(), filters);
		}


		/// <summary>  
		/// Vrati data z cache
		/// </summary>
		protected virtual GSpictspDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if (ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT typ_spi, typ_spi_txt, k_v, typ_spi_rsx FROM vas.spictsp";
			else
				sql = "SELECT typ_spi, typ_spi_txt, k_v FROM vas.spictsp";
			return FillDataTableCached<GSpictspDataSet.SeznamDataTable>("spictsp", sql);
		}


#region Custom code

#endregion Custom code

		#region ELDENIA code - nemodifikovat

		//
		// Generovano z SPOJENCE <EB5F03DD-0E7C-434d-A835-0E3BF56FD9F5>, VERZE <470.53.0.87>
		//
		// TADY NIC NEMODIFIKOVAT. ZMENY JSOU OKAMZITE PREPSANY. NAHRADY ZA FCE JSOU V PARTIAL CLASS.
		//
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GSpictspDataSet.SeznamDataTable IGSpictsp.GetData(GFilter<FilterSpictsp>[] filters)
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
		public GSpictspDataSet.SeznamDataTable GetData(GFilter<FilterSpictsp>[] filters, bool newTransaction = false)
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
