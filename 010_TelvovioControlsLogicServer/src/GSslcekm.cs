using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Logika tabulky: sslcekm
	/// </summary>
	public partial class GSslcekm : GAppLogic, IGSslcekm, ELDENIAServerGenerator482
	{
		private const string TABLE_NAME = "sslcekm";

		#region Custom code

		#endregion Custom code

		#region ELDENIA code (not modify)

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IList<GSslcekmDto> IGSslcekm.GetData(GFilter<FilterSslcekm>[] filters) {
			return GetData(filters, true);
		}


		/// <summary>
		/// Vrati data (Select)
		/// </summary>
		/// <param name="newTransaction">Pokud je metoda volana jako prima z aplikace je treba volat s parametrem newTransaction=true</param>
		/// <param name="filters">Postupne se v kazde polozce pole filtruji data podle filteru dane polozky. Pri <c>null</c> se filtr nepouzije.</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public IList<GSslcekmDto> GetData(GFilter<FilterSslcekm>[] filters, bool newTransaction = false) {
			try
			{
				if (newTransaction)
					// Musime to tady zavolat explicitne
					// - kdysby to mel delat WCF framework, tak se to provede pozdeji, az podle atributu volane funkce. Ale my v ni potrebujeme databazi ziskat uz tady.
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				// rethrow all GExceptions
				throw;
			}
			catch (Exception E)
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

		#endregion ELDENIA code
	}

	/// <summary>
	/// Select nad tabulkou sslcekm.
	/// </summary>
	public partial class GSslcekm
	{
		/// <summary>
		/// Select.
		/// </summary>
		public IList<GSslcekmDto> Trans_GetData(params GFilter<FilterSslcekm>[] filters)
		{
			var alias = TABLE_NAME;
			return new GSelectBuilder<GSslcekmDto>()
				.AddAll(alias)
				.FromDtoTable(alias)
				.Where(VytvorWhere(alias, filters))
				.Execute<GSslcekmDto>(Database);
		}
	}
}
