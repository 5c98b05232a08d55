using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Třída implementující načítání dat do komponenty-smyčky.
	/// </summary>
	public class GReaderSslcpdt : GAppLogic, IGReaderSslcpdt
	{
		/// <summary>
		///	Výchozí konstruktor
		/// </summary>
		public GReaderSslcpdt() { }


		/// <summary>
		///	Konstruktor s otcovskou aplikační logikou
		/// </summary>
		/// <param name="parentServer">Otcovská aplikační logika</param>
		public GReaderSslcpdt(GAppLogic parentServer) : base(parentServer) { }



		/// <summary>
		/// Vrací data bez filtru v rámci otcovské aplikační logiky.
		/// </summary>
		/// <param name="parentServer">Otcovská aplikační logika</param>
		/// <returns>Načtená data</returns>
		public static List<GReaderSslcpdtDto> GetData(GAppLogic parentServer)
		{
			GReaderSslcpdt gClass = new GReaderSslcpdt(parentServer);
			return gClass.GetData(new GFilter<GReaderFilterSslcpdt>[0]);
		}

		/// <summary>
		/// Vrací filtrovaná data v rámci otcovské aplikační logiky.
		/// </summary>
		/// <param name="parentServer">Otcovská aplikační logika</param>
		/// <param name="filters">Postupně se v každé položce pole filtrují data podle filteru dané položky. Při <c>null</c> se filtr nepoužije. </param>
		/// <returns>Načtená data</returns>
		public static List<GReaderSslcpdtDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterSslcpdt>[] filters)
		{
			GReaderSslcpdt gClass = new GReaderSslcpdt(parentServer);
			return gClass.GetData(filters);
		}


		/// <summary>
		/// Vrací data bez filtru.
		/// </summary>
		/// <returns>Načtená data</returns>
		public List<GReaderSslcpdtDto> GetData()
		{
			return GetData(new GFilter<GReaderFilterSslcpdt>[0]);
		}

		/// <summary>
		/// Transakční volání
		/// </summary>
		/// <param name="filters">Postupně se v každé položce pole filtrují data podle filteru dané položky. Při <c>null</c> se filtr nepoužije. </param>
		/// <returns></returns>
		public List<GReaderSslcpdtDto> Trans_GetData(params GFilter<GReaderFilterSslcpdt>[] filters)
		{
			GSelectBuilder selectBuilder = new GSelectBuilder<GReaderSslcpdtDto>()
				.Add("sslcpdt.priz_den_ts", null, null, true)
				.Add("sslcpdt.priz_den_ts_txt")
				.Add("sslcpdt.k_v")
				.Add("sslcpdt.k_s")
				.From("vas.sslcpdt sslcpdt");

			selectBuilder.OrderBy("sslcpdt.priz_den_ts_txt");

			List<GReaderSslcpdtDto> data = FillDtoCached<GReaderSslcpdtDto>("sslcpdt", selectBuilder.ToString(), int.MaxValue);
			return ApplyClientFilter<GReaderFilterSslcpdt, GReaderSslcpdtDto>(data, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderSslcpdtDto> IGReaderSslcpdt.GetData(GFilter<GReaderFilterSslcpdt>[] filters)
		{
			return GetData(filters, true);
		}

		/// <summary>
		/// Vrati data (Select)
		/// </summary>
		/// <param name="filters">Postupně se v každé položce pole filtrují data podle filteru dané položky. Při <c>null</c> se filtr nepoužije. </param>
		/// <param name="newTransaction">Pokud je metoda volana jako prima z aplikace je treba volat s parametrem newTransaction=true</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderSslcpdtDto> GetData(GFilter<GReaderFilterSslcpdt>[] filters, bool newTransaction = false)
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
	}
}
