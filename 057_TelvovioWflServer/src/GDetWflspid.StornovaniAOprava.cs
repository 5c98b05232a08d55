using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;



namespace Telvovio.Wfl.Server
{
	public partial class GDetWflspid : GWflsixp, ELDENIAServerGenerator482, IGDetWflspid
	{
		/// <summary>
		/// Metoda se používá pří hromadném příjmání dokumentů. Pokud dokument (pisemnost)
		/// nebyl dosud přijat, je přijat a převzat na zadanou spisovou službu a spisový uzel.
		/// Pokud byl pisemnost dříve přijata, jsou informace o převzetí aktualizovány.
		/// </summary>
		/// <param name="ixpDatZmenaArr">Seznam dvojic: ixp pisemnosty, datum a čas poslední známé změny záznamu v IS WorkFlow</param>
		/// <param name="_ixsSuOd">Spisová služba, ze které se pisemnost předává (předáníSPS)</param>
		/// <param name="ixsFunOd">Spisový uzel na spisové službě, ze které se pisemnost předává (předáníSPS)</param>
		/// <param name="cilStavRedist">Cílový stav WFL</param>
		/// <param name="typAut">Typ autorizace převzetí</param>
		/// <param name="newTransaction">Zahajuje a ukončuje novou serverovou transakci.</param>
		public IGGroupResult PrevzetiPripravenychPridelenychSsl(GWflIxpDatZmena[] ixpDatZmenaArr,
			GString _ixsSuOd, GString ixsFunOd, short cilStavRedist, GInt16 typAut, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();
			GGroupResult results = new GGroupResult();
			try
			{
				GSsltixp ssltixp = new GSsltixp();
				// This is the session's list of documents that already have a bulk action running;
				// it is read once before the loop and is not refreshed for each document.
				GSsltixpDataSet.SsltixpDataTable sstixpTable = ssltixp.SeznamDokumentuProHromadneAkce(SessionInfo.LogPorCislo, false);
				foreach (GWflIxpDatZmena itemWithDate in ixpDatZmenaArr)
				{
					try
					{
						//kontrola na aktuálně prováděný převzetí/směrování dokumentu
						if (sstixpTable.Count > 0 && (((DataTable)sstixpTable).Select(String.Format("ixp = '{0}'", (itemWithDate.Ixp.BaseValueTrimmed ?? "").Replace("'", "''")))).Length > 0)
						{
							// A document that already has a row in the session's temporary table
							// is left alone and gets an error item, so two bulk actions never work
							// on the same ixp at once.
							results.Add(new GGroupResultItem(itemWithDate.Ixp, (GString)"S tímto dokumentem je v současné době prováděna jiná akce."));
						}
						else
						{
							//prozatimní zapsání
							ssltixp.PridejIxp(itemWithDate.Ixp, itemWithDate.DatZmena, itemWithDate.PrizSpis
								, itemWithDate.StavPis, itemWithDate.TypAg, new GInt16(1), true);
							// An item with no error is added for now; it is overwritten further
							// down if the bulk procedure marks this ixp as failed.
							results.Add(new GGroupResultItem(itemWithDate.Ixp));
						}
					}
					catch (GNonFatalException ex)
					{
						// A non-fatal error rolls back only the current document's work and
						// records its message; the loop then goes on with the next document.
						Database.Rollback();
						results.Add(new GGroupResultItem(itemWithDate.Ixp, ex.ShortMessage));
					}
					catch (Exception x)
					{
						Database.Rollback();
						// Any other exception ends the whole loop, and the outer catch wraps it as
						// a non-fatal exception.
						throw x;
					}
				}
				try
				{
					// The server context is reset before the bulk call so that it runs on a fresh
					// context after the per-document writes and any rollbacks in the loop above.
					ReinitServerContext();
					// Every document written into the temporary table above is taken over by this
					// single call on the nested overload with newTransaction false; the commit
					// below covers the whole batch.
					this.PrevzetiPripravenychPridelenychSsl(
						SessionInfo.LogPorCislo
						, new GInt16(0)
						, _ixsSuOd, ixsFunOd, GString.Null, SessionInfo.IxsSu, SessionInfo.IxsFun, SessionInfo.IxsRef
						, new GInt16(cilStavRedist)
						, new GInt16(0)
						, typAut, false);

					//zjištění pisemnosti, které se povedly ...
					sstixpTable = ssltixp.SeznamDokumentuProHromadneAkce(SessionInfo.LogPorCislo, false);
					foreach (GSsltixpDataSet.SsltixpRow row in sstixpTable)
					{
						// Only rows for ixp values passed in this call are handled; rows for other
						// documents in the session's temporary table are left untouched and not
						// deleted.
						if (ixpDatZmenaArr.ToList().Find(item => item.Ixp.BaseValueTrimmed == row.ixp.BaseValueTrimmed) != null)
						{
							// A vyber value of 3 marks a row that the bulk procedure could not
							// process; only those rows turn into an error in the result.
							if (row.vyber.BaseValue == 3)
							{
								// An item for this ixp already exists in the result from the first
								// loop, so its error is overwritten instead of adding a second
								// entry with the same key.
								IGGroupResultItem grItem = results.ToList().Find(item => item.Key == row.ixp);
								if (grItem == null)
									results.Add(new GGroupResultItem(row.ixp, row.err_txt));
								else
								{
									// The procedure can flag a row as failed without giving an
									// error text, so a generic resource text is filled in so the
									// item still reads as an error.
									if (row.err_txt.IsNullOrEmpty)
									{
										row.err_txt =  GResources.GetResourceText(23920063);
									}

									grItem.Error = row.err_txt;
								}
							}
							// Each matched row is deleted whether it succeeded or failed, so the
							// temporary table holds none of this call's documents once the commit
							// runs.
							ssltixp.SmazIxp(row.ixp, false);
						}//ixp v rozsahu požadovaném k dispozici
					}//konec procházení pisemností v ssltixp
					Commit();
				}
				catch (Exception ex)
				{
					// If the bulk step or the commit fails, the results from the first loop are
					// thrown away and every requested document gets the same error, because
					// nothing from the batch is kept.
					results.Clear();
					foreach (GWflIxpDatZmena itemWithDate in ixpDatZmenaArr)
					{
						results.Add(new GGroupResultItem(itemWithDate.Ixp, ex.Message));
					}
					// The connection may already be gone by the time the exception is caught, so a
					// rollback is only tried while it is still connected.
					if (Database.Connected)
						Rollback();
				}

			}
			catch (Exception e)
			{
				throw new GNonFatalException(23900269, 23420066, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();				
			}
			return results;
		}

		/// <summary>
		/// Metoda se používá pří hromadném přidělování dokumentů do WFL.
		/// </summary>
		/// <param name="ixpDatZmena">Vektor dvojic: ixp pisemnosty, datum a čas poslední známé změny záznamu v IS WorkFlow</param>
		/// <param name="ixsSuDo">kód spisové služby, do které se pisemnost přiděluje</param>
		/// <param name="ixsFunDo">ixs uzlu, do kterého se pisemnost přiděluje. OPTIONAL</param>
		/// <param name="primo">primořadé = true, pomocí zástupů = false</param>
		/// <returns>Kolekce objektů GGroupResultItem, kriterium je ixp</returns>
		public IGGroupResult HromadnePrideleniDoWfl(GIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, bool primo)
		{
			return HromadnePrideleniDoWfl(ixpDatZmena, ixsSuDo, ixsFunDo, primo, true);
		}

		/// <summary>
		/// Metoda se používá pří hromadném přidělování dokumentů do WFL.
		/// </summary>
		public IGGroupResult HromadnePrideleniDoWfl(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, bool primo, bool newConnection)
		{
			if (newConnection)
				ReinitServerContext();

			GGroupResult results = new GGroupResult();
			try
			{
				foreach (GIxpDatZmena itemWithDate in ixpDatZmenaArr)
				{
					try
					{
						// Each document runs with newConnection false and is committed on its own,
						// so a failure later on does not undo documents that were already
						// assigned.
						this.PrideleniDoWfl(itemWithDate.Ixp, itemWithDate.DatZmena, ixsSuDo, ixsFunDo, primo, false);
						Database.Commit();
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						// Only documents that fail get a result item; a document that succeeds
						// adds nothing, so an empty result means every document went through.
						results.Add(new GGroupResultItem(itemWithDate.Ixp, ex.ShortMessage));
					}
					catch (Exception x)
					{
						Database.Rollback();
						// An unexpected exception stops the batch, but documents committed earlier
						// stay committed.
						throw x;
					}
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401324, 23420066, e);
			}
			finally
			{
				if (newConnection)
					CondDbDisconnect();
			}
			return results;
		}
		/// <summary>
		/// Metoda stornuje podaný dokument, který dosud nebyl předán.
		/// </summary>
		public virtual GDateTime StornovaniDokumentuWfl(GString ixp, GString duvod, GDateTime datZmena)
		{
			return StornovaniDokumentuWfl(ixp, duvod, datZmena, true);
		}
		/// <summary>
		/// Metoda stornuje podaný dokument, který dosud nebyl předán.
		/// </summary>
		/// <param name="ixp">Ixp spisového dokumentu.</param>
		/// <param name="duvod">Důvod storna.</param>
		/// <param name="datZmena">Datum a čas poslední známé změny záznamu.</param>
		/// <param name="newTransaction">Zahajuje a ukončuje novou serverovou transakci.</param>
		/// <returns>Datum a čas nové změny.</returns>
		public virtual GDateTime StornovaniDokumentuWfl(GString ixp, GString duvod, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401522, "ixp");
			if (duvod == null)
				throw new GArgumentNullException(23401520, "duvod");
            if (datZmena == null)
				throw new GArgumentNullException(23401521, "datZmena");

			GDateTime result;
			try
			{
				if (newTransaction)
					ReinitServerContext();
				// A cancellation is only possible when the receipt flag is 1 and the pio state is
				// 0 or 1. In every other case the code leaves the try block and reaches the
				// non-fatal exception at the end.
				if (NactiSPrij(ixp) == (GInt16)(short)1)
				{
					GInt16 stavPio = NactiSPio(ixp);
					if (stavPio == (GInt16)(short)0 || stavPio == (GInt16)(short)1)
					{
						// The inner call runs with newTransaction false, so the commit is done
						// here and only when this method owns the transaction.
						result = StornoPodanehoNepredanehoDokumentu(ixp, duvod, datZmena, false);
						if (newTransaction)
							Database.Commit();
						return result;
					}
				}
			}
			catch (GWflServerException)
			{
				// A workflow server exception is passed on unchanged, after the rollback, so its
				// own message is kept.
				Database.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23401507, 23421168, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			// This line is reached only when the state checks above do not allow a cancellation;
			// it runs after the finally block has disconnected.
			throw new GNonFatalException(23401508, 23421169, ixp.BaseValueTrimmed);
		}
		/// <summary>
		/// Metoda provede storno dokumentu.
		/// </summary>
		/// <param name="ixp">ixp stornovaného dokumentu</param>
		/// <param name="duvod">Důvod storna.</param>
		/// <param name="datZmena">čas poslední změny pisemnosti</param>
		public GDateTime StornovaniDokumentu(GString ixp, GString duvod, GDateTime datZmena)
		{
			return StornovaniDokumentu(ixp, duvod, datZmena, true);
		}
		/// <summary>
		/// Metoda provede storno dokumentu.
		/// </summary>
		public GDateTime StornovaniDokumentu(GString ixp, GString duvod, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900152);

			if (newTransaction)
				ReinitServerContext();
			gspg_pid_stor_03 spStor = new gspg_pid_stor_03(Database);
			try
			{
				// ComMode(newTransaction) lets the stored procedure know whether the caller owns
				// the transaction, so it knows whether to commit on its own.
				spStor.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datZmena, duvod);
				spStor.Execute();
				if (newTransaction)
					Database.Commit();
				// The new change timestamp from the procedure is returned so that the caller can
				// pass it as datZmena on the next change to the same document.
				return spStor.o_dat_zmena;
			}
			catch (GFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				// The procedure's local error text, o_lok_err, is wrapped as the inner exception
				// so that the database-side detail survives in the exception chain.
				throw new GWflServerException(21900149, 21900022, new Exception(spStor.o_lok_err, ex), ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				// A non-fatal procedure error carries a user-facing text, which becomes the
				// message of the non-fatal exception.
				throw new GNonFatalException(21900150, 23400000, new Exception(spStor.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900151, 21900022, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda zruší storno dokumentu.
		/// </summary>
		/// <param name="ixp">ixp stornovaného dokumentu</param>
		/// <param name="duvod">Důvod zrušení storna.</param>
		/// <param name="datZmena">čas poslední změny pisemnosti</param>
		public GDateTime ZruseniStornaDokumentu(GString ixp, GString duvod, GDateTime datZmena)
		{
			return ZruseniStornaDokumentu(ixp, duvod, datZmena, true);
		}
		/// <summary>
		/// Metoda zruší storno dokumentu.
		/// </summary>
		public GDateTime ZruseniStornaDokumentu(GString ixp, GString duvod, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900495);

			if (newTransaction)
				ReinitServerContext();
			gspg_pid_usto_04 spStor = new gspg_pid_usto_04(Database);
			try
			{
				// The argument order differs from the cancel procedure: duvod comes before
				// datZmena here.
				spStor.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, duvod, datZmena); 
				spStor.Execute();
				if (newTransaction)
					Database.Commit();
				return spStor.o_dat_zmena;
			}
			catch (GFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900496, 21900022, new Exception(spStor.o_lok_err, ex), ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GNonFatalException(21900497, 23400000, new Exception(spStor.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900498, 21900022, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		/// <summary>
		/// Metoda hromadně zruší storno dokumentů. Každý dokument se zpracuje ve vlastní transakci.
		/// </summary>
		/// <param name="pisemnosti">Dvojice ixp, datZmena stornovaných dokumentů</param>
		/// <param name="duvod">Důvod zrušení storna</param>
		public IGGroupResult HromadneZruseniStornaDokumentu(GString duvod, GIxpDatZmena[] pisemnosti)
		{
			return HromadneZruseniStornaDokumentu(duvod, pisemnosti, true);
		}

		/// <summary>
		/// Metoda hromadně zruší storno dokumentů. Každý dokument se zpracuje ve vlastní transakci.
		/// </summary>
		/// <param name="pisemnosti">Dvojice ixp, datZmena stornovaných dokumentů</param>
		/// <param name="duvod">Důvod zrušení storna</param>
		public IGGroupResult HromadneZruseniStornaDokumentu(GString duvod, GIxpDatZmena[] pisemnosti, bool newConnection)
		{
			if (newConnection)
				ReinitServerContext();

			GGroupResult results = new GGroupResult();
			try
			{
				foreach (GIxpDatZmena itemWithDate in pisemnosti)
				{
					try
					{
						this.ZruseniStornaDokumentu(itemWithDate.Ixp, duvod, itemWithDate.DatZmena, false);
						Database.Commit();
						// An empty error string marks success. Unlike the bulk assignment, every
						// document that succeeds gets its own result item.
						results.Add(new GGroupResultItem(itemWithDate.Ixp, ""));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						results.Add(new GGroupResultItem(itemWithDate.Ixp, ex.ShortMessage));
					}
					catch (Exception x)
					{
						Database.Rollback();
						throw x;
					}
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900606, 23100224, e);
			}
			finally
			{
				if (newConnection)
					CondDbDisconnect();
			}
			return results;
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db WFlSPID existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVWflspid(GString ixp)
		{
			return ExistujeZaznamVWflspid(ixp, true);
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db WFlSPID existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVWflspid(GString ixp, bool newTransaction)
		{
			// Only a null value is rejected here; an empty ixp goes on to the query and simply
			// finds no row.
			if (ixp == null || ixp.IsNull)
				throw new GArgumentNullException(23401601, "ixp");

			try
			{
				if (newTransaction)
					ReinitServerContext();

				// The 12-character buffer only receives the selected column; the method uses just
				// the found or not-found result.
				GString neco = new GString(12);

				// The ixp is bound as a parameter and is not concatenated into the SQL text.
				bool ano = Database.SQL.SelectImmediate("SELECT ixp FROM vas.wflspid " +
					" WHERE " +
					" ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { neco });

				return ano;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401602, 23400002, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db Sslspid existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVSslspid(GString ixp)
		{
			return ExistujeZaznamVSslspid(ixp, true);
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db Sslspid existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVSslspid(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNull)
				throw new GArgumentNullException(21900540, "ixp");

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GString neco = new GString(12);

				bool ano = Database.SQL.SelectImmediate("SELECT ixp FROM vas.sslspid " +
					" WHERE " +
					" ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { neco });

				return ano;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900541, 23400002, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db Sslsdcj existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVSslsdcj(GString ixp)
		{
			return ExistujeZaznamVSslsdcj(ixp, true);
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db Sslsdcj existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVSslsdcj(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNull)
				throw new GArgumentNullException(21900542, "ixp");

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GString neco = new GString(12);

				// This table keys on ixp_spis, not on ixp, so the document's ixp is compared with
				// the file column.
				bool ano = Database.SQL.SelectImmediate("SELECT ixp_spis FROM vas.sslsdcj " +
					" WHERE " +
					" ixp_spis = ?", new IGDbType[] { ixp }, new IGDbType[] { neco });

				return ano;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900543, 23400002, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		/// <summary>
		/// Metoda zjišťuje, jestli v db WFlSPIDXX existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVWflspidxx(GString ixp)
		{
			return ExistujeZaznamVWflspidxx(ixp, true);
		}

		/// <summary>
		/// Metoda zjišťuje, jestli v db WFlspidxx existuje záznam s daným ixp. 
		/// </summary>
		public bool ExistujeZaznamVWflspidxx(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNull)
				throw new GArgumentNullException(23401607, "ixp");

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GString neco = new GString(12);

				bool ano = Database.SQL.SelectImmediate("SELECT ixp FROM vas.wflspidxx " +
					" WHERE " +
					" ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { neco });

				return ano;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401603, 23400002, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public GDateTime OpravaDokumentuWfl(GString ixp, GDateTime datZmena, DetailWflDokumentuDataSet dok, DetailDoruceniDataSet doruc)
		{
			return OpravaDokumentuWfl(ixp, datZmena, dok, doruc, true);
		}
		/// <summary>
		/// Metoda opraví doplňkové informace o dokumentu v IS WorkFlow a případně údaje o doručení.
		/// </summary>
		public GDateTime OpravaDokumentuWfl(GString ixp, GDateTime datZmena, DetailWflDokumentuDataSet.DetailWflDokumentuRow dok,
			DetailDoruceniDataSet.DetailDoruceniRow doruc, bool newTransaction)
		{
			GDateTime result = GDateTime.Null;

			if (newTransaction)
				ReinitServerContext();

			try
			{
				// The status string st_utaj_id is parsed to Int16; a value that does not parse
				// throws, and the exception is wrapped below. The receipt date is passed as null,
				// so this path never changes it.
				result = this.OpravaDokumentuSpg(ixp, datZmena, 
							dok.akt_znacka, dok.nazev, dok.ixs_typ, dok.spis_pl, 
							dok.spis_znak, GDateTime.Null, GInt16.Parse(dok.st_utaj_id), dok.umisteni
					, dok.poc_listu, dok.poc_priloh, dok.poc_stran, dok.poc_kop, dok.poc_l_priloh, false);

				GDetWflspio detWflspio = new GDetWflspio();
				// Delivery details are optional; when doruc is null, the result is the timestamp
				// from the document update alone.
				if (doruc != null)
				{
					// The timestamp returned by the document update is passed on as the change
					// time for the delivery update, which keeps the concurrency check in order
					// within one transaction.
					result =
						detWflspio.OpravProfilDoruceni(ixp, result, doruc.stat,
							doruc.psc, doruc.dat_odes, doruc.znacka_odes, doruc.dat_ze_dne,
							doruc.pod_cis, doruc.zpusob_dor, doruc.druh_zas, doruc.druh_zas_zach,
							dok.poc_listu, dok.poc_priloh, dok.poc_stran, dok.poc_kop, dok.poc_l_priloh,
							doruc.poznamka, doruc.ixs_esu, doruc.por_zast, doruc.lic_zast, doruc.zast_txt,
							doruc.dat_prij_pod, doruc.sp_zn_odes, true, false, newTransaction);
				}
				if (newTransaction)
					Database.Commit();
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900630, 21900009, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return result;
		}

		/// <summary>
		/// Metoda opraví doplňkové informace o dokumentu v IS WorkFlow a případně údaje o doručení.
		/// </summary>
		public GDateTime OpravaDokumentuWfl(GString ixp, GDateTime datZmena, DetailWflDokumentuDataSet dok,
			DetailDoruceniDataSet doruc, bool newTransaction)
		{
			GDateTime result = GDateTime.Null;
			if (newTransaction)
				ReinitServerContext();

			try
			{
				result = this.OpravaDokumentuSpg(ixp, datZmena,
							dok.DetailWflDokumentu[0].akt_znacka, dok.DetailWflDokumentu[0].nazev, dok.DetailWflDokumentu[0].ixs_typ, dok.DetailWflDokumentu[0].spis_pl,
							dok.DetailWflDokumentu[0].spis_znak, GDateTime.Null, GInt16.Parse(dok.DetailWflDokumentu[0].st_utaj_id), dok.DetailWflDokumentu[0].umisteni
					, dok.DetailWflDokumentu[0].poc_listu, dok.DetailWflDokumentu[0].poc_priloh, dok.DetailWflDokumentu[0].poc_stran, dok.DetailWflDokumentu[0].poc_kop, dok.DetailWflDokumentu[0].poc_l_priloh, false);

				Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/1 ixp: " + ixp.BaseValueTrimmed));
				GDetWflspio detWflspio = new GDetWflspio();
				// Only the first row of each dataset is used. An empty dok table throws on index
				// 0, while an empty delivery table is skipped.
				if (doruc != null && doruc.DetailDoruceni.Rows.Count > 0)
				{
					Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/2 ixp: " + ixp.BaseValueTrimmed));
					result =
						detWflspio.OpravProfilDoruceni(ixp, result, doruc.DetailDoruceni[0].stat,
							doruc.DetailDoruceni[0].psc, doruc.DetailDoruceni[0].dat_odes, doruc.DetailDoruceni[0].znacka_odes, doruc.DetailDoruceni[0].dat_ze_dne,
							doruc.DetailDoruceni[0].pod_cis, doruc.DetailDoruceni[0].zpusob_dor, doruc.DetailDoruceni[0].druh_zas, doruc.DetailDoruceni[0].druh_zas_zach,
							dok.DetailWflDokumentu[0].poc_listu, dok.DetailWflDokumentu[0].poc_priloh, dok.DetailWflDokumentu[0].poc_stran, dok.DetailWflDokumentu[0].poc_kop, dok.DetailWflDokumentu[0].poc_l_priloh,
							doruc.DetailDoruceni[0].poznamka, doruc.DetailDoruceni[0].ixs_esu, doruc.DetailDoruceni[0].por_zast, doruc.DetailDoruceni[0].lic_zast, doruc.DetailDoruceni[0].zast_txt,
							doruc.DetailDoruceni[0].dat_prij_pod, doruc.DetailDoruceni[0].sp_zn_odes, true, false, newTransaction);

					Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/3 ixp: " + ixp.BaseValueTrimmed));

				}
				if (newTransaction)
					Database.Commit();
			}
			catch (GException ex)
			{
				Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/4 CHYBA ixp: " + ixp.BaseValueTrimmed
					+ ", EXC: " + ex.LongMessage));
				// Exceptions from the framework are wrapped again as GException so that they are
				// not turned into the server exception type used below.
				throw new GException(21900067, 21900009, ex, ixp.BaseValueTrimmed);
			}
			catch (Exception ex)
			{
				Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/5 CHYBA ixp: " + ixp.BaseValueTrimmed
					+ ", EXC: " + ex.Message));
				throw new GWflServerException(23900815, 21900009, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			Log.Debug((GLogString)("OpravaDokumentuWfl 23900814/3 ixp: " + ixp.BaseValueTrimmed
				+ ", zmena: " + result.DbValue));
			return result;
		}


        /// <summary>
        /// Metoda opraví doplňkové informace o dokumentu v IS WorkFlow.
        /// </summary>
        /// <param name="ixp">Ixp spisového dokumentu.</param>
        /// <param name="datZmena">Datum a čas poslední známé změny záznamu.</param>
        /// <param name="aktZnacka">Aktuální spisová značka.</param>
        /// <param name="nazev">Název spisu.</param>
        /// <param name="ixsTyp">Typ spisu (nepovinny pramametr).</param>
        /// <param name="spisPl">Spisový plán.</param>
        /// <param name="spisZnak">Spisový znak (nepovinny pramametr).</param>
        /// <param name="datPrijPod">Datum přijetí podání (nepovinny pramametr).</param>
        /// <param name="stUtajId">Stupen utajeni (nepovinny pramametr).</param>
        /// <param name="umisteni">Umístění (nepovinny pramametr).</param>
        /// <returns>Datum a čas nové změny.</returns>
        [Obsolete("Použijte přetížení s novými argumenty počet listů příloh, ... které jsou od 382 přesunuty do wflspid")]
        public GDateTime OpravaDokumentu(GString ixp, GDateTime datZmena, 
            GString aktZnacka, GString nazev, GString ixsTyp,
            GString spisPl, GString spisZnak, GDateTime datPrijPod,
            GInt16 stUtajId, GString umisteni)
        {
            return OpravaDokumentu(ixp, datZmena,
                aktZnacka, nazev, ixsTyp,
                spisPl, spisZnak, datPrijPod,
                stUtajId, umisteni, true);
        }
        /// <summary>
        /// Metoda opraví doplňkové informace o dokumentu v IS WorkFlow.
        /// </summary>
        [Obsolete("Použijte přetížení s novými argumenty počet listů příloh, ... které jsou od 382 přesunuty do wflspid")]
        public GDateTime OpravaDokumentu(GString ixp, GDateTime datZmena, 
            GString aktZnacka, GString nazev, GString ixsTyp,
            GString spisPl, GString spisZnak, GDateTime datPrijPod,
            GInt16 stUtajId, GString umisteni, bool newTransaction)
        {
            // The page and attachment count arguments are passed as null, so this obsolete path
            // leaves them unchanged.
            return this.OpravaDokumentuSpg(ixp, datZmena, 
                aktZnacka, nazev, ixsTyp,
                spisPl, spisZnak, datPrijPod,
                stUtajId, umisteni, 
				GString.Null, GInt32.Null, GInt32.Null, GInt32.Null, GString.Null, 
                newTransaction);
        }


		/// <summary>
		/// Metoda opraví doplňkové informace o dokumentu v IS WorkFlow bez údajů o doručení.
		/// </summary>
		/// <param name="ixp">Ixp spisového dokumentu.</param>
		/// <param name="datZmena">Datum a čas poslední známé změny záznamu.</param>
		/// <param name="dok">Hlavička profilu dokumentu.</param>
		/// <returns>Datum a čas nové změny.</returns>
        public GDateTime OpravaDokumentuWflProEko(GString ixp, GDateTime datZmena, 
            DetailWflDokumentuDataSet dok, bool newTransaction)
        {
            // An empty delivery dataset has no rows, so the called overload skips the delivery
            // update and changes only the document.
            DetailDoruceniDataSet doruc = new DetailDoruceniDataSet();
            GDateTime result = OpravaDokumentuWfl(ixp, datZmena, dok, doruc, newTransaction);
            return result;
        }

		/// <summary>
		/// Metoda nastaví údaje pro pozastavení skartační operace.
		/// </summary>
		/// <param name="ixp">Ixp dokumentu.</param>
		/// <param name="datZmena">Datum a čas poslední známé změny záznamu.</param>
		/// <param name="rokDoPozSkar">Rok do pozastavení skartační událost.</param>
		/// <param name="prizPozSkar">Příznak zastavení skartačního řízení.</param>
		/// <param name="duvodPozSkar">Důvod zastavení skartačního řízení.</param>
		/// <returns>Datum a čas nové změny.</returns>
		public GDateTime PozastavitSkartacniOperaci(GString ixp, GDateTime datZmena, GInt16 prizPozSkar,
			GString duvodPozSkar, GInt16 rokDoPozSkar)
		{
			return PozastavitSkartacniOperaci(ixp, datZmena, prizPozSkar, duvodPozSkar, rokDoPozSkar, true);
		}

		/// <summary>
		/// Metoda nastaví údaje pro pozastavení skartační operace.
		/// </summary>
		/// <param name="ixp">Ixp dokumentu.</param>
		/// <param name="datZmena">Datum a čas poslední známé změny záznamu.</param>
		/// <param name="rokDoPozSkar">Rok do pozastavení skartační událost.</param>
		/// <param name="prizPozSkar">Příznak zastavení skartačního řízení.</param>
		/// <param name="duvodPozSkar">Důvod zastavení skartačního řízení.</param>
		/// <param name="newTransaction">Zahajuje a ukončuje novou serverovou transakci.</param>
		/// <returns>Datum a čas nové změny.</returns>
		public GDateTime PozastavitSkartacniOperaci(GString ixp, GDateTime datZmena, 
			GInt16 prizPozSkar, GString duvodPozSkar, GInt16 rokDoPozSkar, bool newTransaction)
		{
            GDateTime result = GDateTime.Null;

			if (newTransaction)
				ReinitServerContext();
			try
			{
				gspg_wfl_poz_skar1 spPozSkar = new gspg_wfl_poz_skar1(Database);
                spPozSkar.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datZmena,
					prizPozSkar, duvodPozSkar, rokDoPozSkar); 
				spPozSkar.Execute();
				if (newTransaction)
					Database.Commit();
                // The timestamp is read after the commit; if the commit throws, the result stays
                // null and the exception is wrapped below.
                result = spPozSkar.o_dat_zmena;
			}
			catch (Exception ex)
			{
				// The rollback runs even when the caller owns the transaction, so a failure here
				// also undoes the caller's earlier uncommitted work.
				Database.Rollback();
                throw new GWflServerException(21900600, 21900065, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
            return result;
        }
	}//konec třídy GDetWflspid
}//konec namespace
