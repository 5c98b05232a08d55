using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
#region Class GWflvcer
	public class GWflvcer : GAppLogic, IGWflvcer
	{
		#region Dynamic Sql

		#region Where
		/// <summary>
		/// Each filter becomes one WHERE condition named after its FilterId enum value, so
		/// FilterWflvcer member names must match column names of vas.wflvcer. An empty array yields
		/// an empty builder.
		/// </summary>
		private GWhereBuilder VytvorWhere(GFilter<FilterWflvcer>[] filters)
		{
			GWhereBuilder result = new GWhereBuilder();

			foreach (GFilter<FilterWflvcer> filter in filters)
			{
				GWhere where = new GWhere(filter);
				where.Column = filter.FilterId.ToString();
				result.Add(where);
			}

			return result;
		}
		#endregion

		#endregion Dynamic Sql

		#region Vazby osob k certifikatum
		#region ExistujeNavazanyCertifikat
		/// <summary>
		/// Ověří, zda osoba má navázaný certifikát.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="navazaneCertifikaty">Nalezené vazby osob na certifikáty, tzv. seznam navázaných certifikátů</param> 
		/// <returns>True pokud existuje alespoň jeden navázaný certifikát.</returns>
		public bool ExistujeNavazanyCertifikat(GString ixs, out GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable navazaneCertifikaty,
			params GFilter<FilterWflvcer>[] filters)
		{
			return ExistujeNavazanyCertifikat(ixs, out navazaneCertifikaty, true, filters);
		}

		/// <summary>
		/// Ověří, zda osoba má navázaný certifikát.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="navazaneCertifikaty">Nalezené vazby osob na certifikáty, tzv. seznam navázaných certifikátů</param> 
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		/// <returns>True pokud existuje alespoň jeden navázaný certifikát.</returns>
		public bool ExistujeNavazanyCertifikat(GString ixs, out GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable navazaneCertifikaty, bool newTransaction,
			params GFilter<FilterWflvcer>[] filters)
		{
			#region check parameters
			// ixs must not be null because the catch block dereferences it to build the error
			// message.
			if (ixs == null)
				throw new GArgumentNullException(29500016,
						"ixs");
			#endregion check parameters

			navazaneCertifikaty = new GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable();

			try
			{
				if (newTransaction)
					ReinitServerContext();
				// Passing false keeps the listing inside the connection opened here, which the
				// finally block closes.
				navazaneCertifikaty = SeznamNavazanychCertifikatu(ixs, false, filters);
				return navazaneCertifikaty.Rows.Count > 0 ? true : false;
			}
			catch (Exception exc)
			{
				throw new GException(29500017,
					29550016,
					exc,
					ixs.BaseValueTrimmed);
			}
			finally
			{
				// The connection is closed only when this call opened it; callers passing false
				// keep ownership of it.
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion ExistujeNavazanyCertifikat

		#region ExistujePlatnyNavazanyCertifikat

		/// <summary>
		/// Ověří, zda osoba má navázaný platný certifikát.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="platneCertifikaty">Seznam platných certifikátů ve formě výčtu vazeb certifikátů</param>  
		/// <returns>True pokud existuje alespoň jeden platný navázaný certifikát.</returns>
		public bool ExistujePlatnyNavazanyCertifikat(GString ixs, out List<GWflvcerDataSet.SeznamNavazanychCertifikatuRow> platneCertifikaty,
			params GFilter<FilterWflvcer>[] filters)
		{
			return ExistujePlatnyNavazanyCertifikat(ixs, out platneCertifikaty, true, filters);
		}

		/// <summary>
		/// Ověří, zda osoba má navázaný platný certifikát.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="platneCertifikaty">Seznam platných certifikátů ve formě výčtu vazeb certifikátů</param>  
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		/// <returns>True pokud existuje alespoň jeden platný navázaný certifikát.</returns>
		public bool ExistujePlatnyNavazanyCertifikat(GString ixs, out List<GWflvcerDataSet.SeznamNavazanychCertifikatuRow> platneCertifikaty, bool newTransaction,
				params GFilter<FilterWflvcer>[] filters)
		{
			platneCertifikaty = new List<GWflvcerDataSet.SeznamNavazanychCertifikatuRow>();

			bool existujePlatnyNavazanyCertifikat = false;

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable navazaneCertifikaty = new GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable();
				// newTransaction is passed as false so the inner call neither reinitialises the
				// context nor disconnects inside this method's own unit of work.
				if (ExistujeNavazanyCertifikat(ixs, out navazaneCertifikaty, false, filters))
				{
					// This repeats the row-count test already done by ExistujeNavazanyCertifikat
					// and is always true at this point.
					if (navazaneCertifikaty.Rows.Count > 0)
					{
						foreach (GWflvcerDataSet.SeznamNavazanychCertifikatuRow certifikat in navazaneCertifikaty.Rows)
						{
							// A certificate counts as valid when today lies within dat_od to
							// dat_do inclusive; for example dat_od 1.3. and dat_do 31.3. are both
							// valid on those two days. The comparison uses whole dates, so a time
							// part on dat_do makes the final day fail.
							if (certifikat.dat_od <= DateTime.Today && certifikat.dat_do >= DateTime.Today)
							{
								platneCertifikaty.Add(certifikat);
								existujePlatnyNavazanyCertifikat = true;
								// The loop stops at the first valid link, so platneCertifikaty
								// holds at most one row even when several links are valid.
								break;
							}
						}
					}
				}
				// Only the read-only checks run between ReinitServerContext and this commit.
				if (newTransaction)
					Database.Commit();
				return existujePlatnyNavazanyCertifikat;
			}
			catch (Exception exc)
			{
				throw new GException(29500018,
						29550016,
						exc,
						ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion ExistujePlatnyNavazanyCertifikat
		#endregion Vazby osob k certifikatum

		#region PridatVazbuCertifikatuNaOsobu

		public void PridatVazbuCertifikatuNaOsobu(GString ixsCer, GString ixs, GString poznamka, GDateTime datOd, GDateTime datDo, GInt16 aktivita)
		{
			PridatVazbuCertifikatuNaOsobu(ixsCer, ixs, poznamka, datOd, datDo, aktivita, true);
		}

		/// <summary>
		/// Přidá vazbu certifikátu na osobu, přičemž pokud tato vazba existuje, upraví ji pouze hodnotami,
		/// které mají být změněny; pokud neexistuje, vloží ji z dodaných hodnot.
		/// </summary>
		/// <param name="ixsCer">Identifikátor certifikátu</param>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="poznamka">Poznámka</param>
		/// <param name="datOd">Datum platnosti od</param>
		/// <param name="datDo">Datum platnosti do</param>
		/// <param name="aktivita">Aktivita</param>
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		public void PridatVazbuCertifikatuNaOsobu(GString ixsCer, GString ixs, GString poznamka, GDateTime datOd, GDateTime datDo, GInt16 aktivita, bool newTransaction)
		{
			#region check parameters
			// poznamka is the only optional value; a null note is written as-is.
			if (ixsCer == null || ixsCer.IsNullOrEmpty ||
				ixs == null || ixs.IsNullOrEmpty ||
				datOd == null ||
				datDo == null ||
				aktivita == null)
			{
				throw new GArgumentNullException(29500019);
			}
			#endregion check parameters

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("ixs_cer", ixsCer);
				insertUpdateBuilder.Add("ixs", ixs);
				insertUpdateBuilder.Add("poznamka", poznamka);
				insertUpdateBuilder.Add("dat_od", datOd);
				insertUpdateBuilder.Add("dat_do", datDo);
				insertUpdateBuilder.Add("aktivita", aktivita);
				insertUpdateBuilder.Add("lic", SessionInfo.LicAdr);
				insertUpdateBuilder.Add("ix", new GString("SR"));
				insertUpdateBuilder.Add("por_zast", new GInt16((short)0));

				// Both timestamps come from the database clock rather than the application server,
				// and AddDirect puts the expression into the SQL text instead of binding it as a
				// parameter.
				insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

				insertUpdateBuilder.AddDirect("dat_zadost", Database.DBConst.Sysdate);
				insertUpdateBuilder.Add("zmenu_prov_zadost", SessionInfo.IxsZmp);

				// Only the row with por_zast 0 for this certificate, person and session licence is
				// looked up, matching the por_zast value written by the builder, so repeated calls
				// update that one row instead of inserting duplicates.
				if (ExistujeNavazanyCertifikat(ixsCer, ixs, SessionInfo.LicAdr, new GInt16((short)0), false))
				{
					// UPDATE
					GWhereBuilder whereBuilder = new GWhereBuilder();
					whereBuilder.Add("ixs_cer", OperatorEnum.Equals, ixsCer);
					whereBuilder.Add("ixs", OperatorEnum.Equals, ixs);
					whereBuilder.Add("lic", OperatorEnum.Equals, SessionInfo.LicAdr);
					whereBuilder.Add("por_zast", OperatorEnum.Equals, new GInt16((short)0));
					// The same builder feeds the UPDATE, so on an existing link every column is
					// overwritten, including ixs_cer, ixs, lic and por_zast with the values
					// already matched in the WHERE, and dat_zadost is reset to the current time.
					Database.SQL.Execute("UPDATE vas.wflvcer SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereBuilder.Where,
							insertUpdateBuilder.InParams);
				}
				else
				{
					// INSERT
					Database.SQL.Execute("INSERT INTO vas.wflvcer " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values,
							insertUpdateBuilder.InParams);
				}

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception exc)
			{
				// The rollback runs even when newTransaction is false, so a failure here also
				// discards the caller's earlier work in the shared transaction.
				Database.Rollback();
				throw new GException(29500020,
					29550017,
					exc,
					ixsCer.BaseValueTrimmed,
					ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion PridatVazbuCertifikatuNaOsobu

		#region VlozitIxbKVazbe
		/// <summary>
		/// Uloží číslo evidenční žádosti k vazbě.
		/// </summary>
		/// <param name="ixb">Číslo evidenční žádosti</param>
		/// <param name="ixsCer">Identifikátor certifikátu</param>
		/// <param name="ixs">Identifikátor osoby</param>
		public void VlozitIxbKVazbe(GString ixb, GString ixsCer, GString ixs)
		{
			VlozitIxbKVazbe(ixb, ixsCer, ixs, true);
		}

		/// <summary>
		/// Uloží číslo evidenční žádosti k vazbě.
		/// </summary>
		/// <param name="ixb">Číslo evidenční žádosti</param>
		/// <param name="ixsCer">Identifikátor certifikátu</param>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		public void VlozitIxbKVazbe(GString ixb, GString ixsCer, GString ixs, bool newTransaction)
		{
			// The method refuses to run on a database schema older than the versions listed for
			// the two release lines, because the ixb column it writes does not exist there.
			if (!ServerContext.TestMinDbVersion(
				368, 3, 37,
				370, 2, 16))
			{
				throw new GException(
					29500038,
					29550039);
			}

			#region check parameters
			// ixb itself may be null or empty, which clears the stored request number.
			if (ixsCer == null || ixsCer.IsNullOrEmpty ||
				ixs == null || ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500021);
			}
			#endregion check parameters

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("ixb", ixb);

				// Načtu maximální z protizaslání
				GInt16 porZast = NajitPosledniPorZast(ixsCer, ixs, SessionInfo.LicAdr, false) + (GInt16)1;

				// UPDATE
				GWhereBuilder whereBuilder = new GWhereBuilder();
				whereBuilder.Add("ixs_cer", OperatorEnum.Equals, ixsCer);
				whereBuilder.Add("ixs", OperatorEnum.Equals, ixs);
				Database.SQL.Execute("UPDATE vas.wflvcer SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereBuilder.Where,
						insertUpdateBuilder.InParams);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GException(29500022,
					29550018,
					exc,
					ixb,
					ixsCer.BaseValueTrimmed,
					ixs.BaseValueTrimmed
					);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion VlozitIxbKVazbe

		#region NajitPosledniPorZast
		/// <summary>
		/// Najde maximální hodnotu protizaslání.
		/// </summary>
		/// <param name="ixs_cer">Identifikátor certifikátu</param>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="lic">Adresář licence</param>
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		private GInt16 NajitPosledniPorZast(GString ixs_cer, GString ixs, GString lic, bool newTransaction)
		{
			// SelectImmediate writes the selected value into the output array element, so porZast
			// holds the result after the call; when no rows match, MAX yields NULL.
			GInt16 porZast = new GInt16(0);
			try
			{
				// Reinitializace serverového kontextu
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.SelectImmediate(
					"SELECT MAX(por_zast) FROM vas.wflvcer WHERE ixs_cer = ? AND ixs = ? AND lic = ?",
					new IGDbType[] { ixs_cer, ixs, lic },
					new IGDbType[] { porZast });

				return porZast;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw new GException(
					29500023,
					29550019,
					exc,
					ixs.BaseValueTrimmed,
					ixs_cer.BaseValueTrimmed
					);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion NajitPosledniPorZast

		#region ExistujeNavazanyCertifikat
		private bool ExistujeNavazanyCertifikat(GString ixs_cer, GString ixs, GString lic, GInt16 porZast, bool newTransaction)
		{
			GInt16 porZastMax = new GInt16();
			try
			{
				// Reinitializace serverového kontextu
				if (newTransaction)
					ReinitServerContext();

				// MAX over a WHERE that fixes por_zast returns porZast itself when a matching row
				// exists, and SQL NULL when none exists, so the null test below answers "does this
				// exact row exist" without a separate COUNT query.
				Database.SQL.SelectImmediate("SELECT MAX(por_zast) FROM vas.wflvcer WHERE ixs_cer = ? AND ixs = ? AND lic = ? AND por_zast = ?",
								new IGDbType[] { ixs_cer, ixs, lic, porZast },
								new IGDbType[] { porZastMax });

				if (newTransaction)
					Database.Commit();

				// Protizaslání se nenajde pokud je por_zast nastaveno na pevno (aktuálně je na pevno nastavována hodnota 0) na hodnotu,
				// která ještě neexistuje
				return !porZastMax.IsNull;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GException(
					29500051,
					29550045,
					exc,
					ixs_cer.BaseValueTrimmed,
					ixs.BaseValueTrimmed
					);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion ExistujeNavazanyCertifikat

		#region SeznamNavazanychCertifikatu
		/// <summary>
		/// Najde seznam vazeb osob na certifikáty dle zadaného identifikátoru osoby.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <returns>Tabulka vazeb osob na certifikáty, tzv. seznam navázaných certifikátů</returns>
		public GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable SeznamNavazanychCertifikatu(GString ixs, params GFilter<FilterWflvcer>[] filters)
		{
			return SeznamNavazanychCertifikatu(ixs, true, filters);
		}

		/// <summary>
		/// Najde seznam vazeb osob na certifikáty dle zadaného identifikátoru osoby.
		/// </summary>
		/// <param name="ixs">Identifikátor osoby</param>
		/// <param name="newTransaction">true pokud je možné otevřít novou databázovou transakci, false pokud otevřít novou databázovou transakci není možné</param>
		/// <returns>Tabulka vazeb osob na certifikáty, tzv. seznam navázaných certifikátů</returns>
		public GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable SeznamNavazanychCertifikatu(GString ixs, bool newTransaction, params GFilter<FilterWflvcer>[] filters)
		{
			#region check parameters
			if (ixs == null)
				throw new GArgumentNullException(29500052,
						"ixs");
			#endregion check parameters

			GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable navazaneCertifikaty = new GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable();

			try
			{
				if (newTransaction)
					ReinitServerContext();

				string sqlQuery = @"
SELECT 
	wflvcer.ixs_cer,
	wflvcer.ixs,
	wflvcer.lic,
	wflvcer.por_zast,
	wflvcer.ix,
	(SELECT wflscer.jmeno FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = wflvcer.ixs_cer) jmeno,
	(SELECT wflscer.email FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = wflvcer.ixs_cer) email,
	(SELECT ginccer.typ_cer_txt FROM vas.ginccer ginccer WHERE ginccer.typ_cer = (SELECT wflscer.typ_cer FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = wflvcer.ixs_cer)) typ_cer_txt,
	(SELECT wflscer.cau_nazev FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = wflvcer.ixs_cer) cau_nazev,
	wflvcer.poznamka,
	wflvcer.dat_od,
	wflvcer.dat_do,
	wflvcer.aktivita,
	wflvcer.dat_zmena,
	wflvcer.zmenu_prov,
	wflvcer.ixb,
	wflvcer.dat_zadost,
	wflvcer.dat_schval,
	wflvcer.dat_zam,
	wflvcer.zmenu_prov_zadost,
	wflvcer.zmenu_prov_schval,
	wflvcer.zmenu_prov_zam,
	(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvcer.zmenu_prov) zmenu_prov_txt,
	(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvcer.zmenu_prov_zadost) zmenu_prov_zadost_txt,
	(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvcer.zmenu_prov_schval) zmenu_prov_schval_txt,
	(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + @" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvcer.zmenu_prov_zam) zmenu_prov_zam_txt
FROM 
	vas.wflvcer wflvcer 
WHERE ";
				// The person condition is always appended after the caller's filters, so the query
				// never returns rows for other people, and the SQL ending in "WHERE " always gets
				// at least one condition.
				GWhereBuilder whereBuilder = VytvorWhere(filters);
				whereBuilder.Add("ixs", OperatorEnum.Equals, ixs);
				FillDataTable(navazaneCertifikaty, sqlQuery, whereBuilder);

				return navazaneCertifikaty;
			}
			catch (Exception exc)
			{
				throw new GException(29500053,
					29550046,
					exc,
					ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

		}
		#endregion SeznamNavazanychCertifikatu
	}
	#endregion Class GWflvcer
}
