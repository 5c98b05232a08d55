/*
 * Keeps a list of subjects per function in vas.wflsvec: it lists the active ones, optionally with
 * active central ones from vas.wflcvec, adds or reactivates one, and retires one. Each short
 * overload passes newTransaction = true. With true, a method reinitializes the server context,
 * commits its own writes and disconnects in finally. With false, all three are left to the caller.
 * Only rows with aktivita 100 are listed, so setting 900 hides a row.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	public class GWflsvec : GWflCommon, IGWflsvec
	{
		public SeznamVeciDataSet SeznamVeci(GString ixsFun, bool centralniVeci)
		{
			return this.SeznamVeci(ixsFun, centralniVeci, true);
		}

		public SeznamVeciDataSet SeznamVeci(GString ixsFun, bool centralniVeci, bool newTransaction)
		{
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23401840, "ixsFun");
			try
			{
				if (newTransaction)
					ReinitServerContext();
				SeznamVeciDataSet result = new SeznamVeciDataSet();
				GWhereBuilder where = new GWhereBuilder();
				where.Add("wflsvec.ixs_fun", OperatorEnum.Equals, ixsFun);
				where.Add("wflsvec.aktivita", OperatorEnum.Equals, new GInt16((Int16)100));
				// Constraints are switched off before filling, so the dataset does not check them
				// while rows from one or both tables load.
				result.EnforceConstraints = false;
				// The central branch fills ixs_fun with an empty string and reports vec_id as
				// por_cislo. Its filter is written inline because the bound values belong only to
				// the first WHERE.
				base.FillDataTable(result.SeznamVeci, "SELECT wflsvec.ixs_fun,wflsvec.por_cislo,wflsvec.vec,wflsvec.dat_zmena,wflsvec.zmenu_prov " + 
					" FROM vas.wflsvec wflsvec " +
					" WHERE " + where.WhereQM +
					(centralniVeci ? 
					" UNION SELECT '',wflcvec.vec_id as por_cislo,wflcvec.vec,wflcvec.dat_zmena,wflcvec.zmenu_prov " +
					" FROM vas.wflcvec wflcvec " +
					" WHERE " + 
					"   wflcvec.aktivita = 100 " 
					: ""), 
					where.WhereValues);
				return result;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401841, 23421254, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public GInt16 NovaVec(GString ixsFun, GString vec)
		{
			return this.NovaVec(ixsFun,vec,true);
		}

		public GInt16 NovaVec(GString ixsFun, GString vec, bool newTransaction)
		{
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23401842, "ixsFun");
			if (vec == null || vec.IsNullOrEmpty)
				throw new GArgumentNullException(23401843, "vec");
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GInt16 porCislo = new GInt16();
				GInt16 porCisloExist = new GInt16();
				bool rowsExist = Database.SQL.SelectImmediate("SELECT Max(por_cislo) FROM vas.wflsvec WHERE ixs_fun = ? AND vec = ? ",
						new IGDbType[] { ixsFun, vec },
						new IGDbType[] { porCisloExist });

				// A null maximum means no row has this function and text; -1 then sends control to
				// the insert branch.
				if (porCisloExist.IsNull) porCisloExist.Value = -1;
				// An existing row is set active again instead of being duplicated. For example, an
				// earlier row numbered 5 gets aktivita 100 again, and 5 is returned.
				if (rowsExist && porCisloExist > 0)
				{
					Database.SQL.Execute("UPDATE    vas.wflsvec SET aktivita = 100,  " +
							" dat_zmena= " + Database.DBConst.Sysdate + ", " +
							" zmenu_prov=?" +
							" WHERE (por_cislo = ? AND ixs_fun = ?)",
							SessionInfo.IxsZmp,
							porCisloExist, ixsFun);
					porCislo = porCisloExist;
				}
				else
				{
					// The new number is the maximum over the whole table plus one, across all
					// functions. For example, a maximum of 7 gives 8, and an empty table gives 0.
					this.Database.SQL.SelectImmediate("SELECT MAX(por_cislo) FROM vas.wflsvec", porCislo);
					if (porCislo.IsNull) porCislo = new GInt16(0);
					else porCislo += (GInt16)(Int16)1;
					Database.SQL.Execute("INSERT    INTO vas.wflsvec(ixs_fun, por_cislo, vec, aktivita, dat_zmena, zmenu_prov)   " +
							"VALUES(?,?,?,100," + Database.DBConst.Sysdate + ",?)",
							ixsFun, porCislo, vec,
							SessionInfo.IxsZmp);
				}
				if (newTransaction)
					Database.Commit();
				// Both paths return the subject's number: the reactivated one or the newly
				// inserted one.
				return porCislo;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Any non-GNonFatalException failure rolls back the transaction and is wrapped
				// with the function key.
				Database.Rollback();
				throw new GWflServerException(23401844, 23421255, ex, ixsFun.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void SmazVec(GString ixsFun, GInt16 porCislo)
		{
			this.SmazVec(ixsFun, porCislo, true);
		}

		public void SmazVec(GString ixsFun, GInt16 porCislo, bool newTransaction)
		{
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23401847, "ixsFun");
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23401848, "porCislo");
			try
			{
				if (newTransaction)
					ReinitServerContext();

				// The lookup only searches vas.wflsvec, so central subjects are not found and the
				// throw below fires. When a row is found, its value is read back into porCislo.
				if (!Database.SQL.SelectImmediate("SELECT por_cislo FROM vas.wflsvec WHERE ixs_fun = ? AND por_cislo = ? ",
						new IGDbType[] { ixsFun, porCislo },
						new IGDbType[] { porCislo }))
				{
					//Vec je v seznamu jen pro cteni a nelze ji smazat
					throw new GWflServerException(23401845, 23421256, ixsFun.BaseValueTrimmed, porCislo.ToString());
				}
				Database.SQL.Execute("UPDATE vas.wflsvec" +
						" SET aktivita = 900" +
						" WHERE ixs_fun = ? AND por_cislo = ?",
						ixsFun, porCislo);
				if (newTransaction)
					Database.Commit();
				return;
			}
			catch (GWflServerException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23401846, 23421257, ex, porCislo.ToString(), ixsFun.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
