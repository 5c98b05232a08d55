/*
 * Turns event rows from the database into hand-written XML transaction-log files in the temp
 * folder and returns their paths, optionally signing each file and recording the generation as a
 * protocol event. GenerateTransactionLog_XML is the entry point. For an object log, a stored
 * procedure fills staging tables for the session's LogPorCislo, the rows are read and then
 * deleted, and one file is written. For other log types, the event data is prepared once and then
 * read in batches keyed by the last evn_por_cislo seen, with one file per batch. Every element is
 * written through WriteElementStartTrp and WriteElementEndTrp, so each start written without a
 * value must be matched by an end call in nesting order.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Xml;

namespace Telvovio.Wfl.Server
{
	public class GTransactionLogFileGenerator : GAppLogic
	{
		/// <summary>
		/// Prefix put on every element name by the Trp helpers and bound to a namespace in each
		/// root element's xmlns declaration.
		/// </summary>
		private string m_TrpPrefix = "log";

		/// <summary>
		/// Namespace bound to m_TrpPrefix in the system-log root only; the object log binds the
		/// same prefix to its own namespace literal.
		/// </summary>
		private string m_TrpNamespace = "http://www.mvcr.cz/nsesss/2024/log";

		/// <summary>
		/// Writes one XML file per batch of events and returns their paths in batch order. Each
		/// batch resumes after the highest non-empty evn_por_cislo seen so far, and the loop stops
		/// once a batch holds fewer events than the limit.
		/// </summary>
		private List<string> GenerateXmlNsesss_System(GTransactionLogGeneratorConfig config)
		{
			try
			{
				List<string> list = new List<string>();
				Nsesss3ProtocolDS.Nsesss3ProtocolDataTable nsesss3ProtocolDataTable = new Nsesss3ProtocolDS
				{
					EnforceConstraints = false
				}.Nsesss3Protocol;
				bool done = false;
				GInt32 lastEvnPorCislo = GInt32.Null;
				// Batch size comes from the ppo_traprolim parameter; if it is empty, the limit is
				// int.MaxValue, so a single batch takes everything. A non-numeric value makes
				// Convert.ToInt32 throw, which the catch wraps.
				string databaseParameter = Configuration.GetDatabaseParameter("ppo_traprolim", "");
				int limit = int.MaxValue;
				if (!databaseParameter.IsNullOrEmpty())
				{
					limit = Convert.ToInt32(databaseParameter);
				}
				// Only the first batch asks GetTransProtNsesss3Data_Batch to run NaplnitDataLogu,
				// so the event data is prepared once and later batches only read it.
				bool newTransaction = true;
				do
				{
					nsesss3ProtocolDataTable = GetTransProtNsesss3Data_Batch((GDateTime)config.DateOd, (GDateTime)config.DateDo, limit, lastEvnPorCislo, newTransaction);
					newTransaction = false;
					GIntsextDataSet.SeznamRow seznamRow = new GExterniSsl().Trans_ThisGinisRow();
					// The source id is the id_nss of the row returned by Trans_ThisGinisRow when
					// that row exists and id_nss is neither null nor empty; otherwise it is
					// SessionInfo.LicAdr.
					string sourceId = ((seznamRow == null || !(seznamRow.id_nss != GString.Null) || seznamRow.id_nss.IsNullOrEmpty) ? SessionInfo.LicAdr : seznamRow.id_nss);
					// A fresh GUID gives each batch its own file, so batches never overwrite one
					// another.
					string filePath = IGWflCommon.GetEleTempPath() + "\\" + Guid.NewGuid() + ".xml";
					using (StreamWriter streamWriter = new StreamWriter(filePath))
					{
						streamWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
						streamWriter.WriteLine(string.Concat(new string[]
						{
							"<",
							m_TrpPrefix,
							":TransakcniLogSystemu xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:",
							m_TrpPrefix,
							"='",
							m_TrpNamespace,
							"'  >"
						}));
						WriteElementStartTrp(streamWriter, "TransLogInfo");
						WriteElementStartTrp(streamWriter, "Identifikator");
						WriteElementStartTrp(streamWriter, "HodnotaID", config.IXP);
						WriteElementStartTrp(streamWriter, "ZdrojID", sourceId);
						WriteElementEndTrp(streamWriter, "Identifikator");
						WriteElementStartTrp(streamWriter, "DatumVzniku", XmlConvert.ToString(GDatabaseDateTime.Now, XmlDateTimeSerializationMode.Local));
						WriteElementStartTrp(streamWriter, "DatumCasOd", XmlConvert.ToString((DateTime)config.DateOd, XmlDateTimeSerializationMode.Local));
						WriteElementStartTrp(streamWriter, "DatumCasDo", XmlConvert.ToString((DateTime)config.DateDo, XmlDateTimeSerializationMode.Local));
						WriteElementStartTrp(streamWriter, "Software", $"GINIS - {ApplicationInfo.Faze}");
						WriteElementStartTrp(streamWriter, "VerzeSoftware", $"{ApplicationInfo.Revize} [{SessionInfo.VerzeDb}.{SessionInfo.SubVerzeDb}.{SessionInfo.RevizeAdz}]");
						WriteElementEndTrp(streamWriter, "TransLogInfo");
						WriteElementStartTrp(streamWriter, "Udalosti");
						// Counts distinct events in this batch (each change of evn_por_cislo), not
						// rows, because one event spans one row per parameter.
						int eventCount = 0;
						Nsesss3ProtocolDS.Nsesss3ProtocolRow previousRow = null;
						for (int i = 0; i < nsesss3ProtocolDataTable.Rows.Count; i++)
						{
							// Remembers the last non-empty event number as the resume point; the
							// next batch's query only returns events with a greater number.
							if (!((IGDbType)nsesss3ProtocolDataTable.Rows[i].evn_por_cislo).IsNullOrEmptyValue())
							{
								lastEvnPorCislo = nsesss3ProtocolDataTable.Rows[i].evn_por_cislo;
							}
							Nsesss3ProtocolDS.Nsesss3ProtocolRow row = nsesss3ProtocolDataTable.Rows[i];
							// Rows are grouped into one Udalost for as long as evn_por_cislo stays
							// the same, so this relies on the rows of one event being adjacent. A
							// number that reappears after a different one starts a second Udalost.
							if (previousRow == null || previousRow.evn_por_cislo != row.evn_por_cislo)
							{
								// Closes the previous event. Its Objekt block is built from that
								// event's last row (typ_subj_txt, sxs_subj), because the subject
								// is only known once the event's parameters have been written.
								if (previousRow != null)
								{
									WriteElementEndTrp(streamWriter, "ParametryUdalosti");
									WriteElementStartTrp(streamWriter, "Objekt");
									WriteElementStartTrp(streamWriter, "TypObjektu");
									WriteElementStartTrp(streamWriter, "TypObjektuText", previousRow.typ_subj_txt);
									WriteElementEndTrp(streamWriter, "TypObjektu");
									WriteElementStartTrp(streamWriter, "Identifikator");
									WriteElementStartTrp(streamWriter, "HodnotaID", previousRow.sxs_subj);
									WriteElementStartTrp(streamWriter, "ZdrojID", sourceId);
									WriteElementEndTrp(streamWriter, "Identifikator");
									WriteElementEndTrp(streamWriter, "Objekt");
									WriteElementEndTrp(streamWriter, "Udalost");
								}
								eventCount++;
								WriteElementStartTrp(streamWriter, "Udalost");
								WriteElementStartTrp(streamWriter, "Poradi", row.evn_por_cislo.ToString());
								WriteElementStartTrp(streamWriter, "DatumVzniku", XmlConvert.ToString((DateTime)row.dat_evn, XmlDateTimeSerializationMode.Local));
								// Takes the first 100 characters of the trimmed performer text. An
								// empty result is written as the literal System, so provedlKdo is
								// never empty.
								GString performedBy = GString.Left(row.zmenu_prov_txt.BaseValueTrimmed, 100);
								if (GString.Left(row.zmenu_prov_txt.BaseValueTrimmed, 100).IsNullOrEmpty)
								{
									WriteElementStartTrp(streamWriter, "provedlKdo", "System");
								}
								else
								{
									WriteElementStartTrp(streamWriter, "provedlKdo", performedBy);
								}
								WriteElementStartTrp(streamWriter, "TypUdalosti");
								WriteElementStartTrp(streamWriter, "TypUdalostiText", row.proces_txt);
								WriteElementEndTrp(streamWriter, "TypUdalosti");
								WriteElementStartTrp(streamWriter, "ParametryUdalosti");
							}
							WriteElementStartTrp(streamWriter, "ParametrUdalosti");
							WriteElementStartTrp(streamWriter, "NazevParametru", row.var_name_txt);
							WriteElementStartTrp(streamWriter, "HodnotaParametru", row.var_value_txt);
							WriteElementEndTrp(streamWriter, "ParametrUdalosti");
							previousRow = row;
						}
						// Example: with a limit of 500, a batch of 500 events loops again, and a
						// following batch of 120 ends it. If the total is an exact multiple of the
						// limit, the last pass finds no rows and still writes a file with an empty
						// Udalosti.
						if (eventCount < limit)
						{
							done = true;
						}
						// The loop only closes an event when the next one starts, so the final
						// event is closed here, again with an Objekt block taken from its last
						// row. With no rows at all, nothing is written between the Udalosti tags.
						if (previousRow != null)
						{
							WriteElementEndTrp(streamWriter, "ParametryUdalosti");
							WriteElementStartTrp(streamWriter, "Objekt");
							WriteElementStartTrp(streamWriter, "TypObjektu");
							WriteElementStartTrp(streamWriter, "TypObjektuText", previousRow.typ_subj_txt);
							WriteElementEndTrp(streamWriter, "TypObjektu");
							WriteElementStartTrp(streamWriter, "Identifikator");
							WriteElementStartTrp(streamWriter, "HodnotaID", previousRow.sxs_subj);
							WriteElementStartTrp(streamWriter, "ZdrojID", sourceId);
							WriteElementEndTrp(streamWriter, "Identifikator");
							WriteElementEndTrp(streamWriter, "Objekt");
							WriteElementEndTrp(streamWriter, "Udalost");
						}
						WriteElementEndTrp(streamWriter, "Udalosti");
						WriteElementEndTrp(streamWriter, "TransakcniLogSystemu");
					}
					list.Add(filePath);
				}
				while (!done);
				return list;
			}
			catch (Exception inEx)
			{
				throw new GException(29500838, 29550348, inEx);
			}
		}

		/// <summary>
		/// Emits a bare tag with no attributes or newline. For example, name Udalost with prefix
		/// log gives &lt;log:Udalost&gt; when start is true and &lt;/log:Udalost&gt; when it is
		/// false; an empty prefix leaves out the colon.
		/// </summary>
		private void WriteElementStart(StreamWriter writer, string name, string prefix, bool start)
		{
			writer.Write(string.Format("<{2}{0}{1}>", string.IsNullOrEmpty(prefix) ? "" : (prefix + ":"), name, start ? "" : "/"));
		}

		private void WriteElementValue(StreamWriter writer, string value)
		{
			// HtmlEncode escapes &, <, >, and quote characters, so database text cannot break the
			// hand-built XML.
			writer.Write(WebUtility.HtmlEncode(value));
		}

		/// <summary>
		/// With a value, writes a complete element: start tag, encoded text and end tag. With no
		/// value, it only opens the element, and the caller must close it later with
		/// WriteElementEndTrp. An empty string still gives a start and end pair.
		/// </summary>
		private void WriteElementStartTrp(StreamWriter writer, string name, string value = null)
		{
			WriteElementStart(writer, name, m_TrpPrefix, start: true);
			if (value != null)
			{
				WriteElementValue(writer, value);
				WriteElementEndTrp(writer, name);
			}
		}

		private void WriteElementEndTrp(StreamWriter writer, string name)
		{
			WriteElementStart(writer, name, m_TrpPrefix, start: false);
		}

		/// <summary>
		/// Runs gspg_make_ginsevn for the session's LogPorCislo and the given date range to prepare
		/// the event rows that the batch queries read. When newTransaction is true, it opens its
		/// own context, commits, and disconnects in finally.
		/// </summary>
		public void NaplnitDataLogu(GDateTime from, GDateTime to, bool newTransaction)
		{
			try
			{
				// From database version 380.3.30 onward, the procedure runs under an exclusive
				// application lock on vas.ginszam, passed 600 as its third argument. Older
				// databases run the same steps without a lock.
				if (ServerContext.TestMinDbVersion(380, 3, 30))
				{
					using (new GAppDbExclusiveLock(Database, "vas.ginszam", 600))
					{
						if (newTransaction)
						{
							ReinitServerContext();
						}
						gspg_make_ginsevn gspg_make_ginsevn = new gspg_make_ginsevn();
						gspg_make_ginsevn.SetInParams(SessionInfo.LogPorCislo, GInt16.Save(0), from, to);
						gspg_make_ginsevn.Execute();
						if (newTransaction)
						{
							Commit();
						}
						// Returning inside the using releases the lock through Dispose and skips
						// the unlocked path below; the finally block still disconnects.
						return;
					}
				}
				if (newTransaction)
				{
					ReinitServerContext();
				}
				gspg_make_ginsevn gspg_make_ginsevn2 = new gspg_make_ginsevn();
				gspg_make_ginsevn2.SetInParams(SessionInfo.LogPorCislo, GInt16.Save(0), from, to);
				gspg_make_ginsevn2.Execute();
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (Exception inEx)
			{
				throw new GException(29500843, 29550348, inEx);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs gspg_ssl_mkpidevn for the session's LogPorCislo and the object id, filling the
		/// gintevd and gintevn rows that GetTransProtNsesss3Data_Objekt reads. It handles its
		/// transaction the same way as NaplnitDataLogu.
		/// </summary>
		private void NaplnitDataLoguObjektu(GString ixp, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				gspg_ssl_mkpidevn gspg_ssl_mkpidevn = new gspg_ssl_mkpidevn();
				gspg_ssl_mkpidevn.SetInParams(SessionInfo.LogPorCislo, GInt16.Save(0), ixp);
				gspg_ssl_mkpidevn.Execute();
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (Exception inEx)
			{
				throw new GException(29500839, 29550348, inEx);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Prepares, reads and clears the object's staging rows in one sequence, returning them
		/// ordered by event date. The data is filled in its own committed transaction first, so the
		/// context is reinitialised before the select.
		/// </summary>
		private Nsesss3ProtocolDS.Nsesss3ProtocolDataTable GetTransProtNsesss3Data_Objekt(GTransactionLogGeneratorConfig config)
		{
			Nsesss3ProtocolDS.Nsesss3ProtocolDataTable nsesss3ProtocolDataTable = new Nsesss3ProtocolDS.Nsesss3ProtocolDataTable();
			try
			{
				NaplnitDataLoguObjektu(config.IdObjektu, newTransaction: true);
				ReinitServerContext();
				// Only events whose category is flagged with both priz_gen = 1 and priz_xml = 1 in
				// gincevn are returned. The performer and object-type texts come from correlated
				// subselects, so a missing lookup gives a null column rather than dropping the
				// row.
				string database_OptimalDataConnection_Sql = "SELECT  devn.var_name_txt,  devn.var_value_txt,  devn.evn_por_cislo,  devn.radek,  sevn.dat_evn,  sevn.ktg_evn,  sevn.proces_txt,  sevn.sxs_subj,  (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sevn.zmenu_prov) as zmenu_prov_txt, (SELECT gincobj.typ_obj_txt FROM vas.gincobj WHERE gincobj.typ_obj = sevn.typ_subj) as typ_subj_txt  FROM vas.gintevd devn, vas.gintevn sevn  WHERE devn.evn_por_cislo = sevn.evn_por_cislo  AND sevn.ktg_evn IN (SELECT ktg_evn FROM vas.gincevn WHERE priz_gen = 1 AND priz_xml = 1)  AND sevn.log_por_cislo = ? ORDER BY sevn.dat_evn ASC";
				FillDataTable(nsesss3ProtocolDataTable, database_OptimalDataConnection_Sql, SessionInfo.LogPorCislo);
				// The staging rows for this LogPorCislo are deleted only after the table has been
				// filled, and the deletion is committed with them. A later call for the same
				// session therefore starts from empty staging.
				Database.SQL.Execute("DELETE FROM vas.gintevd WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);
				Database.SQL.Execute("DELETE FROM vas.gintevn WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);
				Commit();
				return nsesss3ProtocolDataTable;
			}
			catch (Exception inEx)
			{
				// When the failure is a constraint violation, the error texts of every row and
				// column in the table are concatenated before the exception is wrapped.
				string errorText = "";
				if (inEx is ConstraintException || (inEx as GException)?.ContainsInnerException(typeof(ConstraintException)) == true)
				{
					DataRow[] errors = nsesss3ProtocolDataTable.GetErrors();
					for (int i = 0; i < errors.Length; i++)
					{
						errorText += errors[i].RowError;
						DataColumn[] columnsInError = errors[i].GetColumnsInError();
						foreach (DataColumn dataColumn in columnsInError)
						{
							errorText += errors[i].GetColumnError(dataColumn);
						}
					}
				}
				throw new GException(29500840, 29550349, inEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Reads one batch: up to limit events after lastEvnPorCislo inside the date range, joined
		/// to their parameter rows. NaplnitDataLogu runs first only when naplnitData is true.
		/// </summary>
		private Nsesss3ProtocolDS.Nsesss3ProtocolDataTable GetTransProtNsesss3Data_Batch(GDateTime dateFrom, GDateTime dateTo, int limit, GInt32 lastEvnPorCislo, bool naplnitData)
		{
			Nsesss3ProtocolDS.Nsesss3ProtocolDataTable nsesss3ProtocolDataTable = new Nsesss3ProtocolDS.Nsesss3ProtocolDataTable();
			try
			{
				// The upper bound is moved forward one day, so a DateDo at midnight still includes
				// events during that final day. NaplnitDataLogu still receives the original
				// dateTo.
				GDateTime dateTo2 = dateTo.AddDays(1.0);
				if (naplnitData)
				{
					NaplnitDataLogu(dateFrom, dateTo, newTransaction: true);
				}
				ReinitServerContext();
				// A null or empty resume point becomes 0, so the first batch filters on
				// evn_por_cislo > 0.
				if (((IGDbType)lastEvnPorCislo).IsNullOrEmptyValue())
				{
					lastEvnPorCislo = new GInt32(0);
				}
				// TOP(?) is applied to events in the inner query, ordered by evn_por_cislo, before
				// the join. The limit therefore counts events, not parameter rows, which is what
				// eventCount in GenerateXmlNsesss_System compares against.
				string database_OptimalDataConnection_Sql = "SELECT  devn.var_name_txt,  devn.var_value_txt,  devn.evn_por_cislo,  devn.radek,  ginsevn.dat_evn,  ginsevn.ktg_evn,  ginsevn.proces_txt,  ginsevn.sxs_subj,  (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginsevn.zmenu_prov) as zmenu_prov_txt, (SELECT gincobj.typ_obj_txt FROM vas.gincobj WHERE gincobj.typ_obj = ginsevn.typ_subj) as typ_subj_txt  FROM (SELECT TOP(?) * FROM vas.ginsevn sevn  WHERE sevn.ktg_evn IN (SELECT ktg_evn FROM vas.gincevn WHERE priz_gen = 1 AND priz_xml = 1)  AND sevn.dat_evn >= ?  AND sevn.dat_evn <= ?  AND sevn.evn_por_cislo > ?  ORDER BY evn_por_cislo ASC) ginsevn  JOIN vas.gindevn devn ON devn.evn_por_cislo = ginsevn.evn_por_cislo ";
				// The arguments fill the ? markers in query order: TOP limit, lower date, extended
				// upper date, then the resume event number.
				FillDataTable(nsesss3ProtocolDataTable, database_OptimalDataConnection_Sql, new GInt32(limit), dateFrom, dateTo2, lastEvnPorCislo);
				return nsesss3ProtocolDataTable;
			}
			catch (Exception inEx)
			{
				string errorText = "";
				if (inEx is ConstraintException || (inEx as GException)?.ContainsInnerException(typeof(ConstraintException)) == true)
				{
					DataRow[] errors = nsesss3ProtocolDataTable.GetErrors();
					for (int i = 0; i < errors.Length; i++)
					{
						errorText += errors[i].RowError;
						DataColumn[] columnsInError = errors[i].GetColumnsInError();
						foreach (DataColumn dataColumn in columnsInError)
						{
							errorText += errors[i].GetColumnError(dataColumn);
						}
					}
				}
				throw new GException(29500967, 29550349, inEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Reads every qualifying event and parameter row in the configured date range in one
		/// query, ordered by event date, after preparing the data with NaplnitDataLogu.
		/// </summary>
		private Nsesss3ProtocolDS.Nsesss3ProtocolDataTable GetTransProtNsesss3Data(GTransactionLogGeneratorConfig config, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			Nsesss3ProtocolDS.Nsesss3ProtocolDataTable nsesss3ProtocolDataTable = new Nsesss3ProtocolDS.Nsesss3ProtocolDataTable();
			try
			{
				// Same one-day extension of the upper bound as in the batch read. NaplnitDataLogu
				// is given the unextended DateDo.
				GDateTime dateTo = (GDateTime)config.DateDo.AddDays(1.0);
				NaplnitDataLogu((GDateTime)config.DateOd, (GDateTime)config.DateDo, newTransaction: true);
				ReinitServerContext();
				string database_OptimalDataConnection_Sql = "SELECT  devn.var_name_txt,  devn.var_value_txt,  devn.evn_por_cislo,  devn.radek,  sevn.dat_evn,  sevn.ktg_evn,  sevn.proces_txt,  sevn.sxs_subj,  (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sevn.zmenu_prov) as zmenu_prov_txt, (SELECT gincobj.typ_obj_txt FROM vas.gincobj WHERE gincobj.typ_obj = sevn.typ_subj) as typ_subj_txt  FROM vas.gindevn devn, vas.ginsevn sevn  WHERE devn.evn_por_cislo = sevn.evn_por_cislo  AND sevn.ktg_evn IN (SELECT ktg_evn FROM vas.gincevn WHERE priz_gen = 1 AND priz_xml = 1)  AND dat_evn >= ?  AND dat_evn <= ?  ORDER BY sevn.dat_evn ASC";
				FillDataTable(nsesss3ProtocolDataTable, database_OptimalDataConnection_Sql, config.DateOd, dateTo);
				return nsesss3ProtocolDataTable;
			}
			catch (Exception inEx)
			{
				string errorText = "";
				if (inEx is ConstraintException || (inEx as GException)?.ContainsInnerException(typeof(ConstraintException)) == true)
				{
					DataRow[] errors = nsesss3ProtocolDataTable.GetErrors();
					for (int i = 0; i < errors.Length; i++)
					{
						errorText += errors[i].RowError;
						DataColumn[] columnsInError = errors[i].GetColumnsInError();
						foreach (DataColumn dataColumn in columnsInError)
						{
							errorText += errors[i].GetColumnError(dataColumn);
						}
					}
				}
				throw new GException(29500841, 29550349, inEx);
			}
			finally
			{
				// The connection is only closed here when this call opened the context itself;
				// NaplnitDataLogu manages its own connection.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// True when at least one gincevn row has the given category, so callers can skip writing
		/// events for categories that are not configured.
		/// </summary>
		private GBoolean CheckExistKtgEvn(GInt32 ktg_evn)
		{
			return Database.DbSelectCount(29500964, "SELECT COUNT(ktg_evn) FROM vas.gincevn WHERE ktg_evn = :ktg_evn", new { ktg_evn }) > 0;
		}

		/// <summary>
		/// Maps each known protocol type to its resource text; any other value falls back to the
		/// enum member's name.
		/// </summary>
		private string GetProtocolTypeTxt(GPpoTpTypeEnum type)
		{
			return type switch
			{
				GPpoTpTypeEnum.UDALOSTI_SYSTEMU => GResources.GetResourceText(29550415), 
				GPpoTpTypeEnum.UDALOSTI_ZAMESTNANCE => GResources.GetResourceText(29550416), 
				GPpoTpTypeEnum.NCD => GResources.GetResourceText(29550417), 
				GPpoTpTypeEnum.NZD => GResources.GetResourceText(29550418), 
				GPpoTpTypeEnum.ODCHOZI => GResources.GetResourceText(29550419), 
				GPpoTpTypeEnum.TransakcniLogObjektu => GResources.GetResourceText(29550420), 
				GPpoTpTypeEnum.ODESLANE => GResources.GetResourceText(29550421), 
				_ => type.ToString(), 
			};
		}

		/// <summary>
		/// The date-range types describe the action with their dates, and the object log uses the
		/// object type and id. Any other type gets a text built from the type name alone.
		/// </summary>
		private string GetActionTxt(GTransactionLogGeneratorConfig config)
		{
			switch (config.TypProtokolu)
			{
			case GPpoTpTypeEnum.NCD:
			case GPpoTpTypeEnum.UDALOSTI_SYSTEMU:
			case GPpoTpTypeEnum.ODESLANE:
			case GPpoTpTypeEnum.NZD:
			case GPpoTpTypeEnum.UDALOSTI_ZAMESTNANCE:
			case GPpoTpTypeEnum.ODCHOZI:
				return GResources.GetResourceText(29550425, GetProtocolTypeTxt(config.TypProtokolu), config.DateOd, config.DateDo);
			case GPpoTpTypeEnum.TransakcniLogObjektu:
				return GResources.GetResourceText(29550426, GetProtocolTypeTxt(config.TypProtokolu), config.TypObjektuId, config.IdObjektu);
			default:
				return GResources.GetResourceText(29550427, GetProtocolTypeTxt(config.TypProtokolu));
			}
		}

		/// <summary>
		/// Records that a log was generated, as a protocol event of category 13200, but only when
		/// that category exists. The extra items carry the protocol type, the object type and, when
		/// present, the object id. With newTransaction, it commits on success or rolls back before
		/// rethrowing.
		/// </summary>
		public void WriteTransLogEvent(GTransactionLogGeneratorConfig config, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				if (CheckExistKtgEvn(13200))
				{
					List<GTransactionProtocolItem> list = new List<GTransactionProtocolItem>
					{
						new GTransactionProtocolItem("TransLog.typ_prot", GResources.GetResourceText(29550423), config.TypProtokolu.ToString(), GetProtocolTypeTxt(config.TypProtokolu)),
						new GTransactionProtocolItem("TransLog.typ_obj", GResources.GetResourceText(29550422), config.TypObjektuId.ToString(), config.TypObjektuId.ToString())
					};
					// The object id item is added only when IdObjektu is non-null and non-empty,
					// so date-range logs carry just the two type items.
					if (config.IdObjektu != null && !config.IdObjektu.IsNullOrEmpty)
					{
						list.Add(new GTransactionProtocolItem("TransLog.id_obj", GResources.GetResourceText(29550424), config.IdObjektu, config.IdObjektu));
					}
					GTransactionProtocol gTransactionProtocol = CreateServer<GTransactionProtocol>();
					GString eventName = "Gin.ginsevn.generate";
					GString eventText = "Akce: [" + GetActionTxt(config) + "]";
					GInt32 ktgEvn = 13200;
					GInt16 eventLevel = GInt16.Save(0);
					GInt16 iskat = 1;
					GInt16 flcat = 8490;
					GString opid = "wflltpo";
					GTransactionProtocolItem[] additionalItems = list.ToArray();
					// GTransactionProtocol.Write is always called with newTransaction true,
					// whatever this method was given.
					gTransactionProtocol.Write(eventName, eventText, ktgEvn, eventLevel, iskat, flcat, GString.Null, opid, additionalItems, newTransaction: true);
				}
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (Exception inEx)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(29500965, 29550428, inEx);
			}
		}

		/// <summary>
		/// Produces the log files for the configured type. An object log gives one file followed by
		/// one event. Other types give one file per batch, and an event is written per file only
		/// when the files are signed.
		/// </summary>
		public List<string> GenerateTransactionLog_XML(GTransactionLogGeneratorConfig config)
		{
			try
			{
				List<string> list = new List<string>();
				if (config.TypProtokolu == GPpoTpTypeEnum.TransakcniLogObjektu)
				{
					string filePath = new GTransactionLogFileGenerator().CreateTransactionLogForObject(config);
					WriteTransLogEvent(config, newTransaction: true);
					list.Add(filePath);
				}
				else
				{
					list = new GTransactionLogFileGenerator().GenerateXmlNsesss_System(config);
					// Signing happens only when AddSignature is set and Otisk is non-empty. Each
					// file gets an enveloped XAdES signature using AddTs and Otisk.
					if (config.AddSignature && !config.Otisk.IsNullOrEmpty())
					{
						foreach (string item in list)
						{
							GWflSignCreateConfig gWflSignCreateConfig = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now, config.AddTs, config.Otisk)
							{
								SignatureType = SignatureType.XAdESenveloped
							};
							gWflSignCreateConfig.FileToSign.FilePath = item;
							gWflSignCreateConfig.FileToSign.FileName = Path.GetFileName(item);
							new GWflEle().PodepisElektronickyDokument(ref gWflSignCreateConfig);
							if (gWflSignCreateConfig.SignedFile.IsFromFile())
							{
								// The signed result replaces the unsigned file at the same path;
								// paths are compared case-insensitively so that a file is never
								// copied onto itself.
								if (gWflSignCreateConfig.SignedFile.FilePath.ToUpper() != item.ToUpper())
								{
									System.IO.File.Copy(gWflSignCreateConfig.SignedFile.FilePath, item, overwrite: true);
								}
							}
							else
							{
								// When the signed result is held in memory rather than in a file,
								// its bytes overwrite the original path.
								GIOSupport.BytesToFile(gWflSignCreateConfig.SignedFile.GetFileData(), item);
							}
							// Release is called on each signed result before moving to the next
							// file.
							gWflSignCreateConfig.SignedFile.Release();
							WriteTransLogEvent(config, newTransaction: true);
						}
					}
				}
				return list;
			}
			catch (Exception inEx)
			{
				throw new GException(29500963, 29550348, inEx);
			}
		}

		/// <summary>
		/// Writes the transaction log of one object to a new temp XML file and returns its path.
		/// Unlike the system log, the object block sits once in TransLogInfo and is taken from the
		/// config, and events carry no Objekt block.
		/// </summary>
		public string CreateTransactionLogForObject(GTransactionLogGeneratorConfig config)
		{
			try
			{
				string filePath = IGWflCommon.GetEleTempPath() + "\\" + Guid.NewGuid() + ".xml";
				Nsesss3ProtocolDS.Nsesss3ProtocolDataTable nsesss3ProtocolDataTable = new Nsesss3ProtocolDS
				{
					EnforceConstraints = false
				}.Nsesss3Protocol;
				nsesss3ProtocolDataTable = GetTransProtNsesss3Data_Objekt(config);
				GIntsextDataSet.SeznamRow seznamRow = new GExterniSsl().Trans_ThisGinisRow();
				string sourceId = ((seznamRow == null || !(seznamRow.id_nss != GString.Null) || seznamRow.id_nss.IsNullOrEmpty) ? SessionInfo.LicAdr : seznamRow.id_nss);
				// With rows present, the caller's config is changed: DateOd and DateDo become the
				// first and last event dates, which the ascending date order makes the earliest
				// and latest. With no rows, the configured dates are kept.
				if (nsesss3ProtocolDataTable.Rows.Count > 0)
				{
					config.DateOd = (GDate)nsesss3ProtocolDataTable.Rows[0].dat_evn;
					config.DateDo = (GDate)nsesss3ProtocolDataTable.Rows[nsesss3ProtocolDataTable.Rows.Count - 1].dat_evn;
				}
				using (StreamWriter streamWriter = new StreamWriter(filePath))
				{
					streamWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					// This root binds the log prefix to a namespace literal written here rather
					// than to m_TrpNamespace, and also declares an ess namespace.
					streamWriter.WriteLine(string.Concat(new string[]
					{
						"<",
						m_TrpPrefix,
						":TransakcniLogObjektu xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:",
						m_TrpPrefix,
						"='http://nsess.public.cz/erms_trans/v_01_01' xmlns:ess='http://mvcr.cz/ess/v_1.0.0.0' >"
					}));
					WriteElementStartTrp(streamWriter, "TransLogInfo");
					WriteElementStartTrp(streamWriter, "Identifikator");
					WriteElementStartTrp(streamWriter, "HodnotaID", config.IXP);
					WriteElementStartTrp(streamWriter, "ZdrojID", sourceId);
					WriteElementEndTrp(streamWriter, "Identifikator");
					WriteElementStartTrp(streamWriter, "DatumVzniku", XmlConvert.ToString(GDatabaseDateTime.Now, XmlDateTimeSerializationMode.Local));
					WriteElementStartTrp(streamWriter, "DatumCasOd", XmlConvert.ToString((DateTime)config.DateOd, XmlDateTimeSerializationMode.Local));
					WriteElementStartTrp(streamWriter, "DatumCasDo", XmlConvert.ToString((DateTime)config.DateDo, XmlDateTimeSerializationMode.Local));
					WriteElementStartTrp(streamWriter, "Software", $"GINIS - {ApplicationInfo.Faze}");
					WriteElementStartTrp(streamWriter, "VerzeSoftware", $"{ApplicationInfo.Revize} [{SessionInfo.VerzeDb}.{SessionInfo.SubVerzeDb}.{SessionInfo.RevizeAdz}]");
					WriteElementStartTrp(streamWriter, "Objekt");
					WriteElementStartTrp(streamWriter, "TypObjektu");
					WriteElementStartTrp(streamWriter, "TypObjektuText", config.TypObjektuId.ToString());
					WriteElementEndTrp(streamWriter, "TypObjektu");
					WriteElementStartTrp(streamWriter, "Identifikator");
					WriteElementStartTrp(streamWriter, "HodnotaID", config.IdObjektu);
					WriteElementStartTrp(streamWriter, "ZdrojID", sourceId);
					WriteElementEndTrp(streamWriter, "Identifikator");
					WriteElementEndTrp(streamWriter, "Objekt");
					WriteElementEndTrp(streamWriter, "TransLogInfo");
					WriteElementStartTrp(streamWriter, "Udalosti");
					Nsesss3ProtocolDS.Nsesss3ProtocolRow previousRow = null;
					for (int i = 0; i < nsesss3ProtocolDataTable.Rows.Count; i++)
					{
						Nsesss3ProtocolDS.Nsesss3ProtocolRow row = nsesss3ProtocolDataTable.Rows[i];
						// Grouping by evn_por_cislo works as in the system log; when an event
						// ends, only ParametryUdalosti and Udalost are closed.
						if (previousRow == null || previousRow.evn_por_cislo != row.evn_por_cislo)
						{
							if (previousRow != null)
							{
								WriteElementEndTrp(streamWriter, "ParametryUdalosti");
								WriteElementEndTrp(streamWriter, "Udalost");
							}
							WriteElementStartTrp(streamWriter, "Udalost");
							WriteElementStartTrp(streamWriter, "Poradi", row.evn_por_cislo.ToString());
							WriteElementStartTrp(streamWriter, "DatumVzniku", XmlConvert.ToString((DateTime)row.dat_evn, XmlDateTimeSerializationMode.Local));
							// The performer text is cut to 100 characters without trimming and has
							// no fallback value, unlike the system log.
							WriteElementStartTrp(streamWriter, "provedlKdo", GString.Left(row.zmenu_prov_txt, 100));
							WriteElementStartTrp(streamWriter, "TypUdalosti");
							WriteElementStartTrp(streamWriter, "TypUdalostiText", row.proces_txt);
							WriteElementEndTrp(streamWriter, "TypUdalosti");
							WriteElementStartTrp(streamWriter, "ParametryUdalosti");
						}
						WriteElementStartTrp(streamWriter, "ParametrUdalosti");
						WriteElementStartTrp(streamWriter, "NazevParametru", row.var_name_txt);
						WriteElementStartTrp(streamWriter, "HodnotaParametru", row.var_value_txt);
						WriteElementEndTrp(streamWriter, "ParametrUdalosti");
						previousRow = row;
					}
					// Closes the last open event. With no rows, Udalosti is written empty.
					if (previousRow != null)
					{
						WriteElementEndTrp(streamWriter, "ParametryUdalosti");
						WriteElementEndTrp(streamWriter, "Udalost");
					}
					WriteElementEndTrp(streamWriter, "Udalosti");
					WriteElementEndTrp(streamWriter, "TransakcniLogObjektu");
				}
				return filePath;
			}
			catch (Exception inEx)
			{
				throw new GException(29500842, 29550348, inEx);
			}
		}
	}
}
