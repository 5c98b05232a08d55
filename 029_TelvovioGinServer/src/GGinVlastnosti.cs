using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable S101

namespace Telvovio.Gin.Server
{
    public class GGinVlastnosti :
		GAppLogic,
		IGGinVlastnosti,
		ELDENIAServerGenerator482
	{
		private GWflLog	wflLog = new GWflLog();

		///////////////////////////////////////////////////////////////////////
		// Constants
		///////////////////////////////////////////////////////////////////////
		private const string m_csDateInternalFormat = "yyyyMMdd";
		private const string m_csAlternativeDateInternalFormat = "yyyy-MM-dd";
		private const string m_csDateVisualFormat = "dd.MM.yyyy";

		private const string m_csDateTimeInternalFormat = "yyyyMMdd HHmmss";
		private const string m_csAlternativeDateTimeInternalFormat2 = "yyyy-MM-dd HH:mm:ss.fff";
		private const string m_csAlternativeDateTimeInternalFormat = "yyyy-MM-dd HH:mm:ss";
		private const string m_csDateTimeVisualFormat = "dd.MM.yyyy HH:mm:ss";

		///////////////////////////////////////////////////////////////////////
		// Private properties
		///////////////////////////////////////////////////////////////////////
		private static Assembly ThisAssembly
		{
			get
			{
				return typeof(GGinVlastnosti).Assembly;
			}
		}

		///////////////////////////////////////////////////////////////////////
		// Public methods
		///////////////////////////////////////////////////////////////////////
		
		public bool ExistujiVlastnostiPro(GString ixx, bool hledejVArchivniDb)
		{
			return this.ExistujiVlastnostiPro(ixx, hledejVArchivniDb, true);
		}
		
		public bool ExistujiVlastnostiPro(GString ixx, bool hledejVArchivniDb, bool newTransaction)
		{
			if (ixx == null || ixx.IsNullOrEmpty)
				throw new GArgumentNullException(23200335);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			try
			{
				int couVlastnosti = Database.SQL.SelectCount(
					@"SELECT Count(*) " +
					@" FROM " + Configuration.SYSTEM_DB + @".ginscas " +
					@" WHERE EXISTS (SELECT ixx FROM vas.ginvvla WHERE ixx = ?)", new IGDbType[] { ixx });
				if (couVlastnosti == 0)
					return false;
				
				return true;
			}
			catch (Exception E)
			{
				throw new GException(23200061, 
					ThisAssembly, E, new object[] { ixx.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public bool Trans_ExistujeVlastnost(GString ixs_vla)
		{
			if (ixs_vla == null || ixs_vla.IsNullOrEmpty)
				throw new GArgumentNullException(23400401);

			return Database.SQL.SelectCount(
				@"SELECT Count(*) " +
				@" FROM " + Configuration.SYSTEM_DB + @".ginscas " +
				@" WHERE EXISTS (SELECT ixs_vla FROM vas.ginsvla WHERE ixs_vla = ?)", new IGDbType[] { ixs_vla }) != 0;
		}
		
		public GString Trans_GetVlastnostDleKod(GString kod)
		{
			if (kod == null || kod.IsNullOrEmpty)
				throw new GArgumentNullException(23400397);
			
			GString result = new GString(50, true);
			Database.SQL.SelectImmediate(" SELECT ixs_vla " +
				"FROM " + Configuration.SYSTEM_DB + ".ginsvla " +
				"WHERE kod= ?",
				new IGDbType[] { kod },
				new IGDbType[] { result }
			);

			return result;
		}

		public GInt16 Trans_GetDatTypDleIxsVla(GString ixsVla)
		{
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23400402);
			
			GInt16 result = new GInt16();
			Database.SQL.SelectImmediate(" SELECT dat_typ FROM vas.ginsvla WHERE ixs_vla= ?", new IGDbType[] { ixsVla }, new IGDbType[] { result });
			return result;
		}

		public bool Trans_ExistujeVlastnostDleKod(GString kod)
		{
			if (kod == null || kod.IsNullOrEmpty)
				throw new GArgumentNullException(23400398);
			
			return Database.SQL.SelectCount(
				"SELECT Count(*) " +
				" FROM " + Configuration.SYSTEM_DB + ".ginscas " +
				" WHERE EXISTS (SELECT ixs_vla FROM vas.ginsvla WHERE kod = ?)", new IGDbType[] { kod }) != 0;
		}

		public GInt32 PocetVlastnostiUDokumentu(GString ixx, GString ixsVla)
		{
			return this.PocetVlastnostiUDokumentu(ixx, ixsVla, true);
		}
		
		public GInt32 PocetVlastnostiUDokumentu(GString ixx, GString ixsVla, bool newTransaction)
		{
			if (ixx == null || ixx.IsNullOrEmpty)
				throw new GArgumentNullException(23400381);
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23400382);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			int couVlastnosti = 0;
			try
			{
				couVlastnosti = (int)Database.SQL.SelectCount("SELECT COUNT(*) FROM " + Configuration.SYSTEM_DB + ".ginvvla " +
					"WHERE ixx = ? AND ixs_vla=?",
					new IGDbType[] { ixx, ixsVla });
			}
			catch (Exception E)
			{
				throw new GException(23400383, 23200061,
					ThisAssembly, E, new object[] { ixx.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
			return new GInt32(couVlastnosti);
		}

		public void HodnotaVlastnosti(
			GString ixx,
			GString ixsPro,
			GString ixsStv,
			GString ixsVla,
			GInt16 porCislo,
			out GString hovla,
			out GString hovlaTxt)
		{
			HodnotaVlastnosti(ixx, ixsPro, ixsStv, ixsVla, porCislo, out hovla, out hovlaTxt, true);
		}
		
		public void HodnotaVlastnosti(
			GString ixx,
			GString ixsPro,
			GString ixsStv,
			GString ixsVla,
			GInt16 porCislo,
			out GString hovla,
			out GString hovlaTxt,
			bool newTransaction)
		{
			if (ixx == null || ixx.IsNullOrEmpty || ixsVla == null || ixsVla.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23200337);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			string locHovla = string.Empty;
			string locHovlaTxt = string.Empty;

			DataTable l_oTable = new DataTable();

			try
			{
				GWhereBuilder l_oWhere = new GWhereBuilder();

				l_oWhere.Add("ixx = ?", new IGDbType[] { ixx });

				if (!ixsPro.IsBlank(true))
					l_oWhere.Add("ixs_pro = ?", new IGDbType[] { ixsPro });

				if (!ixsStv.IsBlank(true))
					l_oWhere.Add("ixs_stv = ?", new IGDbType[] { ixsStv });

				l_oWhere.Add("ixs_vla = ?", new IGDbType[] { ixsVla });

				l_oWhere.Add("por_cislo = ?", new IGDbType[] { porCislo });

				string strSel = "SELECT hovla, hovla_txt, radek " +
					" FROM " + Configuration.SYSTEM_DB + ".ginvvla " +
					" WHERE " + l_oWhere.WhereQM +
					" ORDER BY radek ";

				Database.SQL.FillDataTable(l_oTable, strSel, l_oWhere.WhereValues);

				foreach (DataRow l_oDataRow in l_oTable.Rows)
				{
					locHovla += GString.Parse(l_oDataRow["hovla"]).BaseValueTrimmed;
					locHovlaTxt += GString.Parse(l_oDataRow["hovla_txt"]).BaseValueTrimmed;
				}

				GInt16 l_oLength = 0;
				if (!Database.SQL.SelectImmediate("SELECT ginsvla.velikost "
						+ " FROM " + Configuration.SYSTEM_DB + ".ginsvla ginsvla "
						+ " WHERE ginsvla.ixs_vla = ?"
					, new IGDbType[] { ixsVla }
					, new IGDbType[] { l_oLength }
					))
				{
					throw new GException(23200062, ThisAssembly);
				}
				if (l_oLength.IsNull || l_oLength == 0)
					l_oLength = 32000;

				hovla = new GString(locHovla, (ushort)l_oLength.Value);

				hovlaTxt = new GString(locHovlaTxt, (ushort)l_oLength.Value);
			}
			catch (Exception E)
			{
				throw new GException(23200063, ThisAssembly, E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public GString GetNazevProfilStruktura(GString ixsProStv, bool prizPro)
		{
			return this.GetNazevProfilStruktura(ixsProStv, prizPro, true);
		}

		private GString GetNazevProfilStruktura(GString ixsProStv, bool prizPro, bool newTransaction)
		{
			if (ixsProStv == null || ixsProStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200338);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();

			GString nazev = new GString(50, true);
			try
			{
				string strSel;
				if (prizPro)
					strSel = " SELECT nazev " +
						" FROM " + Configuration.SYSTEM_DB + ".ginspro " +
						" WHERE ixs_pro = ?" +
						" AND priz_vir = 0";
				else
					strSel = " SELECT nazev " +
						" FROM " + Configuration.SYSTEM_DB + ".ginsstv " +
						" WHERE ixs_stv = ?" +
						" AND priz_vir = 0";

				Database.SQL.SelectImmediate(strSel,
					new IGDbType[] { ixsProStv }, new IGDbType[] { nazev });
			}
			catch (Exception E)
			{
				throw new GException(23200196, ThisAssembly, E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
			return nazev;
		}

		public SeznamVlastnostiDataset SeznamVlastnosti(GString ixx, bool hledejVArchivniDb, GString ixsVla = null, bool filtrUrovenDleParametru = false)
		{
			return this.SeznamVlastnosti(ixx, hledejVArchivniDb, false, ixsVla, filtrUrovenDleParametru, true);
		}

		public SeznamVlastnostiDataset SeznamVlastnosti(GString ixx, bool hledejVArchivniDb, bool kody, bool newTransaction)
		{
			return this.SeznamVlastnosti(ixx, hledejVArchivniDb, kody, GString.Null, false, newTransaction);
		}

		public SeznamVlastnostiDataset SeznamVlastnosti(GString ixx, bool hledejVArchivniDb, bool kody, GString ixsVla, bool filtrUrovenDleParametru, bool newTransaction)
		{
			if (ixx == null || ixx.IsNullOrEmpty)
				throw new GArgumentNullException(23200339);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();

			SeznamVlastnostiDataset l_oSeznamVlastnostiDataset = new SeznamVlastnostiDataset();
			((DataSet)(l_oSeznamVlastnostiDataset)).EnforceConstraints = false;

			try
			{
				string radUrovend = Configuration.GetDatabaseParameter("gin_rad_vla_ur", "").Trim() ;
				if (radUrovend == ",")
					radUrovend = "" ;

				GWhereBuilder where = new GWhereBuilder();

				string vazeneVlastnosti;

				var calcUroven = "0 as uroven_vla, '' as barva, 0 as s_view_detail, " ;
				vazeneVlastnosti = "'' as hovla_txt2, ";

				vazeneVlastnosti = " (SELECT ginshvl.hovla_txt2 FROM vas.ginshvl ginshvl WHERE ginshvl.ixs_vla = ginvvla.ixs_vla AND ginshvl.hovla = ginvvla.hovla) as hovla_txt2, ";

				if (this.ServerContext.TestMinDbVersion(378, 6, 38, 380, 1, 40))
				{	// min verze DB kdy existuje parametr gin_rad_vla_ur a pole v ginsvla
					calcUroven = "ginsvla.uroven_vla, ginsvla.barva, ginsvla.s_view_detail, ";
					if (filtrUrovenDleParametru && radUrovend != "")
						where.Add("  ginsvla.uroven_vla IN ( " + radUrovend + " ) ");
				}
				var lsSQL =
					"SELECT ginvvla.ixs_pro" +
					",(SELECT ginspro.nazev FROM vas.ginspro ginspro WHERE ginspro.ixs_pro = ginvvla.ixs_pro ) as nazev_pro" +
					", ginvvla.ixs_stv" +
					",(SELECT ginsstv.nazev FROM vas.ginsstv ginsstv WHERE ginsstv.ixs_stv = ginvvla.ixs_stv ) as nazev_stv" +
					", ginvvla.ixs_vla" +
					",(SELECT ginsvla.nazev FROM vas.ginsvla ginsvla WHERE ginsvla.ixs_vla = ginvvla.ixs_vla ) as nazev_vla" +
					", ginvvla.por_cislo" +
					",ginvvla.radek,ginvvla.aktivita" +
					",vas.fn_get_hovla(ginvvla.ixx, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo) as hovla" +
					", vas.fn_get_hovla_txt(ginvvla.ixx, ginvvla.ixs_pro, ginvvla.ixs_stv, ginvvla.ixs_vla, ginvvla.por_cislo) as hovla_txt" +
					", ginvvla.cs_hovla_txt" +
					"," + vazeneVlastnosti +
					calcUroven +
					"ginvvla.ix" +
					",ginvvla.typ_ag" +
					",ginvvla.kod" +
					",ginvvla.dat_zmena" +
					",ginvvla.zmenu_prov" +
					",(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat +
							SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") +
							" FROM " + Configuration.SYSTEM_DB + ".ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvvla.zmenu_prov) AS nazev_zmenu_prov" +
					",ginvvla.k_v_pro" +
					",ginvvla.k_v_stv" +
					",ginvvla.k_v_vla" +
					",ginsvla.nazev" +
					",ginsvla.zkratka" +
					",ginsvla.aktivita" +
					",ginsvla.priz_edit" +
					",ginsvla.priz_add" +
					",ginsvla.typ_vla" +
					",'zatim neni' AS typ_vla_txt" +
					",ginsvla.dat_typ" +
					",ginsvla.velikost" +
					",ginsvla.maska" +
					(kody ?
							",(SELECT ginspro.kod FROM vas.ginspro ginspro WHERE ginspro.ixs_pro = ginvvla.ixs_pro ) as kod_pro" +
							",(SELECT ginsstv.kod FROM vas.ginsstv ginsstv WHERE ginsstv.ixs_stv = ginvvla.ixs_stv ) as kod_stv"
							: "") +
					",ginsvla.kod AS kod_vla" +
					",ginsvla.ixs_cis " +
					" FROM " +
									Configuration.SYSTEM_DB + ".ginvvla ginvvla, " +
									Configuration.SYSTEM_DB + ".ginsvla ginsvla " +
					" WHERE " +
									"ginvvla.radek = 1 " +
					" AND ";

				where.Add("ginvvla.ixx", OperatorEnum.Equals, ixx);
				where.Add("ginvvla.ixs_vla = ginsvla.ixs_vla");

				if (!ixsVla.IsBlank(true))
					where.Add("ginvvla.ixs_vla=?", new IGDbType[] { ixsVla });

				base.FillDataTable(l_oSeznamVlastnostiDataset.SeznamVlastnosti, lsSQL, where,
					" ORDER BY " +
					"ginvvla.k_v_pro ASC" +
					", ginvvla.ixs_pro ASC" +
					", ginvvla.k_v_stv ASC" +
					", ginvvla.ixs_stv ASC" +
					", ginvvla.por_cislo ASC" +
					", ginvvla.k_v_vla ASC" +
					", ginvvla.ixs_vla ASC" +
					", ginvvla.radek ASC");

				foreach (SeznamVlastnostiDataset.SeznamVlastnostiRow row in l_oSeznamVlastnostiDataset.SeznamVlastnosti)
				{
					var ixsStv = (GString)row.ixs_stv.BaseValueTrimmed;
					var ixsPro = (GString)row.ixs_pro.BaseValueTrimmed;
					if (row.radek.BaseValue > 1)
						ShrnHovla(l_oSeznamVlastnostiDataset.SeznamVlastnosti, ixsPro, ixsStv, row.ixs_vla, row.por_cislo);
					GetPrizPovEditStv(ixsPro, ixsStv, out var prizPov, out var prizEdit);
					GInt16 prizVirStv = this.GetPrizVirStv(ixsStv);
					GInt16 prizVirPro = this.GetPrizVirPro(ixsPro);
					row.priz_pov_stv = prizPov;
					row.priz_edit_stv = prizEdit;
					row.priz_vir_stv = prizVirStv;
					row.priz_vir_pro = prizVirPro;
					var typVla = string.Empty;

					if (row.typ_vla == 10)
					{
						GInt16 datTyp = row.dat_typ;
						if (datTyp == 0 || datTyp == 1)
							typVla = "editovatelný řetezec";
						else if (datTyp == 4)
							typVla = "editovatelné datum";
						else if (datTyp == 3)
							typVla = "editovatelné datum a čas";
						else
							typVla = "editovatelné číslo";
					}
					else
					{
						typVla = "výběr z nabídky";
					}

					row.typ_vla_txt = new GString(typVla);
				}

				var vymaz = new System.Collections.ArrayList();
				foreach (SeznamVlastnostiDataset.SeznamVlastnostiRow row in l_oSeznamVlastnostiDataset.SeznamVlastnosti)
				{
					if (row.radek.BaseValue == -1)
						vymaz.Add(row);
				}

				foreach (SeznamVlastnostiDataset.SeznamVlastnostiRow row in vymaz)
					l_oSeznamVlastnostiDataset.SeznamVlastnosti.Rows.Remove(row);
			}
			catch (Exception E)
			{
				throw new GException(23200064, ThisAssembly, E, "SeznamVlastnosti");
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}

			if (hledejVArchivniDb)
			{
				l_oSeznamVlastnostiDataset.Merge(SeznamVlastnosti(ixx, !hledejVArchivniDb, kody, ixsVla, filtrUrovenDleParametru, newTransaction));
			}

			return l_oSeznamVlastnostiDataset;
		}

		/// <summary>
		///  Sloučí víceřádkovou hodnotu vlastnosti do jednoho řádku 
		/// </summary>
		private void ShrnHovla(DataTable l_oTable, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo)
		{
			var hovla = new string[100];
			var hovlaTxt = new string[100];
			DataRow firstRow = null;

			int i, maxLen = 0;

			//  najde jednotlivé fragmenty hodnoty vlastnosti a uloží je do pol hovla a hovlaTxt
			foreach (DataRow l_oDataRow in l_oTable.Rows)
			{
				if (GString.Parse(l_oDataRow["ixs_pro"]).BaseValueTrimmed == ixsPro.BaseValueTrimmed
					&& GString.Parse(l_oDataRow["ixs_stv"]).BaseValueTrimmed == ixsStv.BaseValueTrimmed
					&& GString.Parse(l_oDataRow["ixs_vla"]).BaseValueTrimmed == ixsVla.BaseValueTrimmed
					&& GInt16.Parse(l_oDataRow["por_cislo"]).BaseValue == porCislo.BaseValue)
				{
					GInt16 radek = GInt16.Parse(l_oDataRow["radek"]);

					if (radek.BaseValue == 1)
					{
						firstRow = l_oDataRow;
					}
					else
					{
						l_oDataRow["radek"] = -1;   // tag to reject
					}

					if (radek.BaseValue >= 100)
						throw new GException(23200065, ThisAssembly, 100.ToString());

					if (radek.BaseValue > maxLen)
						maxLen = radek.BaseValue;
					hovla[radek.BaseValue - 1] = GString.Parse(l_oDataRow["hovla"]).BaseValue;
					hovlaTxt[radek.BaseValue - 1] = GString.Parse(l_oDataRow["hovla_txt"]).BaseValue;
				}
			}

			string hVla = string.Empty;
			string hVlaTxt = string.Empty;
			for (i = 0; i < maxLen; i++)
			{
				hVla += hovla[i];
				hVlaTxt += hovlaTxt[i];
			}
			firstRow["hovla"] = hVla.Trim();
			firstRow["hovla_txt"] = hVlaTxt.Trim();
		}

		public GInt16 PridejProfilKDokumentu(GString ixp, GString ixsPro, GInt32 poradiVSeznamu)
		{
			return this.PridejProfilKDokumentu(ixp, ixsPro, poradiVSeznamu, true);
		}
		
		public GInt16 PridejProfilKDokumentu(GString ixp, GString ixsPro, GInt32 poradiVSeznamu, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200340);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200341);
			
			if (poradiVSeznamu == null)
				poradiVSeznamu = new GInt32();
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_add_pro_03 l_oSp = new gspg_add_pro_03(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixp,
					ixsPro,
					poradiVSeznamu);
				l_oSp.Execute();

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();

				return l_oSp.v_por_cislo;
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200067, 23200066,
					ThisAssembly, E, new object[] { ixsPro.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public GInt16 PridejStrukturuKDokumentu(GString ixp, GString ixsStv, GInt32 poradiVSeznamu)
		{
			return this.PridejStrukturuKDokumentu(ixp, ixsStv, poradiVSeznamu, true);
		}
		
		public GInt16 PridejStrukturuKDokumentu(GString ixp, GString ixsStv, GInt32 poradiVSeznamu, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200342);
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200343);
			
			if (poradiVSeznamu == null)
				poradiVSeznamu = new GInt32();
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_add_stv_03 l_oSp = new gspg_add_stv_03(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixp,
					ixsStv,
					poradiVSeznamu);

				l_oSp.Execute();
				
				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200069, 
					ThisAssembly, E, new object[] { ixsStv.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
			return l_oSp.v_por_cislo;
		}

		public void Trans_Commit_PridejVlastnostiKDokumentu(GString ixp, VlastnostiDataSet vlastnostiDataSet)
		{
			var prs = "";
			var vla = "";
			var stv = "";

			var priznakProProfil = true;
			var priznakEditOVPoProfilu = false;

			try
			{
				wflLog.Log("PridejVlastnostiKDokumentu ZACATEK");

				if (vlastnostiDataSet.ProfilyTable != null && vlastnostiDataSet.ProfilyTable.Count > 0)
				{
					prs = (string)vlastnostiDataSet.ProfilyTable[0].ixsPro;
				}

				wflLog.Log("PridejVlastnostiKDokumentu vlastnostiDataSet.VlastnostiTable.Count " + vlastnostiDataSet.VlastnostiTable.Count.ToString());
				for (var l_nI = 0; l_nI < vlastnostiDataSet.VlastnostiTable.Count; l_nI++)
				{
					vla = "";
					stv = "";
					((Object)vlastnostiDataSet.VlastnostiTable[l_nI].jmenoVlastnosti).ToString();

					var vlaDb = new GGinsvlaDataSet.SeznamDataTable();
					wflLog.Log("PridejVlastnostiKDokumentu vlastnostiDataSet.VlastnostiTable[l_nI].jmenoVlastnosti " + ((Object)vlastnostiDataSet.VlastnostiTable[l_nI].jmenoVlastnosti).ToString());

					vla = (string)vlastnostiDataSet.VlastnostiTable[l_nI].ixsVla;
					stv = (string)vlastnostiDataSet.VlastnostiTable[l_nI].ixsStv;

					// dohledani vlastnosti podle kodu
					if (vla == null || vla == "")
					{
						var kod = vlastnostiDataSet.VlastnostiTable[l_nI].jmenoVlastnosti;
						if (ExistujeVlastnost(kod))
						{
							vla = (string)GetVlastnostDleKod(kod);
						}
					}

					if (vla != "")
					{
						if (priznakProProfil && prs != "")
						{
							//test,jestli je pridan profil dokumentu
							if (!ExistujeVlastnostUDokumentu(ixp, (GString)prs, (GString)stv, (GString)vla, new GInt16(1), false))
								PridejProfilKDokumentu(ixp, (GString)prs, new GInt32(), false);

							priznakEditOVPoProfilu = true;
							priznakProProfil = false;
						}

						var zaloha = vlastnostiDataSet.VlastnostiTable[l_nI].hodnota;
						var hdn = vlastnostiDataSet.VlastnostiTable[l_nI].hodnota;
						hdn = new GString(hdn.ToString().Replace("\r", @"\n"));
						zaloha = new GString(zaloha.ToString().Replace("\r", @"\n"));

						hdn = hdn.EncodeEOL();
						zaloha = zaloha.EncodeEOL();

						if (ExistujeVlastnost((GString)vla) && hdn.Trim() != "")
						{
							CultureInfo culture = CultureInfo.InvariantCulture;

							//jina metoda pro zjisteni typu hodnoty vlastnosti
							GInt16 typHodnoty = GetDatTypDleIxsVla((GString)vla);

							try
							{
								DateTime testDatum;
								if (typHodnoty == 3)
								{
									if (! DateTime.TryParseExact((string)hdn, m_csDateTimeInternalFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out testDatum))
									{
										hdn = (GString)DateTime.ParseExact((string)hdn, m_csDateTimeVisualFormat, culture).ToString(m_csDateTimeInternalFormat);
									}
									
								}
								else if (typHodnoty == 4)
								{
									if (!DateTime.TryParseExact((string)hdn, m_csDateInternalFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out testDatum))
									{
										hdn = (GString)DateTime.ParseExact((string)hdn, m_csDateVisualFormat, culture).ToString(m_csDateInternalFormat);
									}
								}
							}
							catch (Exception e)
							{
								wflLog.Log("PridejVlastnostiKDokumentu Nepodařilo se Parse Date/DateTime " + zaloha.ToString() + " " + e.Message);
							}
						}
						if (priznakEditOVPoProfilu)
						{
							OpravVlastnostUDokumentu(ixp, (GString)prs, (GString)stv, (GString)vla, new GInt16(1), hdn, zaloha, false);
						}
						else
						{
							PridejVlastnostKDokumentu(ixp, (GString)vla, hdn, zaloha, new GInt16(), new GInt32(), false);
						}
					}
				}

				wflLog.Log("PridejVlastnostiKDokumentu KONEC");
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception E)
			{
				throw new GException(23800232,
					23420201, E);
			}
		}

		public void KopirujVlastnostiDokumentu(GString ixpOd, GString ixpDo)
		{
			this.KopirujVlastnostiDokumentu(ixpOd, ixpDo, true);
		}

		public void KopirujVlastnostiDokumentu(GString ixpOd, GString ixpDo, bool newTransaction)
		{
			if (ixpOd == null || ixpOd.IsNullOrEmpty)
				throw new GArgumentNullException(23200344);
			if (ixpDo == null || ixpDo.IsNullOrEmpty)
				throw new GArgumentNullException(23200345);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_copy_all_01 l_oSp = new gspg_copy_all_01(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixpOd,
					ixpDo);
				l_oSp.Execute();

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200071, 
					ThisAssembly, E, new object[] { ixpOd.BaseValueTrimmed, ixpDo.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public void SmazaniProfiluUDokumentu(GString ixp, GString ixsPro, GInt16 porCislo)
		{
			this.SmazaniProfiluUDokumentu(ixp, ixsPro, porCislo, true);
		}

		public void SmazaniProfiluUDokumentu(GString ixp, GString ixsPro, GInt16 porCislo, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200346);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200347);
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23200348);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_del_pro_02 l_oSp = new gspg_del_pro_02(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixp,
					ixsPro,
					porCislo);
				l_oSp.Execute();

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200073, 
					ThisAssembly, E, new object[] { ixsPro.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public void SmazaniStrukturyUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GInt16 porCislo)
		{
			this.SmazaniStrukturyUDokumentu(ixp, ixsPro, ixsStv, porCislo, true);
		}

		public void SmazaniStrukturyUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GInt16 porCislo, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200349);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200350);
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200351);
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23200352);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_del_stv_02 l_oSp = new gspg_del_stv_02(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixp,
					ixsPro,
					ixsStv,
					porCislo);
				l_oSp.Execute();

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200075, 
					ThisAssembly, E, new object[] { ixsStv.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public void SmazaniVlastnostiUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo)
		{
			this.SmazaniVlastnostiUDokumentu(ixp, ixsPro, ixsStv, ixsVla, porCislo, true);
		}

		public void SmazaniVlastnostiUDokumentu(GString ixp, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 porCislo, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200353);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200354);
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200355);
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23200356);
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23200357);
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			gspg_del_vla_01 l_oSp = new gspg_del_vla_01(this.Database);
			try
			{
				l_oSp.SetInParams(
					this.SessionInfo.LogPorCislo,
					(newTransaction ? new GInt16(1) : new GInt16(0)),
					ixp,
					ixsPro,
					ixsStv,
					ixsVla,
					porCislo);
				l_oSp.Execute();

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200077, 
					ThisAssembly, E, new object[] { ixsVla.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
		private string FragmentRetezce(string retezec, int fragment, int maxLen)
		{
			return GGinVlastnostiUtils.FragmentRetezce(retezec, fragment, maxLen);
		}


		/// <summary>
		///  Pokud je hovla delší než povolená délka, je rozděleno do několika fragmentů, které jsou
		///  následně vložené jako samostatné řádky do tabulky ginvvla.
		///  Metoda zpracovává každý fragment zvlášť.
		/// </summary>
		public GInt16 PridejVlastnostKDokumentu(GString ixp, GString ixsVla, GString hovla, GString hovltxt, GInt16 porCislo, GInt32 poradiVSeznamu)
		{
			return PridejVlastnostKDokumentu(ixp, ixsVla, hovla, hovltxt, porCislo, poradiVSeznamu, true);
		}

		public GInt16 PridejVlastnostKDokumentu(GString ixp, GString ixsVla,
			GString hovla, GString hovltxt, GInt16 porCislo, GInt32 poradiVSeznamu, bool newTransaction)
		{
			GInt16 res = GInt16.Null;
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200358);
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23200359);
			
			ushort delRet = 50;
			var pouzivaPro = this.ServerContext.TestMinDbVersion(388, 1, 1)
				||
				 (this.ServerContext.TestMinDbVersion(386, 5, 34) && this.ServerContext.GetSessionInfo().LicAdr == "DEMO");
			if (pouzivaPro)
				delRet = 254;

			if (hovla == null)
				hovla = new GString(delRet);

			if (hovltxt == null)
				hovltxt = new GString(delRet);

			if (porCislo == null)
				porCislo = new GInt16();
			if (poradiVSeznamu == null)
				poradiVSeznamu = new GInt32();
			
			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();

			int couFragmenty = 0; // couFragmenty je nejvyssi index fragmentu
			string fHovla = hovla.EncodeEOL().BaseValueTrimmed;
			string fHovlaTxt = hovltxt.EncodeEOL().BaseValueTrimmed;
			if (fHovlaTxt.Length > delRet)
				couFragmenty = (fHovlaTxt.Length - 1) / delRet;
			if (fHovla.Length > delRet)
				couFragmenty = Math.Max(couFragmenty, (fHovla.Length - 1) / delRet);

			try
			{
				for (short fragment = 0; fragment <= couFragmenty; fragment++)
				{
					if (pouzivaPro)
					{
						var rr2 = new gspg_add_vla_04(this.Database);

						string hvlaF1 = FragmentRetezce(fHovla, fragment, delRet);
						string hvlaF2 = FragmentRetezce(fHovlaTxt, fragment, delRet);
						rr2.SetInParams(
							this.SessionInfo.LogPorCislo,
							(newTransaction ? new GInt16(1) : new GInt16(0)),
							ixp,
							ixsVla,
							hvlaF1,
							hvlaF2,
							MakeCs(hvlaF2),
							porCislo,
							GInt16.Parse(fragment + 1),
							poradiVSeznamu,
							GString.Null,
							GInt16.Null
							);

						rr2.Execute();

						// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
						if (newTransaction)
							this.Database.Commit();

						if (fragment == 0)
						{
							res = rr2.o_por_cislo;
							porCislo = rr2.o_por_cislo;
						}
					}
					else
					{
								
						gspg_add_vla_02 rr = null;
						rr = new gspg_add_vla_02(this.Database);

						var hvlaF1 = FragmentRetezce(fHovla, fragment, delRet);
						var hvlaF2 = FragmentRetezce(fHovlaTxt, fragment, delRet);
						rr.SetInParams(
							this.SessionInfo.LogPorCislo,
							(newTransaction ? new GInt16(1) : new GInt16(0)),
							ixp,
							ixsVla,
							hvlaF1,
							hvlaF2,
							MakeCs(hvlaF2),
							porCislo,
							GInt16.Parse(fragment + 1),
							poradiVSeznamu);

						rr.Execute();

						// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
						if (newTransaction)
							this.Database.Commit();

						if (fragment == 0)
						{
							res = rr.por_cislo;
							porCislo = rr.por_cislo;
						}
					}

				}
				return res;
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200079,
					ThisAssembly, E, new object[] { ixsVla.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public void OpravVlastnostUDokumentu(
			GString ixp,
			GString ixsPro,
			GString ixsStv,
			GString ixsVla,
			GInt16 porCislo,
			GString hovla,
			GString hovltxt)
		{
			OpravVlastnostUDokumentu(ixp, ixsPro, ixsStv, ixsVla, porCislo, hovla, hovltxt, true);
		}

		public void OpravVlastnostUDokumentu(
			GString ixp,
			GString ixsPro,
			GString ixsStv,
			GString ixsVla,
			GInt16 porCislo,
			GString hovla,
			GString hovltxt,
			bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23200360);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200361);
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200362);
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23200363);
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23200364);

			ushort delRet = 50;
			var pouzivaPro = this.ServerContext.TestMinDbVersion(388, 1, 1)
				|| 
				(this.ServerContext.TestMinDbVersion(386, 5, 34) && this.ServerContext.GetSessionInfo().LicAdr == "DEMO");
			if (pouzivaPro)
				delRet = 254;
			if (hovla == null)
				hovla = new GString(delRet);
			if (hovltxt == null)
				hovltxt = new GString(delRet);

			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();

			string fHovla = hovla.EncodeEOL().BaseValueTrimmed;
			string fHovlaTxt = hovltxt.EncodeEOL().BaseValueTrimmed;
			int couFragmenty = 0; // couFragmenty je nejvyssi index fragmentu
			if (fHovlaTxt.Length > delRet)
				couFragmenty = (fHovlaTxt.Length - 1) / delRet;
			if (fHovla.Length > delRet)
				couFragmenty = Math.Max(couFragmenty, (fHovla.Length - 1) / delRet);

			try
			{
				for (short fragment = 0; fragment <= couFragmenty; fragment++)
				{
					if (pouzivaPro)
					{
						var gspg = new gspg_edit_vla_03(this.Database);
						var s4 = FragmentRetezce(fHovla, fragment, delRet);
						var s5 = FragmentRetezce(fHovlaTxt, fragment, delRet);

						gspg.SetInParams(
							this.SessionInfo.LogPorCislo,
							new GInt16(0),
							ixp,
							ixsPro,
							ixsStv,
							ixsVla,
							porCislo,
							s4,
							s5,
							MakeCs(s5),
							GInt16.Parse(fragment + 1),
							(fragment == couFragmenty ? new GInt16(1) : new GInt16(0)),
							GString.Null,
							GInt16.Null);

						gspg.Execute();
					}
					else
					{
						var gspg = new gspg_edit_vla_01(this.Database);
						var s4 = FragmentRetezce(fHovla, fragment, delRet);
						var s5 = FragmentRetezce(fHovlaTxt, fragment, delRet);
						gspg.SetInParams(
							this.SessionInfo.LogPorCislo,
							new GInt16(0),
							ixp,
							ixsPro,
							ixsStv,
							ixsVla,
							porCislo,
							s4,
							s5,
							MakeCs(s5),
							GInt16.Parse(fragment + 1),
							(fragment == couFragmenty ? new GInt16(1) : new GInt16(0)));
						gspg.Execute();
					}
				}

				// Jestliže v metodě začala Reinit transakce, tak se na konci provede Commit
				if (newTransaction)
					this.Database.Commit();
			}
			catch (GException)
			{
				this.Database.Rollback();
				throw;
			}
			catch (Exception E)
			{
				this.Database.Rollback();
				throw new GException(23200081, ThisAssembly, E, new object[] { ixsVla.BaseValueTrimmed, ixp.BaseValueTrimmed });
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public bool ExistujeVlastnostUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 poradoveCislo)
		{
			return this.ExistujeVlastnostUDokumentu(ixx, ixsPro, ixsStv, ixsVla, poradoveCislo, true);
		}
		
		public bool ExistujeVlastnostUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 poradoveCislo, bool newTransaction)
		{
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200365);
			if (ixsVla == null || ixsVla.IsNullOrEmpty)
				throw new GArgumentNullException(23200366);
			
			return this.ExistujeProfilStrukturaVlastnostUDokumentu(ixx, ixsPro, ixsStv, ixsVla, poradoveCislo, newTransaction);
		}

		public bool ExistujeStrukturaUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GInt16 poradoveCislo)
		{
			return this.ExistujeStrukturaUDokumentu(ixx, ixsPro, ixsStv, poradoveCislo, true);
		}
		
		public bool ExistujeStrukturaUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GInt16 poradoveCislo, bool newTransaction)
		{
			if (ixsStv == null || ixsStv.IsNullOrEmpty)
				throw new GArgumentNullException(23200367);
			
			return this.ExistujeProfilStrukturaVlastnostUDokumentu(ixx, ixsPro, ixsStv, new GString(50), poradoveCislo, newTransaction);
		}

		public bool ExistujeProfilUDokumentu(GString ixx, GString ixsPro, GInt16 poradoveCislo)
		{
			return this.ExistujeProfilUDokumentu(ixx, ixsPro, poradoveCislo, true);
		}
		
		public bool ExistujeProfilUDokumentu(GString ixx, GString ixsPro, GInt16 poradoveCislo, bool newTransaction)
		{
			return this.ExistujeProfilStrukturaVlastnostUDokumentu(ixx, ixsPro, new GString(50), new GString(50), poradoveCislo, newTransaction);
		}

		private bool ExistujeProfilStrukturaVlastnostUDokumentu(GString ixx, GString ixsPro, GString ixsStv, GString ixsVla, GInt16 poradoveCislo, bool newTransaction)
		{
			if (ixx == null || ixx.IsNullOrEmpty)
				throw new GArgumentNullException(23200368);
			if (ixsPro == null || ixsPro.IsNullOrEmpty)
				throw new GArgumentNullException(23200369);
			if (ixsStv == null)
				ixsStv = new GString(50);
			if (ixsVla == null)
				ixsVla = new GString(50);
			
			if (poradoveCislo == null || poradoveCislo.IsNull)
				throw new GArgumentNullException(23200370);

			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();

			int couVlastnosti = 0;
			try
			{
				var values = new List<IGDbType> { ixx, ixsPro };
				if (!ixsStv.IsNullOrEmpty)
					values.Add(ixsStv);
				if (!ixsVla.IsNullOrEmpty)
					values.Add(ixsVla);
				values.Add(poradoveCislo);

				couVlastnosti = Database.SQL.SelectCount(
					"SELECT COUNT(*)" +
					" FROM " + Configuration.SYSTEM_DB + ".ginscas ginscas" +
					" WHERE EXISTS(" +
						"SELECT ixx " +
						" FROM " + Configuration.SYSTEM_DB + ".ginvvla ginvvla" +
						" WHERE ginvvla.ixx = ? " +
						" AND ginvvla.ixs_pro = ? " +
						(ixsStv.IsNullOrEmpty ? "" : " AND ginvvla.ixs_stv = ?") +
						(ixsVla.IsNullOrEmpty ? "" : " AND ginvvla.ixs_vla = ?") +
						" AND ginvvla.por_cislo = ?" +
					")",
					values.ToArray());

				if (couVlastnosti == 0)
					return false;
			}
			catch (Exception E)
			{
				throw new GException(23200082,
					ThisAssembly, E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
			return true;
		}

		public bool ZalozVlastnostiDleTypuDokumentu(GString ixp, GString ixsTyp)
		{
			bool res = false;
			var gvtvl = base.CreateServer<GGinvtvl>();
			var filtres = new ArrayList()
			{
				new GFilter<FilGinvtvl>(FilGinvtvl.Ixx, OperatorEnum.Equals, ixsTyp),
				new GFilter<FilGinvtvl>(FilGinvtvl.Priznak, OperatorEnum.Equals, new GInt16(100)),
			};

			var filtresArr = (GFilter<FilGinvtvl>[])filtres.ToArray(typeof(GFilter<FilGinvtvl>));
			SeznamVazebVlaNaTypDokDataSet seznamTypu = gvtvl.Seznam(filtresArr);

			foreach (SeznamVazebVlaNaTypDokDataSet.SeznamVazebVlaNaTypDokRow typ in seznamTypu.SeznamVazebVlaNaTypDok.Rows)
			{
				if (typ.typ_vps == 0)
				{
					if (!ExistujeProfilUDokumentu(ixp, typ.ixs, 1))
					{
						PridejProfilKDokumentu(ixp, typ.ixs, 1);
						res = true;
					}
				}

				if (typ.typ_vps == 10)
				{
					if (!ExistujeStrukturaUDokumentu(ixp, typ.ixs, typ.ixs, 1))
					{
						PridejStrukturuKDokumentu(ixp, typ.ixs, 1);
						res = true;
					}
				}

				if (typ.typ_vps == 20)
				{
					if (!ExistujeVlastnostUDokumentu(ixp, typ.ixs, typ.ixs, typ.ixs, 1))
					{
						PridejVlastnostKDokumentu(ixp, typ.ixs, GString.Null, GString.Null, new GInt16(1), GInt32.Null);
						res = true;
					}
				}
			}
			return res;
		}

		///////////////////////////////////////////////////////////////////////
		// Public methods
		///////////////////////////////////////////////////////////////////////

		/// <summary>
		///  Metoda pretypuje típek externí vlastnosti na tvar pro uložení do tabulky spec
		/// </summary>
		/// <param name="ixsEsu"></param>
		/// <param name="porZast"></param>
		/// <param name="licZast"></param>
		/// <param name="esuTxt"></param>
		/// <param name="hovla"></param>
		/// <param name="hovlaTxt"></param>
		public void PretypujEsuNaHovla(GString ixsEsu, GInt16 porZast, GString licZast, GString esuTxt, out GString hovla, out GString hovlaTxt)
		{
			if (porZast.IsNull || licZast.IsNull)
			{
				hovla = ixsEsu + "###";
			}
			else
			{
				hovla = ixsEsu + "#" + porZast.ToString() + "#" + licZast + "#";
			}
			hovlaTxt = esuTxt;
		}

		/// <summary>
		///  Pretypuje datový typ GType na hovla
		/// </summary>
		/// <param name="hovlaGType"></param>
		/// <param name="hovla"></param>
		/// <param name="hovlaTxt"></param>
		public void PretypujGTypeNaHovla(IGDbType hovlaGType, out GString hovla, out GString hovlaTxt)
		{
			PretypujGTypeNaHovlaStatic(hovlaGType, out hovla, out hovlaTxt);
		}
		public static void PretypujGTypeNaHovlaStatic(IGDbType hovlaGType, out GString hovla, out GString hovlaTxt)
		{
			hovla = new GString(254, true);
			hovlaTxt = new GString(254, true);

			if (hovlaGType is GString)
			{
				hovla = new GString((GString)hovlaGType);
				hovlaTxt = new GString((GString)hovlaGType);
				return;
			}
			if (hovlaGType is GInt16)
			{
				hovla = new GString(((GInt16)hovlaGType).ToString());
				hovlaTxt = new GString(((GInt16)hovlaGType).ToString());
				return;
			}
			if (hovlaGType is GInt32)
			{
				hovla = new GString(((GInt32)hovlaGType).ToString());
				hovlaTxt = new GString(((GInt32)hovlaGType).ToString());
				return;
			}
			if (hovlaGType is GDecimal)
			{
				hovla = new GString(((GDecimal)hovlaGType).ToString());
				hovlaTxt = new GString(((GDecimal)hovlaGType).ToString());
				return;
			}
			if (hovlaGType is GDate)
			{
				hovla = new GString(((GDate)hovlaGType).ToString(m_csDateInternalFormat));
				hovlaTxt = new GString(((GDate)hovlaGType).ToString(m_csDateVisualFormat));
				return;
			}
			if (hovlaGType is GDateTime)
			{
				hovla = new GString(((GDateTime)hovlaGType).ToString(m_csDateTimeInternalFormat));
				hovlaTxt = new GString(((GDateTime)hovlaGType).ToString(m_csDateTimeVisualFormat));
				return;
			}
			return;
		}

		/// <summary>
		///  Pretypuje hovla na datový typ GInt16
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public GInt16 PretypujHovlaNaInt16(GString inHovla)
		{
			return PretypujHovlaNaInt16Static(inHovla);
		}
		public static GInt16 PretypujHovlaNaInt16Static(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return new GInt16();

			try
			{
				return new GInt16(Int16.Parse(inHovla));
			}
			catch (Exception E)
			{
				throw new GException(23200083, ThisAssembly, E);
			}
		}

		/// <summary>
		///  Pretypuje hovla na datový typ GInt32
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public GInt32 PretypujHovlaNaInt32(GString inHovla)
		{
			return PretypujHovlaNaInt32Static(inHovla);
		}
		public static GInt32 PretypujHovlaNaInt32Static(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return new GInt32();

			try
			{
				return new GInt32(Int32.Parse(inHovla));
			}
			catch (Exception E)
			{
				throw new GException(23200084, ThisAssembly, E);
			}
		}

		/// <summary>
		///  Pretypuje hovla na datový typ Int64
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public static Int64 PretypujHovlaNaInt64Static(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return 0;

			try
			{
				return Int64.Parse(inHovla);
			}
			catch (Exception E)
			{
				throw new GException(23200085, ThisAssembly, E);
			}
		}

		/// <summary>
		///  Pretypuje hovla na datový typ GDecimal
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public GDecimal PretypujHovlaNaDecimal(GString inHovla)
		{
			return PretypujHovlaNaDecimalStatic(inHovla);
		}
		public static GDecimal PretypujHovlaNaDecimalStatic(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return new GDecimal();

			try
			{
				return new GDecimal(Decimal.Parse(inHovla));
			}
			catch
			{
				try
				{
					return new GDecimal(Decimal.Parse(inHovla,
						System.Globalization.CultureInfo.InvariantCulture));
				}
				catch (Exception E)
				{
					throw new GException(23200086, ThisAssembly, E);
				}
			}
		}

		/// <summary>
		///  Pretypuje hovla na datový typ GDate
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public GDate PretypujHovlaNaDate(GString inHovla)
		{
			return PretypujHovlaNaDateStatic(inHovla);
		}
		public static GDate PretypujHovlaNaDateStatic(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return new GDate();

			try
			{
				return new GDate(DateTime.ParseExact(inHovla, m_csDateInternalFormat,
					System.Globalization.CultureInfo.InvariantCulture));
			}
			catch (Exception)
			{
				try
				{
					return new GDate(DateTime.ParseExact(inHovla, m_csAlternativeDateInternalFormat,
						System.Globalization.CultureInfo.InvariantCulture));
				}
				catch (Exception)
				{
					try
					{
						return new GDate(DateTime.ParseExact(inHovla, m_csDateTimeInternalFormat,
							System.Globalization.CultureInfo.InvariantCulture));
					}
					catch (Exception)
					{
						try
						{
							return new GDate(DateTime.ParseExact(inHovla, m_csAlternativeDateTimeInternalFormat,
								System.Globalization.CultureInfo.InvariantCulture));
						}
						catch (Exception)
						{
							try
							{
								return new GDate(DateTime.ParseExact(inHovla, m_csAlternativeDateTimeInternalFormat2,
									System.Globalization.CultureInfo.InvariantCulture));
							}
							catch (Exception E)
							{
								throw new GException(23200087, ThisAssembly, E);
							}
						}
					}
				}
			}
		}

		/// <summary>
		///  Pretypuje hovla na datový typ GDateTime
		/// </summary>
		/// <param name="inHovla"></param>
		/// <returns></returns>
		public GDateTime PretypujHovlaNaDateTime(GString inHovla)
		{
			return PretypujHovlaNaDateTimeStatic(inHovla);
		}
		public static GDateTime PretypujHovlaNaDateTimeStatic(GString inHovla)
		{
			if (inHovla.IsNullOrEmpty)
				return new GDateTime();

			try
			{
				return new GDateTime(DateTime.ParseExact(inHovla, m_csDateTimeInternalFormat,
					System.Globalization.CultureInfo.InvariantCulture));
			}
			catch (Exception)
			{
				try
				{
					return new GDateTime(DateTime.ParseExact(inHovla, m_csAlternativeDateTimeInternalFormat,
						System.Globalization.CultureInfo.InvariantCulture));
				}
				catch (Exception)
				{
					try
					{

						return new GDateTime(DateTime.ParseExact(inHovla, m_csAlternativeDateTimeInternalFormat2,
							System.Globalization.CultureInfo.InvariantCulture));
					}
					catch (Exception)
					{
						try
						{
							return new GDateTime(DateTime.ParseExact(inHovla, m_csDateInternalFormat,
								System.Globalization.CultureInfo.InvariantCulture));
						}
						catch (Exception)
						{
							try
							{
								return new GDateTime(DateTime.ParseExact(inHovla, "yyyyMMdd hh:mm:ss",
									System.Globalization.CultureInfo.InvariantCulture));
							}
							catch (Exception)
							{
								try
								{
									return new GDateTime(DateTime.ParseExact(inHovla, m_csAlternativeDateInternalFormat,
										System.Globalization.CultureInfo.InvariantCulture));
								}
								catch (Exception E)
								{
									throw new GException(23200088, ThisAssembly, E);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		///  Pretypuje hovla na tvar externí vlastnosti, který je nezbytný pro uložení do tabulky spec
		/// </summary>
		/// <param name="inHovla"></param>
		public void PretypujHovlaNaIxsEsu(GString inHovla, out GString ixsEsu, out GInt32 porZast, out GString licZast)
		{
			PretypujHovlaNaIxsEsuStatic(inHovla, out ixsEsu, out porZast, out licZast);
		}
	    public static void PretypujHovlaNaIxsEsuStatic(GString inHovla, out GString ixsEsu, out GInt32 porZast, out GString licZast)
		{
			string locInHovla = inHovla.BaseValueTrimmed;
			string strIxsEsu = string.Empty;
			string strPorZast = string.Empty;
			string strLicZast = string.Empty;

			int i = 0;
			while (i < locInHovla.Length && locInHovla[i] != '#')
			{
				strIxsEsu += locInHovla[i++];
			}
			i++;
			while (i < locInHovla.Length && locInHovla[i] != '#')
			{
				strPorZast += locInHovla[i++];
			}
			i++;
			while (i < locInHovla.Length && locInHovla[i] != '#')
			{
				strLicZast += locInHovla[i++];
			}

			ixsEsu = new GString(strIxsEsu);

			try
			{
				if (strPorZast == string.Empty)
					porZast = (GInt32)new GInt16();	// Null
				else
					porZast = (GInt32)GInt16.Parse(strPorZast);

				if (strLicZast == string.Empty)
					licZast = new GString(4, true); 	// nema smysl, nezalozen zastupce
				else
					licZast = new GString(strLicZast);
			}
			catch (Exception E)
			{
				throw new GException(23200089, ThisAssembly, E);
			}
		}

		public GWhereBuilder GetVlastnostiFiltr(ref string from, string ixxTableCol = "wflspid.ixp",
											GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return new GWhereBuilder();
			return GetVlastnostiFiltr(ref from, ixxTableCol, ConvertVlastnostiDtoToFilter(dtos));
		}
		public GWhereBuilder GetVlastnostiFiltr(string ixxTableCol = "wflspid.ixp",
									  GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return new GWhereBuilder();
			return GetVlastnostiFiltr(ixxTableCol, ConvertVlastnostiDtoToFilter(dtos));
		}
		public GWhereBuilder GetSxsVlastnostiFiltr(ref string from, string ixxTableCol = "wflspid.ixp",
											 GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return new GWhereBuilder();
			return GetSxsVlastnostiFiltr(ref from, ixxTableCol, ConvertVlastnostiDtoToFilter(dtos));
		}
		public GWhereBuilder GetSxsVlastnostiFiltr(string ixxTableCol = "wflspid.ixp",
									 GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return new GWhereBuilder();
			return GetSxsVlastnostiFiltr(ixxTableCol, ConvertVlastnostiDtoToFilter(dtos));
		}

		public static GFilter<HledaniVlastnostiEnum>[] ConvertVlastnostiDtoToFilter(GGinVlastnostiFilterDto[] dtos = null)
		{
			var filtry = new List<GFilter<HledaniVlastnostiEnum>>();
			foreach (var dto in dtos)
			{
				var kind = HledaniVlastnostiEnum.Vlastnost;
				switch ((string)dto.kind)
				{
					case "pro":
						kind = HledaniVlastnostiEnum.Profil;
						break;
					case "stv":
						kind = HledaniVlastnostiEnum.Struktura;
						break;
					case "vla":
						kind = HledaniVlastnostiEnum.Vlastnost;
						break;
				}
				filtry.Add(new GFilter<HledaniVlastnostiEnum>(kind, dto.values.OperatorValueList)
				{
					CaseSensitive = dto.caseSensitive == 1
				});
			}
			return filtry.ToArray();
		}

		public static GWhereBuilder GetVlastnostiFiltr(ref string from, params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			return GetVlastnostiFiltr(ref from, "wflspid.ixp", false, null, filters);
		}
		public GWhereBuilder GetVlastnostiFiltr(ref string from, string ixxTableCol = "wflspid.ixp",
											params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			return GetVlastnostiFiltr(ref from, ixxTableCol, false, null, filters);
		}
		public GWhereBuilder GetVlastnostiFiltr(string ixxTableCol = "wflspid.ixp",
									  params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			string s = null;
			return GetVlastnostiFiltr(ref s, ixxTableCol, false, null, filters);
		}
		public GWhereBuilder GetSxsVlastnostiFiltr(ref string from, string ixxTableCol = "wflspid.ixp",
											 params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			return GetVlastnostiFiltr(ref from, ixxTableCol, true, null, filters);
		}
		public GWhereBuilder GetSxsVlastnostiFiltr(string ixxTableCol = "wflspid.ixp",
									 params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			string s = null;
			return GetVlastnostiFiltr(ref s, ixxTableCol, true, null, filters);
		}

		public static void AddVlastnostiFiltr(GSelectBuilder sb,
									   string ixxTableCol = "wflspid.ixp",
									   GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return;
			var filtry = ConvertVlastnostiDtoToFilter(dtos);
			var from = "";
			GetVlastnostiFiltr(ref from, ixxTableCol, false, sb, filtry);
		}
		public static void AddSxsVlastnostiFiltr(GSelectBuilder sb,
									   string ixxTableCol = "wflspid.ixp",
									   GGinVlastnostiFilterDto[] dtos = null)
		{
			if (dtos is null)
				return;
			var filtry = ConvertVlastnostiDtoToFilter(dtos);
			var from = "";
			GetVlastnostiFiltr(ref from, ixxTableCol, true, sb, filtry);
		}

		private static GWhereBuilder GetVlastnostiFiltr(ref string from,
											   string ixxTableCol = "wflspid.ixp",
											   bool useSxs = false,
											   GSelectBuilder sb = null,
											   params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			GWhereBuilder whereBuilder;
			var gotSb = sb != null;
			var whereBuilderTmp = sb?.GetWhereBuilder();
			if (whereBuilderTmp is null)
			{
				whereBuilder = new GWhereBuilder();
				gotSb = false;
			}
			else
			{
				whereBuilder = whereBuilderTmp;
			}
			var hasFrom = from != null;

			List<IGDbType>
				profiles = new List<IGDbType>(),
				structures = new List<IGDbType>();

			GWhere
				whereProfile = null,
				whereStructure = null;

			var tabs = useSxs ? "ginvvls" : "ginvvla";
			var joinCol = useSxs ? "sxs" : "ixx";

			foreach (var filter in filters)
			{
				switch (filter.FilterId)
				{
					case HledaniVlastnostiEnum.Profil:
						profiles.Add(filter.Value);
						break;
					case HledaniVlastnostiEnum.Struktura:
						structures.Add(filter.Value);
						break;
				}
			}

			if (profiles.Count > 0)
			{
				whereProfile = new GWhere(profiles.Count > 1
										? HledaniVlastnostiEnum.Profil
											.FilterIn(profiles.ToArray())
										: HledaniVlastnostiEnum.Profil
											.FilterEqual(profiles[0]));
				whereProfile.Column = tabs + ".ixs_pro";
				if (gotSb || hasFrom)
					AddFromJoin(tabs, joinCol, ixxTableCol, ref from, whereBuilder, sb);
			}
			if (structures.Count > 0)
			{
				whereStructure = new GWhere(structures.Count > 1
										  ? HledaniVlastnostiEnum.Struktura
											.FilterIn(structures.ToArray())
										  : HledaniVlastnostiEnum.Struktura
											.FilterEqual(structures[0]));

				whereStructure.Column = tabs + ".ixs_stv";
				if (gotSb || hasFrom)
					AddFromJoin(tabs, joinCol, ixxTableCol, ref from, whereBuilder, sb);
			}

			var whereProStv = new GWhereBuilder();
			if (whereStructure != null && whereProfile != null)
			{
				//Add GWhere with OR conjunction
				whereProStv.AddOr(whereProfile, whereStructure);
			}
			else
			{
				if (whereStructure != null)
					whereProStv.Add(whereStructure);
				if (whereProfile != null)
					whereProStv.Add(whereProfile);
			}

			if (whereProStv.Count > 0)
			{
				if (gotSb || hasFrom)
					whereBuilder.UnionWithBuilder(whereProStv);
				else
					whereBuilder.Add(new GWhere(
						ixxTableCol + $" IN(SELECT {tabs}.{joinCol} FROM vas.{tabs} {tabs} WHERE {whereProStv.WhereQM})",
						whereProStv.WhereValues));
			}

			foreach (var filter in filters)
			{
				switch (filter.FilterId)
				{
					case HledaniVlastnostiEnum.Profil:
						break;
					case HledaniVlastnostiEnum.Struktura:
						break;
					case HledaniVlastnostiEnum.Vlastnost:
						var ixsVla = filter.OperatorValueList[0].Value.ToString();
						var hodnota = filter.OperatorValueList[1].Value.ToString();
						var @operator = filter.OperatorValueList[1].Operator;
						var hledTypVla = filter.OperatorValueList[2].Value.ToString();
						var tmp = hledTypVla.Split("|".ToCharArray());
						var hledVlaTyp = GInt16.Parse(tmp[0].ToString());
						var hledVlaItyp = GInt16.Parse(tmp[1].ToString());
						Tuple<string, string, string> queryAndValue = null;
						bool prazdny;
						switch (hledVlaTyp.Value)
						{
							case (short)HledaniVlastVlastnostTyp.Vyrazem:
								queryAndValue = StringColumnOperatorQMValue(tabs, "cs_hovla_txt", @operator, hodnota, true,
																		filter.CaseSensitive);
								break;
							case (short)HledaniVlastVlastnostTyp.Kodem:
								queryAndValue = StringColumnOperatorQMValue(tabs, "hovla", @operator, hodnota, false, false);
								break;
							case (short)HledaniVlastVlastnostTyp.DatumEQ:
							case (short)HledaniVlastVlastnostTyp.DatumCasEQ:
								var datum = GDateTime.Parse(hodnota);
								var mesic = datum.Value.Month.ToString();
								var den = datum.Value.Day.ToString();
								if (mesic.Length == 1)
									mesic = "0" + mesic;
								if (den.Length == 1)
									den = "0" + den;
								var hodnDatum = datum.Value.Year.ToString() + mesic + den;
								queryAndValue = StringColumnOperatorQMValue(tabs, "hovla",
																		@operator, hodnDatum, false, false);
								break;
							case (short)HledaniVlastVlastnostTyp.TypProBarevnyButton:
								prazdny = true;
								for (var at = hodnota.Length - 1; at > 0; at--)
								{
									if (hodnota[at].ToString().Equals("0") & prazdny)
									{
										hodnota = hodnota.Substring(0, at);
									}
									else
										prazdny = false;
								}
								queryAndValue = StringColumnOperatorQMValue(tabs, "cs_hovla_txt", @operator, hodnota, true,
																		filter.CaseSensitive);
								break;
							case (short)HledaniVlastVlastnostTyp.Itypem:
								switch (hledVlaItyp.Value)
								{
									case (short)HledaniVlastVlastnostItyp.VycistElsBezNaz:
										queryAndValue = StringColumnOperatorQMValue(tabs, "cs_hovla_txt", @operator, hodnota, true,
																				filter.CaseSensitive);
										break;
									case (short)HledaniVlastVlastnostItyp.TxtNaz:
										queryAndValue = StringColumnOperatorQMValue(tabs, "hovla", @operator, hodnota, false,
																				filter.CaseSensitive);
										break;
									case (short)HledaniVlastVlastnostItyp.RetKod:
										queryAndValue = StringColumnOperatorQMValue(tabs, "hovla", @operator, hodnota, false,
																				filter.CaseSensitive);
										break;
									case (short)HledaniVlastVlastnostItyp.VycistElsSNaz:
										queryAndValue = StringColumnOperatorQMValue(tabs, "cs_hovla_txt", @operator, hodnota, true,
																				filter.CaseSensitive);
										break;
									case (short)HledaniVlastVlastnostItyp.LovKuch:
										queryAndValue = StringColumnOperatorQMValue(tabs, "cs_hovla_txt", @operator, hodnota, true,
																				filter.CaseSensitive);
										break;
									default:
										queryAndValue = StringColumnOperatorQMValue(tabs, "hovla", @operator, hodnota, false,
																				filter.CaseSensitive);
										break;
								}
								break;
						}

						var where = new GWhere(
							ixxTableCol +
							$" IN(SELECT {tabs}.{joinCol} FROM vas.{tabs} {tabs} WHERE ({tabs}.ixs_vla = ?) AND ({queryAndValue.Item1}{queryAndValue.Item2}))",
							(GString)ixsVla, (GString)queryAndValue.Item3);
						whereBuilder.Add(where);
						break;
					default:
						throw new GArgumentOutOfRangeException(31700041);
				}
			}

			if (sb != null && !gotSb)
			{
				sb.Where(whereBuilder);
			}
			return whereBuilder;
		}

		private static void AddFromJoin(string table, string joinCol, string ixxTableCol,
								 ref string from, GWhereBuilder where, GSelectBuilder sb)
		{
			if (sb != null)
			{
				var fromIdx = sb.GetFrom()?.IndexOf(table) ?? -1;
				if (fromIdx < 0)
				{
					sb.From("vas." + table + " " + table);
					sb.Where(table + "." + joinCol + "=" + ixxTableCol);
				}
			}
			else
			{
				if (from.IndexOf(table) >= 0)
					return;
				from += ",vas." + table + " " + table;
				where.Add(table + "." + joinCol + "=" + ixxTableCol);
			}
		}

		private static Tuple<string, string, string> StringColumnOperatorQMValue(string tableName, string columnName,
														  OperatorEnum Operator, string HoVla,
														  bool UseMakeCs, bool caseSensitive)
		{
			Tuple<string, string, string> sqlAndValue = null;
			if (UseMakeCs)
				HoVla = (string)ELDENIAServerUtils.MakeCs((GString)HoVla);

			var filterColumn = tableName + "." + columnName;
			if (caseSensitive)
			{
				filterColumn = $"Lower({filterColumn})";
				HoVla = HoVla.ToLower();
			}

			switch (Operator)
			{
				case OperatorEnum.Equals: //0
					sqlAndValue = Tuple.Create(filterColumn, " = ?", HoVla);
					break;
				case OperatorEnum.BeginWith: //2
					sqlAndValue = Tuple.Create(filterColumn, " LIKE ?", HoVla + "%");
					break;
				case OperatorEnum.Contains: //10
					sqlAndValue = Tuple.Create(filterColumn, " LIKE ?", "%" + HoVla + "%");
					break;
				case OperatorEnum.LessThan: //6
					sqlAndValue = Tuple.Create(filterColumn, " < ?", HoVla);
					break;
				case OperatorEnum.GreaterThan: //5
					sqlAndValue = Tuple.Create(filterColumn, " > ?", HoVla);
					break;
				case OperatorEnum.EqualsOrLessThan: //8
					sqlAndValue = Tuple.Create(filterColumn, " <= ?", HoVla);
					break;
				case OperatorEnum.GreaterThanOrEquals: //7
					sqlAndValue = Tuple.Create(filterColumn, " >= ?", HoVla);
					break;
				case OperatorEnum.Different: //1
					sqlAndValue = Tuple.Create(filterColumn, " != ?", HoVla);
					break;

			}
			return sqlAndValue;
		}

		private void GetPrizPovEditStv(GString ixsPro, GString ixsStv, out GInt16 prizPov, out GInt16 prizEdit)
		{
			prizPov = new GInt16();
			prizEdit = new GInt16();
			if (!Database.SQL.SelectImmediate(
				" SELECT priz_pov,priz_edit " +
				" FROM " + Configuration.SYSTEM_DB + ".gindpro " +
				" WHERE ixs_pro = ? AND ixs_stv = ?",
				new IGDbType[] { ixsPro, ixsStv },
				new IGDbType[] { prizPov, prizEdit }))
				throw new GException(23200090, ThisAssembly);
		}

		private GInt16 GetPrizVirStv(GString ixsStv)
		{
			GInt16 prizVir = new GInt16();
			if (!Database.SQL.SelectImmediate(
				"SELECT priz_vir " +
				" FROM " + Configuration.SYSTEM_DB + ".ginsstv " +
				" WHERE ixs_stv = ?"
				, new IGDbType[] { ixsStv }
				, new IGDbType[] { prizVir }))
				throw new GException(23200091, ThisAssembly);
			return prizVir;
		}

		public GString GetIxsStvDleKodu(GString kod_stv)
		{
			return GetIxsStvDleKodu(kod_stv, true);
		}

		/// <summary>
		/// vrací ixs_stv pro kod
		/// </summary>
		/// <param name="kod_stv"></param>
		/// <returns></returns>
		private GString GetIxsStvDleKodu(GString kod_stv, bool newTransaction)
		{
			GString ixs_stv = new GString(12, true);

			// Reinit server context pokud je treba
			if (newTransaction)
				ReinitServerContext();
			
			try
			{
				Database.SQL.SelectImmediate(
					"SELECT ixs_stv " +
					" FROM " + Configuration.SYSTEM_DB + ".ginsstv " +
					" WHERE kod = ?",
					new IGDbType[] { kod_stv }, new IGDbType[] { ixs_stv });
			}
			catch (Exception E)
			{
				throw new GException(23100002,
					23200035,
					ThisAssembly, E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
			return ixs_stv;
		}

		private GInt16 GetPrizVirPro(GString ixsPro)
		{
			GInt16 prizVir = new GInt16();
			if (!Database.SQL.SelectImmediate(
				"SELECT priz_vir " +
				" FROM " + Configuration.SYSTEM_DB + ".ginspro " +
				" WHERE ixs_pro = ?"
				, new IGDbType[] { ixsPro }
				, new IGDbType[] { prizVir }))
				throw new GException(23200092, ThisAssembly);
			return prizVir;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public bool ExistujeVlastnost(Telvovio.General.GString ixs_vla, bool newTransaction = false)
		{
			try
			{
				// Reinit server context pokud je treba
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_ExistujeVlastnost(ixs_vla);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (System.Exception E)
			{
				throw this.GetUnexpectedException(E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public Telvovio.General.GString GetVlastnostDleKod(Telvovio.General.GString kod, bool newTransaction = false)
		{
			try
			{
				// Reinit server context pokud je treba
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_GetVlastnostDleKod(kod);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (System.Exception E)
			{
				throw this.GetUnexpectedException(E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public Telvovio.General.GInt16 GetDatTypDleIxsVla(Telvovio.General.GString ixsVla, bool newTransaction = false)
		{
			try
			{
				// Reinit server context pokud je treba
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_GetDatTypDleIxsVla(ixsVla);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (System.Exception E)
			{
				throw this.GetUnexpectedException(E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public bool ExistujeVlastnostDleKod(Telvovio.General.GString kod, bool newTransaction = false)
		{
			try
			{
				// Reinit server context pokud je treba
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_ExistujeVlastnostDleKod(kod);
			}
			catch (Telvovio.General.GException)
			{
				throw;
			}
			catch (System.Exception E)
			{
				throw this.GetUnexpectedException(E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		void IGGinVlastnosti.PridejVlastnostiKDokumentu(Telvovio.General.GString ixp, Telvovio.Gin.Interface.VlastnostiDataSet vlastnostiDataSet)
		{
			this.PridejVlastnostiKDokumentu(ixp, vlastnostiDataSet, true);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public void PridejVlastnostiKDokumentu(Telvovio.General.GString ixp, Telvovio.Gin.Interface.VlastnostiDataSet vlastnostiDataSet, bool newTransaction = false)
		{
			try
			{
				// Reinit server context pokud je treba
				if (newTransaction)
					this.ReinitServerContext();
				this.Trans_Commit_PridejVlastnostiKDokumentu(ixp, vlastnostiDataSet);
				// V některých případech (vyvolaných z lokálních klientů) se zde provádí Commit - proto je zbytečné provádět Commit v metodě Trans_commit.
				if (newTransaction)
					this.Commit();
			}
			catch (Telvovio.General.GException)
			{
				//Jestliže v metodě začala Reinit transakce, tak se na konci rollbackuje
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch (System.Exception E)
			{
				//Jestliže v metodě začala Reinit transakce, tak se na konci rollbackuje
				if (newTransaction)
					this.Rollback();
				throw this.GetUnexpectedException(E);
			}
			finally
			{
				// Jestliže v metodě začala Reinit transakce, tak se na konci uzavře disconnect databáze
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}
}

#pragma warning restore S101
