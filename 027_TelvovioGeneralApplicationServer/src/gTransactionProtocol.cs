/*
 * Records transaction-protocol events as one header row in vas.ginsevn plus optional numbered
 * detail rows in vas.gindevn, all keyed by a freshly reserved event number. Each convenience Write
 * overload fills omitted fields with null and newTransaction with true, then funnels into the full
 * overload that takes an explicit database. The session-level overload supplies the log number
 * from SessionInfo and ixsAus from ServerContext. The core method validates the required
 * arguments, reserves the number from the counter in vas.ginrevn, writes the header and then the
 * items, and returns that number.
 */
using System;
using System.Reflection;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
	public class GTransactionProtocol : GAppLogic, IGTransactionProtocol
	{
		/// <summary>
		/// Passed to every GException below so that wrapped errors are attributed to this assembly.
		/// </summary>
		static Assembly ThisAssembly
		{
			get { return typeof(GTransactionProtocol).Assembly; }
		}

		#region Write
		/// <summary>
		/// The overloads without newTransaction all pass true, so each call commits or rolls back
		/// on its own.
		/// </summary>
		public GInt32 Write(GString id, GString txt)
		{
			return Write(id, txt, true);
		}

		public GInt32 Write(GString id, GString txt, GTransactionProtocolItem[] items)
		{
			return Write(id, txt, items, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn)
		{
			return Write(id, txt, ktgEvn, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GTransactionProtocolItem[] items)
		{
			return Write(id, txt, ktgEvn, items, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GTransactionProtocolItem[] items)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, items, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, typSubj, sxsSubj, tabName, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GTransactionProtocolItem[] items)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, typSubj, sxsSubj, tabName, items, true);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, klasEvn, typSubj, sxsSubj, tabName, prizZobr, items, true);
		}

		/// <summary>
		/// Every omitted field is passed as null; WriteHeader later turns the blank codes into
		/// defaults.
		/// </summary>
		public GInt32 Write(GString id, GString txt, bool newTransaction)
		{
			return Write(id, txt, null, null, null, null, null, null, null, null, null, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GTransactionProtocolItem[] items, bool newTransaction)
		{
			return Write(id, txt, null, null, null, null, null, null, null, null, items, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, null, null, null, null, null, null, null, null, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GTransactionProtocolItem[] items, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, null, null, null, null, null, null, null, items, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, null, null, null, null, null, null, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GTransactionProtocolItem[] items, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, null, null, null, null, null, items, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, null, typSubj, sxsSubj, tabName, null, null, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GTransactionProtocolItem[] items, bool newTransaction)
		{
			return Write(id, txt, ktgEvn, typEvn, resEvn, null, typSubj, sxsSubj, tabName, null, items, newTransaction);
		}

		public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items, bool newTransaction)
		{
			// A null database makes the core method fall back to the inherited Database; the log
			// number and ixsAus come from the current session and server context.
			return Write(null, newTransaction, SessionInfo.LogPorCislo, ServerContext.IxsAus, id, txt, ktgEvn, typEvn, resEvn, klasEvn, typSubj, sxsSubj, tabName, prizZobr, items);
		}

		public GInt32 Write(GDatabase database, bool newTransaction, GInt32 logPorCislo, GString ixsAus, GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items)
		{
			// This is true only when the call both uses the default database and owns the
			// transaction. Only then is the server context reinitialised and CondDbDisconnect run
			// in finally; a connection supplied by the caller is left to the caller.
			bool dbConnected = ((database == null) && (newTransaction));
			try
			{
				// Validation runs before any database access, so a missing log number, id or text
				// fails without touching tables. It is still caught below and rethrown wrapped as
				// UnhandledException.
				if (logPorCislo.IsBlank()) throw new GArgumentException((int)GAppErrgno.TransactionProtocolMissingLogPorCislo, "logPorCislo");
				// A blank ixsAus is stored as the null value instead of being rejected.
				if (ixsAus.IsBlank()) ixsAus = GString.Null;
				if (id.IsBlank()) throw new GArgumentException((int)GAppErrgno.TransactionProtocolMissingProcesId, "id");
				if (txt.IsBlank()) throw new GArgumentException((int)GAppErrgno.TransactionProtocolMissingProcesTxt, "txt");

				if (dbConnected) ReinitServerContext();
				if (database == null) database = Database;

				// The number must be reserved first because both the header and the items use it
				// as their key.
				GInt32 evnPorCislo = GetEvnPorCislo(database);

				WriteHeader(database, logPorCislo, ixsAus, evnPorCislo, ktgEvn, typEvn, resEvn, id, txt, typSubj, sxsSubj, tabName, klasEvn, prizZobr);
				// A null or empty items array writes the header alone.
				if ((items != null) && (items.Length > 0)) WriteItems(database, evnPorCislo, items);

				// When newTransaction is false, the counter update and the inserts stay
				// uncommitted, and the caller's own commit or rollback decides their fate.
				if (newTransaction) database.Commit();
				return evnPorCislo;
			}
			catch (Exception ex)
			{
				// A rollback happens only when this call owns the transaction. If validation
				// failed before the default database was assigned, database is still null here and
				// nothing is rolled back.
				if ((database != null) && (newTransaction)) database.Rollback();
				throw new GException((int)GAppErrgno.UnhandledException, ThisAssembly, ex);
			}
			finally
			{
				if (dbConnected) CondDbDisconnect();
			}
		}

		#endregion

		/// <summary>
		/// The counter is incremented before it is read, so the value read is already the new
		/// maximum; for example, 41 becomes 42 and 42 is returned. If the read leaves the value
		/// null, a counter row is inserted with 1 and 1 is returned.
		/// </summary>
		GInt32 GetEvnPorCislo(GDatabase database)
		{
			try
			{
				database.SQL.Execute("UPDATE vas.ginrevn SET evn_por_cislo_max = evn_por_cislo_max + 1");

				GInt32 evnPorCislo = new GInt32();
				database.SQL.SelectImmediate("SELECT evn_por_cislo_max FROM vas.ginrevn", evnPorCislo);

				if (evnPorCislo.IsNull)
				{
					evnPorCislo.Value = 1;
					database.SQL.Execute("INSERT INTO vas.ginrevn(evn_por_cislo_max) VALUES (?)", evnPorCislo);
				}

				return evnPorCislo;
			}
			catch (Exception ex)
			{
				throw new GException((int)GAppErrgno.TransactionProtocolGetEvnPorCislo, ThisAssembly, ex);
			}
		}

		/// <summary>
		/// Blank codes default to 0, and prizZobr defaults to 1. The subject fields are replaced
		/// only when they are null, so blank non-null values pass through as they are. The INSERT
		/// column order differs from the parameter order: klasEvn and ixsAus follow tabName.
		/// </summary>
		void WriteHeader(GDatabase database, GInt32 logPorCislo, GString ixsAus, GInt32 evnPorCislo, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GString id, GString txt, GInt16 typSubj, GString sxsSubj, GString tabName, GInt32 klasEvn, GInt16 prizZobr)
		{
			try
			{
				if (ktgEvn.IsBlank()) ktgEvn = new GInt32(0);
				if (typEvn.IsBlank()) typEvn = new GInt16(0);
				if (resEvn.IsBlank()) resEvn = new GInt16(0);

				if (typSubj == null) typSubj = GInt16.Null;
				if (sxsSubj == null) sxsSubj = GString.Null;
				if (tabName == null) tabName = GString.Null;

				if (klasEvn.IsBlank()) klasEvn = new GInt32(0);
				if (prizZobr.IsBlank()) prizZobr = new GInt16(1);

				database.SQL.Execute("INSERT INTO vas.ginsevn (evn_por_cislo,log_por_cislo,ktg_evn,typ_evn,res_evn,proces_id,proces_txt,typ_subj,sxs_subj,tab_name,klas_evn,ixs_aus,priz_zobr) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
														evnPorCislo, logPorCislo, ktgEvn, typEvn, resEvn, id, txt, typSubj, sxsSubj, tabName, klasEvn, ixsAus, prizZobr);
			}
			catch (Exception ex)
			{
				throw new GException((int)GAppErrgno.TransactionProtocolWriteHeader, ThisAssembly, ex);
			}
		}

		void WriteItems(GDatabase database, GInt32 evnPorCislo, GTransactionProtocolItem[] items)
		{
			// radek advances only for non-null items, so rows are numbered from 1 without gaps;
			// for example, [a, null, b] gives rows 1 and 2.
			int radek = 0;
			foreach (GTransactionProtocolItem item in items)
			{
				if (item != null) WriteItem(database, evnPorCislo, radek = radek + 1, item);
			}
		}

		/// <summary>
		/// The defaults are written back into the caller's item objects. Only ValueTxt is cut to
		/// 254 characters, while Name and NameTxt are passed unchanged. Failures are wrapped here
		/// and then wrapped again by Write.
		/// </summary>
		void WriteItem(GDatabase database, GInt32 evnPorCislo, GInt32 radek, GTransactionProtocolItem item)
		{
			try
			{
				if (item.Value.IsBlank()) item.Value = GString.Null;
				if (item.ValueTxt.IsBlank()) item.ValueTxt = GString.Null;
				if (item.DatTyp.IsBlank()) item.DatTyp = new GInt16(0);
				if (item.PrizZobr.IsBlank()) item.PrizZobr = new GInt16(1);

				database.SQL.Execute("INSERT INTO vas.gindevn (evn_por_cislo,radek,var_name,var_name_txt,var_value,var_value_txt,dat_typ,priz_zobr) VALUES (?,?,?,?,?,?,?,?)",
														evnPorCislo, radek, item.Name, item.NameTxt, item.Value, GString.Left((string)item.ValueTxt, 254), item.DatTyp, item.PrizZobr);
			}
			catch (Exception ex)
			{
				throw new GException((int)GAppErrgno.TransactionProtocolWriteItem, ThisAssembly, ex);
			}
		}
	}
}
