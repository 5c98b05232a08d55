using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// History of an economic subject (vas.ginhesu): the GDPR records of who read or passed on a subject's data.
	/// </summary>
	public class GGinhesu : GEsuCommon
	{
		/// <summary>
		/// Writes one GDPR history record of the subject ixsEsu (kind zmenaEsu, agenda typAg, document ixp) at time datum.
		/// </summary>
		public void PridejZmenuDoHistorieGdpr(GString ixsEsu, GInt16 typEsu, EsuZmenaHistorie zmenaEsu, GInt16 typAg, GInt16 zInt, GString ixp,
			GString duvodUcel, GString seznamUdaju, GDateTime datum, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				Database.SQL.Execute("INSERT INTO vas.ginhesu (ixs_esu, typ_esu, zmena_esu, typ_ag, z_int, ixp, lic_zast, por_zast, typ_zo, " +
					"duvod_ucel, seznam_udaju, dat_zmena, zmenu_prov) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
					ixsEsu, typEsu, new GInt16((short)zmenaEsu), typAg, zInt, ixp, GString.Null, GInt16.Null, GInt16.Null,
					duvodUcel, seznamUdaju, datum, SessionInfo.IxsZmp);
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch
			{
				if (newTransaction)
				{
					Database.Rollback();
				}
				throw;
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
		/// Whether reading a subject of this type is logged for GDPR: a person's (every type but 10 and 30, whose name is a
		/// business name, as IDetGinsesu composes it).
		/// </summary>
		public bool JeTypEsuProLogovaniGdpr(GInt16 typEsu)
		{
			return typEsu != null && !typEsu.IsNull && typEsu != 10 && typEsu != 30;
		}

		/// <summary>
		/// Writes one GDPR history record of the representative porZast of the subject ixsEsu (of licZast) at time datum.
		/// </summary>
		public void PridejZmenuDoHistorieZoGdpr(GString ixsEsu, GString licZast, GInt16 porZast, GInt16 typEsu, GInt16 typZast, EsuZoZmenaHistorie zmenaEsu,
			GInt16 typAg, GInt16 zInt, GString ixp, GDateTime datum, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				Database.SQL.Execute("INSERT INTO vas.ginhesu (ixs_esu, typ_esu, zmena_esu, typ_ag, z_int, ixp, lic_zast, por_zast, typ_zo, " +
					"duvod_ucel, seznam_udaju, dat_zmena, zmenu_prov) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
					ixsEsu, typEsu, new GInt16((short)zmenaEsu), typAg, zInt, ixp, licZast, porZast, typZast,
					GString.Null, GString.Null, datum, SessionInfo.IxsZmp);
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch
			{
				if (newTransaction)
				{
					Database.Rollback();
				}
				throw;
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
		/// Writes a GDPR history record (kind zmena) for every row of a list that names a subject: the subject in column
		/// sloupecIxsEsu (default ixs_esu), its type and document in sloupecTypEsu/sloupecIxp (default typ_esu/ixp), a
		/// representative in sloupecLicZast/sloupecPorZast/sloupecTypZo. Rows without a subject are skipped. Runs in the
		/// caller's transaction.
		/// </summary>
		public void ZalogujGdpr(DataTable l_oResult, EsuZmenaHistorie zmena, string sloupecIxsEsu, string sloupecTypEsu, string sloupecIxp,
			string sloupecLicZast, string sloupecPorZast, string sloupecTypZo, string duvodUcel, string seznamUdaju, string sloupecEsuTxt)
		{
			if (l_oResult == null)
			{
				return;
			}
			GDateTime datum = (GDateTime)GetServerDateTime();
			foreach (DataRow row in l_oResult.Rows)
			{
				GString ixsEsu = GString.Parse(Hodnota(row, sloupecIxsEsu, "ixs_esu"));
				if (ixsEsu.IsNullOrEmpty || ixsEsu.Trimmed.IsNullOrEmpty)
				{
					continue;
				}
				Database.SQL.Execute("INSERT INTO vas.ginhesu (ixs_esu, typ_esu, zmena_esu, typ_ag, z_int, ixp, lic_zast, por_zast, typ_zo, " +
					"duvod_ucel, seznam_udaju, dat_zmena, zmenu_prov) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
					ixsEsu, GInt16.Parse(Hodnota(row, sloupecTypEsu, "typ_esu")), new GInt16((short)zmena), SessionInfo.TypAg, new GInt16(0),
					GString.Parse(Hodnota(row, sloupecIxp, "ixp")), GString.Parse(Hodnota(row, sloupecLicZast, null)),
					GInt16.Parse(Hodnota(row, sloupecPorZast, null)), GInt16.Parse(Hodnota(row, sloupecTypZo, null)),
					new GString(duvodUcel ?? ""), new GString(seznamUdaju ?? ""), datum, SessionInfo.IxsZmp);
			}
		}

		/// <summary>
		/// ZalogujGdpr in its own transaction, committed at the end.
		/// </summary>
		public void ZalogujGdprCommit(DataTable l_oResult, EsuZmenaHistorie zmena, string sloupecIxsEsu, string sloupecTypEsu, string sloupecIxp,
			string sloupecLicZast, string sloupecPorZast, string sloupecTypZo, string duvodUcel, string seznamUdaju, string sloupecEsuTxt)
		{
			ReinitServerContext();
			try
			{
				ZalogujGdpr(l_oResult, zmena, sloupecIxsEsu, sloupecTypEsu, sloupecIxp, sloupecLicZast, sloupecPorZast, sloupecTypZo,
					duvodUcel, seznamUdaju, sloupecEsuTxt);
				Database.Commit();
			}
			catch
			{
				Database.Rollback();
				throw;
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// The value of column sloupec (any letter case; an empty name means vychozi), DBNull when the list has no such column.
		/// </summary>
		private static object Hodnota(DataRow row, string sloupec, string vychozi)
		{
			string jmeno = string.IsNullOrEmpty(sloupec) ? vychozi : sloupec;
			if (string.IsNullOrEmpty(jmeno))
			{
				return DBNull.Value;
			}
			int i = row.Table.Columns.IndexOf(jmeno);
			return i < 0 ? DBNull.Value : row[i];
		}
	}
}
