namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Třída slouží pro jednorázové získání dat čtecím filtrem v rámci jedné aplikační logiky.<br></br>
	/// Lze použít jak pro GReaderSslcpfy, GReaderSslcpfyQ, tak pro další čtecí filtry, které jsou napojeny na číselník.<br></br>
	/// Tato třída se oproti GReaderSslcpfyQ liší pouze abstrakcí s ohledem na použití v aplikačních logikách.
	/// </summary>
	public class GReaderSslcpfy : Telvovio.General.ApplicationServer.GAppLogic, Adm.Interface.IGReaderSslcpfy
	{
		/// <summary>
		/// Konstruktor ničeho zásadního neprovádí;<br></br>
		/// všechny práce s databází probíhají až při načtení/vyčtení dat.
		/// </summary>
		public GReaderSslcpfy()	{}

		/// <summary>
		/// Konstruktor ničeho zásadního neprovádí;<br></br>
		/// všechny práce s databází probíhají až při načtení/vyčtení dat.
		/// </summary>
		/// <param name="parentServer">Aplikační logika, která si instancuje GReaderSslcpfy.</param>
		public GReaderSslcpfy(Telvovio.General.ApplicationServer.GAppLogic parentServer)
			: base(parentServer)
		{}

		/// <summary>
		/// Metoda vytvoří instanci třídy GReaderSslcpfy a načte z DB data s aplikací předaným filtrem.
		/// </summary>
		/// <param name="parentServer">aplikační logika, která si instancuje GReaderSslcpfy.</param>
		/// <returns>Klient s naplněnými daty.</returns>
		public static System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer)
		{
			// Uses the parent's context; an empty filter array is passed because there are no
			// filters to apply.
			GReaderSslcpfy server = new GReaderSslcpfy(parentServer);
			// newTransaction is false, so the context is not reinitialised and the connection is
			// not closed here; it stays under the parent's control.
			return server.GetData(new Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[0], false);
		}

		/// <summary>
		/// Metoda vytvoří instanci třídy GReaderSslcpfy a načte z DB data s aplikacním filtrem.
		/// </summary>
		/// <param name="parentServer">aplikacni logika, která si instancuje GReaderSslcpfy.</param>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>Klient s naplněnými daty.</returns>
		public static System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer, params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters)
		{
			// The new reader works inside the parent logic's context instead of a separate one.
			GReaderSslcpfy server = new GReaderSslcpfy(parentServer);
			// With false the parent keeps its connection, and the filters are applied only in
			// memory by Trans_GetData.
			return server.GetData(filters, false);
		}

		/// <summary>
		/// Metoda naÄ?te z DB data (na zakladnÄ? do ní  instancovaného) aplikaÄ?ního filtru. 
		/// </summary>
		/// <returns>Klient s naplněnými daty.</returns>
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> GetData()
		{
			// An empty array, not null, so the call behaves the same as a call with no filters.
			return GetData(new Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[0], false);
		}

		/// <summary>
		/// Metoda, ve které jsou prováděny transakční funkce na straně serveru. Tato metoda je povolána WSKLientem přes proxy.
		/// </summary>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>cs</returns>
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters)
		{
			// The columns added here and the order-by list below decide the shape and sort of
			// every cached row.
			Telvovio.General.ApplicationServer.GSelectBuilder selectBuilder = new Telvovio.General.ApplicationServer.GSelectBuilder<Telvovio.Adm.Interface.GReaderSslcpfyDto>()
            .Add("sslcpfy.priz_fyz", null, null, true)
			.AddRsx("sslcpfy.priz_fyz_txt", "sslcpfy.priz_fyz_rsx")
			.Add("sslcpfy.k_v")
			.Add("sslcpfy.k_s")
			.Add("sslcpfy.priz_fyz_rsx")
                .From("vas.sslcpfy sslcpfy");
			// The sort is fixed here, so any later filtering only removes rows and keeps this
			// order.
			selectBuilder.OrderBy("sslcpfy.priz_fyz_txt,sslcpfy.k_v,sslcpfy.k_s,sslcpfy.priz_fyz_rsx");
			
			// The cache key is the constant "sslcpfy" and does not depend on the filters, so every
			// caller shares one cached list whatever filters it passes.
			System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> data = base.FillDtoCached<Telvovio.Adm.Interface.GReaderSslcpfyDto>("sslcpfy", selectBuilder.ToString(), int.MaxValue);
			// Filters are applied after the cached list is loaded, so they only narrow the result
			// and never change what is stored in the cache.
			return base.ApplyClientFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.Adm.Interface.GReaderSslcpfyDto>(data, filters);
		}

		#region ImPL ifc Telvovio.Adm.Interface.IGReaderSslcpfy

		/// <summary>
		///Metoda provadi overeni a prenos argumentu. Metoda je volana pres WSKlienta.
		/// </summary>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>Naplněné DTO</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> Telvovio.Adm.Interface.IGReaderSslcpfy.GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters)
		{
			// Remote entry point; true starts a fresh server context and closes the connection
			// when the call ends.
			return GetData(filters, true);
		}

		/// <summary>
		/// Metoda provadi overeni a prenos argumentu. Metoda je volana lokalnim klientem.
		/// </summary>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <param name="newTransaction">Prebirano z WSKlienta.</param>
		/// <returns>Naplněné DTO</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslcpfyDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters, bool newTransaction = false)
		{
			try
			{
				// Only remote calls reinitialise the context; local callers keep the context they
				// already have.
				if (newTransaction)
				{
					base.ReinitServerContext();
				}

				
				return Trans_GetData(filters);
			}
			catch (Telvovio.General.GException)
			{
				// Exceptions that are already GException pass through unchanged so their codes are
				// kept.
				throw;
			}
			catch (global::System.Exception ex)
			{
				// Any other exception is wrapped, so callers only ever see GException-based errors
				// from this method.
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				// Runs after success or failure, but only for calls that opened their own context,
				// so a parent's connection is never closed here.
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion 
	} //GReaderSslcpfy
} //namespace Telvovio.Adm.Server
