using System;

using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/*{{ELDENIA_BODY_EMBEDDED(13010, GWflsidx/EmbeddedCode_Server/UsingsClassDeclaration/GWflsidx, 0)}}*/
	public class GWflsidx : GWflCommon, ELDENIAServerGenerator482, IGWflsidx
	{
		
	/*{{ELDENIA_BODY(50329, 13010, GWflsidx/peStavIndexovani)}}*/
		#region StavIndexovani

		/// <summary>
		/// Poskytne aktuální stav indexovacího procesu stromového systému úloh pro doplnění do dokumentových indexů.<br/>
		/// <br/>
		/// </summary>
		/// <param name='typAkt'>Typ indexovaného vypočteného atributu.<br/>
		/// </param>
		/// <param name='datZmena'>Datum vytvoření aktuálního záznamu.<br/>
		/// </param>
		/// <param name='datAkt'>Datum posledního více-transakčního indexačího běhu dat pro aktuální atribut; <br/>
		/// pokud se index vytvořil v rámci transakce zadané uživatelskou akcí, potom hodnota atributu je &lt; 1.7.1900.<br/>
		/// </param>
		GInt16 IGWflsidx.StavIndexovani(GInt16 typAkt, out GDateTime datZmena, out GDateTime datAkt)
		{
			// The interface entry point always runs in its own transaction.
			return StavIndexovani(typAkt, out datZmena, out datAkt, newTransaction: true);
		}

			
		/// <summary>
		/// Poskytne aktuální stav indexovacího procesu stromového systému úloh pro doplnění do dokumentových indexů.<br/>
		/// <br/>
		/// </summary>
		/// <param name='typAkt'>Typ indexovaného vypočteného atributu.<br/>
		/// </param>
		/// <param name='datZmena'>Datum vytvoření aktuálního záznamu.<br/>
		/// </param>
		/// <param name='datAkt'>Datum posledního více-transakčního indexačího běhu dat pro aktuální atribut; <br/>
		/// pokud se index vytvořil v rámci transakce zadané uživatelskou akcí, potom hodnota atributu je &lt; 1.7.1900.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public GInt16 StavIndexovani(GInt16 typAkt, out GDateTime datZmena, out GDateTime datAkt, bool newTransaction = false)
		{
			try
			{
				// The context is re-initialised only for an own transaction, and the finally block
				// then disconnects under the same condition. The two must stay paired.
				if (newTransaction) ReinitServerContext();
				
				// GException subtypes pass through unchanged. Anything else is wrapped as an
				// unexpected error.
				return Trans_StavIndexovani(typAkt, out datZmena, out datAkt);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50332, 13010, GWflsidx/peNaplnIndexZWflSsl)}}*/
		#region NaplnIndexZWflSsl

		/// <summary>
		/// Metoda provede doplnění rozšířeného textového indexu IXS_FTX z indexu IXSURF v době od dne <paramref name='datumOd'/> do dne <paramref name='datumDo'/>.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.NaplnIndexZWflSsl"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		public void NaplnIndexZWflSsl(GDateTime datumOd, GDateTime datumDo)
		{
			NaplnIndexZWflSsl(datumOd, datumDo, newTransaction: true);
		}

			
		/// <summary>
		/// Metoda provede doplnění rozšířeného textového indexu IXS_FTX z indexu IXSURF v době od dne <paramref name='datumOd'/> do dne <paramref name='datumDo'/>.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.NaplnIndexZWflSsl"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		/// <param name='datumOd'>Datum, od kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='datumDo'>Datum, do kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void NaplnIndexZWflSsl(GDateTime datumOd, GDateTime datumDo, bool newTransaction)
		{
			// The arguments are checked before any context is opened, so a bad argument never
			// leaves a connection to clean up.
			if (datumOd == null || datumOd.IsNull)
				throw new GArgumentNullException(23401793, "datumOd");
				
			if (datumDo == null || datumDo.IsNull)
				throw new GArgumentNullException(23401794, "datumDo");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_wfl proc = new gspg_gin_ftx_wfl(Database);
			
			try
			{
				// The flag 1/0 tells the stored procedure whether it owns the transaction. It must
				// match newTransaction, which also decides the reinit and the disconnect.
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), datumOd, datumDo);
				proc.Execute();
				// The property index is filled only on databases at version 386.5.42 or above. It
				// runs with newTransaction false, so it shares this transaction and connection
				// instead of reopening and disconnecting them mid-call. Its exceptions also pass
				// through the catch clauses below.
				if (ServerContext.TestMinDbVersion(386, 5, 42))
				{
					NaplnIndexZWflVlastnosti(datumOd, datumDo, false);
				}
			}
			catch (GFatalSplException e)
			{
				// The procedure's local error text becomes the inner message, and the fatal error
				// carries both dates for the user message.
				throw new GWflServerException(23401795, 23421239, new Exception(proc.o_lok_err.Trimmed, e), datumOd.ToString(), datumDo.ToString());
			}
			catch (GNonFatalSplException e)
			{
				// A non-fatal procedure error keeps the procedure's user text so the caller can
				// show it.
				throw new GNonFatalException(23401796, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401797, 23421239, e, datumOd.ToString(), datumDo.ToString());
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50334, 13010, GWflsidx/peNaplnIndexZWflVlastnosti)}}*/
		#region NaplnIndexZWflVlastnosti

		/// <summary>
		/// Metoda pro vyvolání SPL proc - GIN_FTX_WFLVLA. Dělá to samé, co <see cref="VlozSlovoDoIndexu"/> / <see cref="VlozTextDoIndexu"/>, ale se slovy z vlastností životních situací.
		/// </summary>
		/// <param name="datumOd">Od kdy se mají doplnit vlastnosti slov z textového indexu</param>
		/// <param name="datumDo">Do kdy se mají doplnit vlastnosti slov z textového indexu</param>
		/// <param name="newTransaction">Jestli volat SPL procedure v nové transakci, nebo v transakci uživatele</param>
		public void NaplnIndexZWflVlastnosti(GDateTime datumOd, GDateTime datumDo, bool newTransaction)
		{
			// The configuration value is read before the argument checks, and an empty string is
			// used when the parameter is not set. It is passed to the procedure as the language
			// selector.
			GString ixuLang = (GString)Configuration.GetDatabaseParameter("gin_vlaftx_vyb", "");
			
			if (datumOd == null || datumOd.IsNull)
				throw new GArgumentNullException(21900709, "datumOd");
				
			if (datumDo == null || datumDo.IsNull)
				throw new GArgumentNullException(21900705, "datumDo");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_wflvla proc = new gspg_gin_ftx_wflvla(Database);
			
			try
			{
				// Same transaction flag rule as the other fill methods. The language value goes
				// before the dates.
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), ixuLang, datumOd, datumDo);
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				throw new GWflServerException(21900706, 23421239, new Exception(proc.o_lok_err.Trimmed, e), datumOd.ToString(), datumDo.ToString());
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(21900707, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900708, 23421239, e, datumOd.ToString(), datumDo.ToString());
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50336, 13010, GWflsidx/peNaplnIndexZWfldpoz)}}*/
		#region NaplnIndexZWfldpoz

		/// <summary>
		/// Metoda provede doplnění rozšířeného textového indexu dokumentů IXP_FTX z indexu IXSURF v době od dne <paramref name='datumOd'/> do dne <paramref name='datumDo'/>.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.NaplnIndexZWfldpoz"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		public void NaplnIndexZWfldpoz(GDateTime datumOd, GDateTime datumDo)
		{
			NaplnIndexZWfldpoz(datumOd, datumDo, newTransaction: true);
		}

			
		/// <summary>
		/// Metoda provede doplnění rozšířeného textového indexu dokumentů IXP_FTX z indexu IXSURF v době od dne <paramref name='datumOd'/> do dne <paramref name='datumDo'/>.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.NaplnIndexZWfldpoz"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		/// <param name='datumOd'>Datum, od kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='datumDo'>Datum, do kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void NaplnIndexZWfldpoz(GDateTime datumOd, GDateTime datumDo, bool newTransaction)
		{
			if (datumOd == null || datumOd.IsNull)
				throw new GArgumentNullException(23401811, "datumOd");
				
			if (datumDo == null || datumDo.IsNull)
				throw new GArgumentNullException(23401813, "datumDo");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_wflpoz proc = new gspg_gin_ftx_wflpoz(Database);
			
			try
			{
				// Unlike the WFL fill, errors here carry no dates in the message.
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), datumOd, datumDo);
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				throw new GWflServerException(23401814, 23421248, new Exception(proc.o_lok_err.Trimmed, e));
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(23401815, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401816, 23421248, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50368, 13010, GWflsidx/peNaplnIndexZUsn)}}*/
		#region NaplnIndexZUsn

		/// <summary>
		/// Metoda provede doplnění rozšířeného textového indexu usnesení IXP_FTX z indexu IXSURF v době od dne <paramref name='datumOd'/> do dne <paramref name='datumDo'/>.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.NaplnIndexZUsn"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		/// <param name='datumOd'>Datum, od kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='datumDo'>Datum, do kdy se má index doplňovat.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void NaplnIndexZUsn(GDateTime datumOd, GDateTime datumDo, bool newTransaction)
		{
			if (datumOd == null || datumOd.IsNull)
				throw new GArgumentNullException(23402029, "datumOd");
				
			if (datumDo == null || datumDo.IsNull)
				throw new GArgumentNullException(23402030, "datumDo");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_usn proc = new gspg_gin_ftx_usn(Database);
			
			try
			{
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), datumOd, datumDo);
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				// The fatal case uses a different user message number from the generic catch
				// below.
				throw new GWflServerException(23402026, 23421316, new Exception(proc.o_lok_err.Trimmed, e));
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(23402027, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23402028, 23421248, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50370, 13010, GWflsidx/peVlozTextDoIndexu)}}*/
		#region VlozTextDoIndexu

		/// <summary>
		/// Metoda provede vložení celého textu <paramref name='text'/> do rozšířeného textového indexu s identifikátorem <paramref name='ixp'/>.<br/>
		/// Pokud text v indexu již existuje, vrátí chybu.<br/>
		/// Pokud je parametr <paramref name='newTransaction'/> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		public void VlozTextDoIndexu(GString ixp, GInt16 typSloupce, GString text)
		{
			VlozTextDoIndexu(ixp, typSloupce, text, newTransaction: true);
		}

			
		/// <summary>
		/// Metoda provede vložení celého textu <paramref name='text'/> do rozšířeného textového indexu s identifikátorem <paramref name='ixp'/>.<br/>
		/// Pokud text v indexu již existuje, vrátí chybu.<br/>
		/// Pokud je parametr <paramref name='newTransaction'/> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		/// <param name='ixp'>Index, který bude nově doplněn do tabulky rozšířených textových indexů (IXP).<br/>
		/// </param>
		/// <param name='text'>Text, který bude doplněn do tabulky textů (TEXT) do sloupce směrem dolů, pokud je jeho délka větší než 255 znaků.<br/>
		/// </param>
		/// <param name='typSloupce'>Typ identifikující diakritickou úroveň sloupce tabulky WFLTFTS, do kterého text <paramref name='text'/> zapisujeme.<br/>
		/// Možné hodnoty jsou IGWflsidx.TYP_PLNY nebo IGWflsidx.TYP_BEZ_DIA.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void VlozTextDoIndexu(GString ixp, GInt16 typSloupce, GString text, bool newTransaction)
		{
			// ixp must be non-empty. text only has to be non-null, so an empty text is passed on
			// to the procedure.
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401799, "ixp");
				
			if (text == null)
				throw new GArgumentNullException(23401800, "text");
				
			if (typSloupce == null || typSloupce.IsNull)
				throw new GArgumentNullException(23401733, "typSloupce");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_addt proc = new gspg_gin_ftx_addt(Database);
			
			try
			{
				// The last argument is always 1 in this method.
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), ixp, text, typSloupce, new GInt16(1));
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				// Both the text and the index id are included in the error message, so a long text
				// makes a long message.
				throw new GWflServerException(23401734, 23421234, new Exception(proc.o_lok_err.Trimmed, e), text.BaseValueTrimmed, ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(23401735, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401736, 23421234, e, text.BaseValueTrimmed, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50372, 13010, GWflsidx/peVlozSlovoDoIndexu)}}*/
		#region VlozSlovoDoIndexu

		/// <summary>
		/// Metoda vloží jedno slovo <paramref name='slovo'/> do rozšířeného textového indexu s jednoznačným identifikátorem <paramref name='ixp'/>.<br/>
		/// Předpokládá předzpracování.<br/>
		/// Pokud je parametr <see cref="IGWflsidx.VlozSlovoDoIndexu#4"> newTransaction </see> nastaven na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// </summary>
		/// <param name='ixp'>Index, který bude nově doplněn do tabulky rozšířených textových indexů (IXP).<br/>
		/// </param>
		/// <param name='typSloupce'>Typ identifikující diakritickou úroveň sloupce tabulky <see cref="VlozSlovoDoIndexu#4"> WFLTFTW </see>, do kterého text <paramref name='slovo'/> zapisujeme<br/>
		/// Možné hodnoty jsou <see cref="IGWflsidx.TYP_PLNY"> IGWflsidx.TYP_PLNY </see> nebo <see cref="IGWflsidx.TYP_BEZ_DIA"> IGWflsidx.TYP_BEZ_DIA </see>.<br/>
		/// </param>
		/// <param name='slovo'>Zpracovávané slovo.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void VlozSlovoDoIndexu(GString ixp, GInt16 typSloupce, GString slovo, bool newTransaction)
		{
			// As in VlozTextDoIndexu, an empty word is allowed and only null is rejected.
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401731, "ixp");
				
			if (slovo == null)
				throw new GArgumentNullException(23401732, "slovo");
				
			if (typSloupce == null || typSloupce.IsNull)
				throw new GArgumentNullException(23401801, "typSloupce");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_addw proc = new gspg_gin_ftx_addw(Database);
			
			try
			{
				// The procedure gets both the word prepared by UpravSlovoProIndex and the word as
				// given.
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), ixp, GWflsidxPrevadec.UpravSlovoProIndex(slovo), slovo, typSloupce);
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				throw new GWflServerException(23401738, 23421235, new Exception(proc.o_lok_err.Trimmed, e), slovo.BaseValueTrimmed, ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(23401740, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401741, 23421235, e, slovo.BaseValueTrimmed, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50983, 13010, GWflsidx/pePridejProfilWflDoIndexu)}}*/
		#region PridejProfilWflDoIndexu

		/// <summary>
		/// Metoda provede doplnění indexu <b>IXSURF</b> o zadaný <paramref name='typAg'/>.<br/>
		/// Pokud je nastaven <paramref name='newTransaction'/> na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// </summary>
		public void PridejProfilWflDoIndexu(GInt16 typAg)
		{
			PridejProfilWflDoIndexu(typAg, newTransaction: true);
		}

			
		/// <summary>
		/// Metoda provede doplnění indexu <b>IXSURF</b> o zadaný <paramref name='typAg'/>.<br/>
		/// Pokud je nastaven <paramref name='newTransaction'/> na <b>true</b>, je otevřena nová transakce, v opačném případě je provedena v rámci aktuální transakce klienta.<br/>
		/// </summary>
		/// <param name='typAg'>Typ agenda, který bude na indexu přidán.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public void PridejProfilWflDoIndexu(GInt16 typAg, bool newTransaction)
		{
			// typAg is the only input. The transaction rules are the same as for the fill methods.
			if (typAg == null || typAg.IsNull)
				throw new GArgumentNullException(26230053, "typAg");
				
			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			gspg_gin_ftx_inc proc = new gspg_gin_ftx_inc(Database);
			
			try
			{
				proc.SetInParams(SessionInfo.LogPorCislo, newTransaction? new GInt16(1) : new GInt16(0), typAg);
				proc.Execute();
			}
			catch (GFatalSplException e)
			{
				throw new GWflServerException(26230054, 26235024, new Exception(proc.o_lok_err.Trimmed, e));
			}
			catch (GNonFatalSplException e)
			{
				throw new GNonFatalException(26230055, 23400000, new Exception(proc.o_lok_err.Trimmed, e), e.UserErrorText);
			}
			catch (Exception e)
			{
				throw new GWflServerException(26230056, 26235024, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
	/*{{ELDENIA_METHODDECL(50329, 13010, Trans_StavIndexovani, false, false, false, false, 50329)}}*/
		#region Trans_StavIndexovani
		private GInt16 Trans_StavIndexovani(GInt16 typAkt, out GDateTime datZmena, out GDateTime datAkt)
		{

			/*{{ELDENIA_CODE_EMBEDDED(13010, GWflsidx/peStavIndexovani, Trans_StavIndexovani/Body/*, 1049)}}*/

			GInt16 s_trans = new GInt16(-1, isNull: true);
			// s_trans starts as null, so when no row matches typAkt the result is null and both
			// dates stay at their defaults.
			datZmena = new GDateTime();
			datAkt = new GDateTime();
			// typAkt is bound to the placeholder rather than pasted into the SQL text.
			Database.SQL.SelectImmediate(" SELECT s_trans, dat_zmena, dat_akt " + 
				" FROM vas.wflsdak" + 
				" WHERE typ_akt = ?", new IGDbType[]{typAkt}, new IGDbType[]{s_trans,datZmena,datAkt});			
			return s_trans;
		}
		#endregion
		
		#region IGWflsidx_Metody
		/// <inheritdoc />
		public GInt16 StavIndexovani(GInt16 typAkt, out GDateTime datZmena, out GDateTime datAkt)
		{
			// The public overload without the flag also opens its own transaction.
			return StavIndexovani(typAkt, out datZmena, out datAkt, newTransaction: true);
		}
		#endregion
	}
}
