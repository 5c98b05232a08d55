namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Třída slouží pro jednorázové získání dat čtecím filtrem v rámci jedné aplikační logiky.<br></br>
	/// Lze použít jak pro GReaderSslsden, GReaderSslsdenQ, tak pro další čtecí filtry, které jsou napojeny na číselník.<br></br>
	/// Tato třída se oproti GReaderSslsdenQ liší pouze abstrakcí s ohledem na použití v aplikačních logikách.
	/// </summary>
	public class GReaderSslsden : Telvovio.General.ApplicationServer.GAppLogic, Adm.Interface.IGReaderSslsden
	{
		/// <summary>
		/// Konstruktor ničeho zásadního neprovádí;<br></br>
		/// všechny práce s databází probíhají až při načtení/vyčtení dat.
		/// </summary>
		public GReaderSslsden()	{}

		/// <summary>
		/// Konstruktor ničeho zásadního neprovádí;<br></br>
		/// všechny práce s databází probíhají až při načtení/vyčtení dat.
		/// </summary>
		/// <param name="parentServer">Aplikační logika, která si instancuje GReaderSslsden.</param>
		public GReaderSslsden(Telvovio.General.ApplicationServer.GAppLogic parentServer)
			: base(parentServer)
		{}

		/// <summary>
		/// Metoda vytvoří instanci třídy GReaderSslsden a načte z DB data s aplikací předaným filtrem.
		/// </summary>
		/// <param name="parentServer">aplikační logika, která si instancuje GReaderSslsden.</param>
		/// <returns>Klient s naplněnými daty.</returns>
		public static System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer)
		{
			// Uses the parent's context; an empty filter array is passed because there are no
			// filters to apply.
			GReaderSslsden server = new GReaderSslsden(parentServer);
			// newTransaction is false, so the parent keeps its context and its connection stays
			// open.
			return server.GetData(new Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[0], false);
		}

		/// <summary>
		/// Metoda vytvoří instanci třídy GReaderSslsden a načte z DB data s aplikacním filtrem.
		/// </summary>
		/// <param name="parentServer">aplikacni logika, která si instancuje GReaderSslsden.</param>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>Klient s naplněnými daty.</returns>
		public static System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer, params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[] filters)
		{
			// The new reader works inside the parent logic's context instead of a separate one.
			GReaderSslsden server = new GReaderSslsden(parentServer);
			// With false the parent keeps its connection, and the filters are applied only in
			// memory.
			return server.GetData(filters, false);
		}

		/// <summary>
		/// Metoda naÄ?te z DB data (na zakladnÄ? do ní  instancovaného) aplikaÄ?ního filtru. 
		/// </summary>
		/// <returns>Klient s naplněnými daty.</returns>
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> GetData()
		{
			// An empty array, not null, so the call behaves the same as a call with no filters.
			return GetData(new Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[0], false);
		}

		/// <summary>
		/// Metoda, ve které jsou prováděny transakční funkce na straně serveru. Tato metoda je povolána WSKLientem přes proxy.
		/// </summary>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>cs</returns>
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[] filters)
		{
			// This list has three columns, unlike the other readers' five, and together with the
			// order-by it fixes what is cached.
			Telvovio.General.ApplicationServer.GSelectBuilder selectBuilder = new Telvovio.General.ApplicationServer.GSelectBuilder<Telvovio.Adm.Interface.GReaderSslsdenDto>()
            .Add("sslsden.sslden", null, null, true)
			.Add("sslsden.aktivita")
			.Add("sslsden.nazev")
                .From("vas.sslsden sslsden");
			selectBuilder.OrderBy("sslsden.sslden,sslsden.aktivita,sslsden.nazev");
			
			// The cache key is the constant "sslsden" and does not depend on the filters, so all
			// callers share one cached list.
			System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> data = base.FillDtoCached<Telvovio.Adm.Interface.GReaderSslsdenDto>("sslsden", selectBuilder.ToString(), int.MaxValue);
			// Filters only narrow the cached rows for this call and never change what is stored in
			// the cache.
			return base.ApplyClientFilter<Telvovio.Adm.Interface.GReaderFilterSslsden, Telvovio.Adm.Interface.GReaderSslsdenDto>(data, filters);
		}

		#region ImPL ifc Telvovio.Adm.Interface.IGReaderSslsden

		/// <summary>
		///Metoda provadi overeni a prenos argumentu. Metoda je volana pres WSKlienta.
		/// </summary>
		/// <param name="filters">Předané aplikační filtry.</param>
		/// <returns>Naplněné DTO</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> Telvovio.Adm.Interface.IGReaderSslsden.GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[] filters)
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
		public System.Collections.Generic.List<Telvovio.Adm.Interface.GReaderSslsdenDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSslsden>[] filters, bool newTransaction = false)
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
				// GException passes through unchanged so its error details are kept.
				throw;
			}
			catch (global::System.Exception ex)
			{
				// Any other exception is wrapped, so callers only ever see GException-based
				// errors.
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				// Runs after success or failure, but only when this call opened its own context.
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion 
	} //GReaderSslsden
} //namespace Telvovio.Adm.Server
