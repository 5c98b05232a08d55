using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Detašovaná logika pro databázovou tabulku WFLSPID
	/// </summary>
	public partial class GDetWflspid: GWflsixp
	{
		#region EXPRESS fce týkající se odílu

		/// <summary>
		/// Funkce vrací prvních 20 znaků čárového kodu.
		/// </summary>
		/// <param name="_ixp">IXP pisemnosti</param>
		/// <returns>prvních 20 znaků pole BARCODE v tabulce WFLSPID</returns>
		/// <remarks>Role:WFLSPIDR, Výstup:WFLSPID</remarks>
		[GTransactionException(23900241, 23920005, typeof(GException))]
		public GString Trans_GetBarcode(GString _ixp)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23900242);
			
			GString vec = new GString((ushort)20);

			Database.SQL.SelectImmediate(@"SELECT wflspid.barcode
												FROM 
													vas.wflspid wflspid
												WHERE 
													wflspid.ixp = ?",
				new IGDbType[] {_ixp},
				new IGDbType[] { vec });

			return vec;
		} //Konec Trans_GetBarcode
		#endregion EXPRESS fce
		#region Oříznuté volání spgm pro WFLi

		/// <summary>
		/// Změní 'Datum a čas vyřízení' (dat_vyriz) a 'Stav pisemnosti' (stav_pis) z pisemnosti
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="stavPis">Stav pisemnosti</param>
		/// <param name="datumVyrizeni">Nové datum vyřízení</param>
		/// <param name="newTransaction">Má se zakládat nová transakce</param>
		new public void ZmenitUdajeVyrizeni(GString ixp, GInt16 stavPis, GDateTime datumVyrizeni, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29500326);

			if (stavPis == null || stavPis.IsNull)
				throw new GArgumentNullException(29500327);

			if (datumVyrizeni == null || datumVyrizeni.IsNull)
				throw new GArgumentNullException(29500328);

			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("stav_pis", stavPis);
				insertUpdateBuilder.Add("dat_vyriz", datumVyrizeni);

				GWhereBuilder whereBuilder = new GWhereBuilder();
				whereBuilder.Add("ixp", OperatorEnum.Equals, ixp);
				
				Database.SQL.Execute("UPDATE vas.wflspid SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereBuilder.Where, insertUpdateBuilder.InParams);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GWflServerException(29500329, 29550101, exc, ixp);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Změna typu agendy
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="typAgendy">Nový typ agendy</param>
		/// <param name="newTransaction">Má se zakládat nová transakce</param>
		new public void ZmenitTypAgendy(GString ixp, GInt16 typAgendy, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29500330);
			if (typAgendy == null || typAgendy.IsNull)
				throw new GArgumentNullException(29500331);

			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("typ_ag", typAgendy);
				
				GWhereBuilder whereBuilder = new GWhereBuilder();
				whereBuilder.Add("ixp", OperatorEnum.Equals, ixp);
				
				Database.SQL.Execute("UPDATE vas.wflspid SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereBuilder.Where, insertUpdateBuilder.InParams);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GWflServerException(29500332, 29550102, exc, ixp);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}


		/// <summary>
		/// Vlozi dokument do spisu WFL
		/// </summary>
		/// <param name="ixpSpis">Spisová značka</param>
		/// <param name="ixpPis">IXP pisemnosti</param>
		/// <param name="datumZmeny">Datum změny pisemnosti</param>
		/// <returns>Datum od kdy je pisemnost v zadané spisové značce.</returns>
		new public GDateTime VlozitDokumentDoSpisuWfl(GString ixpSpis, GString ixpPis, GDateTime datumZmeny)
		{
			return VlozitDokumentDoSpisuWfl(ixpSpis, ixpPis, datumZmeny, true);
		}

		/// <summary>
		/// Vlozi dokument do spisu WFL
		/// </summary>
		/// <param name="ixpSpis">Spisová značka</param>
		/// <param name="ixpPis">IXP pisemnosti</param>
		/// <param name="datumZmeny">Datum změny pisemnosti</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Datum od kdy je pisemnost v zadané spisové značce.</returns>
		public new GDateTime VlozitDokumentDoSpisuWfl(GString ixpSpis, GString ixpPis, GDateTime datumZmeny, bool newTransaction)
		{
			if(newTransaction)
				this.ReinitServerContext();
			
			gspg_put_spis_01 s = new gspg_put_spis_01(Database);
			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixpPis, datumZmeny, ixpSpis);
				s.Execute();

				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900347, 21900057, new Exception(s.o_lok_err, ex), ixpPis.BaseValueTrimmed, ixpSpis.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GNonFatalException(21900346, 23410000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900345, 21900057, ex, ixpPis.BaseValueTrimmed, ixpSpis.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();				
			}
			return s.o_dat_zmena;
		} //Konec funkce VlozitDokumentDoSpisuWfl

		/// <summary>
		/// Změna data vložení do spisu
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="ixpSpis">Spisová značka</param>
		/// <param name="datumZmenySpisu">Datum změny spisu</param>
		/// <param name="datOd">Datum od</param>
		/// <returns>Zpätné datum změny pisemnosti</returns>
		new public GDateTime ZmenitDatumVlozeniDoSpisu(GString ixp, GString ixpSpis, GDateTime datumZmenySpisu, GDate datOd)
		{
			return ZmenitDatumVlozeniDoSpisu(ixp, ixpSpis, datumZmenySpisu, datOd, true);
		}

		/// <summary>
		/// Změna data podání
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="datZmena">Datum změny pisemnosti</param>
		/// <param name="datPod">Datum od</param>
		/// <returns>Zpätné datum změny pisemnosti</returns>
		new public GDateTime ZmenitDatumPodani(GString ixp, GDateTime datZmena, GDateTime datPod)
		{
			return ZmenitDatumPodani(ixp, datZmena, datPod, true);
		}		
		/// <summary>
		/// Změna data podání
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="datZmena">Datum změny pisemnosti</param>
		/// <param name="datPod">Datum od</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Datum od kdy je pisemnost v zadané spisové značce.</returns>
		public new GDateTime ZmenitDatumPodani(GString ixp, GDateTime datZmena, GDateTime datPod, bool newTransaction)
		{
			if (newTransaction)
				this.ReinitServerContext();

			gspg_pid_datpod2 s = new gspg_pid_datpod2(Database);

			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datPod, datZmena);
				s.Execute();
			}
			catch (GFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900591, 21900085, new Exception(s.o_lok_err, ex), ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GNonFatalException(21900590, 23410000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900589, 21900085, ex, ixp.BaseValueTrimmed, ixp.BaseValueTrimmed);
			}
			finally 
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return s.o_dat_zmena;
		}

		/// <summary>
		/// Změna data vložení do spisu
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="ixpSpis">Spisová značka</param>
		/// <param name="datumZmenySpisu">Datum změny spisu</param>
		/// <param name="datOd">Datum od</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Datum od kdy je pisemnost v zadané spisové značce.</returns>
		public new GDateTime ZmenitDatumVlozeniDoSpisu(GString ixp, GString ixpSpis, GDateTime datumZmenySpisu, GDate datOd, bool newTransaction)
		{
			if (newTransaction)
				this.ReinitServerContext();

			gspg_pid_datvs_01 s = new gspg_pid_datvs_01(Database);

			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, ixpSpis, datumZmenySpisu, datOd);
				s.Execute();
			}
			catch (GFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900478, 23100085, new Exception(s.o_lok_err, ex), ixp.BaseValueTrimmed, ixpSpis.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GNonFatalException(21900479, 23410000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Database.Rollback();
				throw new GWflServerException(21900480, 23100085, ex, ixp.BaseValueTrimmed, ixpSpis.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return s.o_dat_zmena;
		} //Konec funkce ZmenitDatumVlozeniDoSpisu

		/// <summary>
		/// Duplikace dokumentu
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbObrazu">IXB elektronického obrazu</param>
		/// <param name="ixbPriloh">Seznam IXB elektronických příloh</param>
		/// <param name="kopirujVlastnosti">Lze se dotázat jestli se zkopirují vlastnosti. Pokud 1 pak se kopirují</param>		
		/// <returns>Datum od kdy je dokument na WFL v podatelně</returns>
		new public GDateTime DuplikatDokumentu(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena,
			GString ixbObrazu, string [] ixbPriloh, bool kopirujVlastnosti)
		{
			return DuplikatDokumentu(ixpOrig, ref ixpKopie, datZmena, ixbObrazu, ixbPriloh, kopirujVlastnosti, GDateTime.Null, true);
		}

		/// <summary>
		/// Duplikace dokumentu
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbObrazu">IXB elektronického obrazu</param>
		/// <param name="ixbPriloh">Seznam IXB elektronických příloh</param>
		/// <param name="kopirujVlastnosti">Lze se dotázat jestli se zkopirují vlastnosti. Pokud 1 pak se kopirují</param>
		/// <param name="datPod">Datum podání</param>	
		/// <returns>Datum od kdy je dokument na WFL v podatelně</returns>
		public GDateTime DuplikatDokumentu(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena,
			GString ixbObrazu, string [] ixbPriloh, bool kopirujVlastnosti, GDateTime datPod)
		{
			return DuplikatDokumentu(ixpOrig, ref ixpKopie, datZmena, ixbObrazu, ixbPriloh, kopirujVlastnosti, datPod, true);
		}		
		
		/// <summary>
		/// Duplikace dokumentu
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbObrazu">IXB elektronického obrazu</param>
		/// <param name="elePredKonv">Mají se duplikovat i elementy (&lt;= MDS 378.5.2) předeslaného xmlka?</param>
		/// <param name="ixbPriloh">Seznam IXB elektronických příloh</param>
		/// <param name="kopirujVlastnosti">Lze se dotázat jestli se zkopirují vlastnosti. Pokud 1 pak se kopirují</param>
		/// <param name="kopirujKlSlova">Lze se dotázat jestli se zkopirují klíčové slova. Pokud 1 pak se kopirují</param>
		/// <param name="datPod">Datum podání</param>
		/// <returns>Datum od kdy je dokument na WFL v podatelně</returns>
		new public GDateTime DuplikatDokumentu(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena,
			GString ixbObrazu, int elePredKonv, string [] ixbPriloh, bool kopirujVlastnosti, bool kopirujKlSlova, GDateTime datPod)
		{
			return DuplikatDokumentu(ixpOrig, ref ixpKopie, datZmena, ixbObrazu, elePredKonv, ixbPriloh, kopirujVlastnosti, kopirujKlSlova, datPod, true);
		}

		/// <summary>
		/// Duplikace dokumentu
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbObrazu">IXB elektronického obrazu</param>
		/// <param name="elePredKonv">Mají se duplikovat i elementy (&lt;= MDS 378.5.2) předeslaného xmlka?</param>
		/// <param name="ixbPriloh">Seznam IXB elektronických příloh</param>
		/// <param name="kopirujVlastnosti">Lze se dotázat jestli se zkopirují vlastnosti. Pokud 1 pak se kopirují</param>
		/// <param name="kopirujKlSlova">Lze se dotázat jestli se zkopirují klíčové slova. Pokud 1 pak se kopirují</param>
		/// <param name="datPod">Datum podání</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Datum od kdy je dokument na WFL v podatelně</returns>
		public new GDateTime DuplikatDokumentu(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena,
			GString ixbObrazu, int elePredKonv, string[] ixbPriloh, bool kopirujVlastnosti, bool kopirujKlSlova, GDateTime datPod, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixpOrig == null || ixpOrig.IsNullOrEmpty)
				throw new GArgumentNullException(21900487, "ixpOrig");
			if (datZmena == null)
				throw new GArgumentNullException(21900486, "datZmena");

			if(newTransaction)
				this.ReinitServerContext();

			gspg_pid_dupli_03 s = new gspg_pid_dupli_03(Database);
			GDateTime datumZmeny = new GDateTime();

			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, new GInt16((short)0), ixpOrig, ixpKopie,
						ixbObrazu, new GInt16(elePredKonv), kopirujVlastnosti ? new GInt16((short) 1) : new GInt16((short) 0),
						kopirujKlSlova ? new GInt16((short) 1) : new GInt16((short) 0), datPod,
                        GString.Null, GInt16.Null, GInt32.Null, datZmena);
				s.Execute();

				ixpKopie = s.o_ixp_kopie;
				datumZmeny = s.o_dat_zmena;

				if (ixbPriloh != null && ixbPriloh.Length > 0)
				{
					for (int ii = 0; ii < ixbPriloh.Length; ii++)
					{
						GString ixb_elobr = new GString(ixbPriloh[ii]);

						GWflElObraz elObraz = new GWflElObraz();
						GWflspri wflspri = new GWflspri();
						GString elObrOrigPisem = elObraz.GetIxbPisemnosti(ixpOrig, new GInt16((short)0), true, false);

						if (!ixb_elobr.IsNullOrEmpty)
						{
							GInt32 porCisloPrilohy = new GInt32(-1);
							
							if (elObrOrigPisem != ixb_elobr)
							{
								porCisloPrilohy = wflspri.GetPorCisloPrilohy(ixpOrig, ixb_elobr, false);
							}

							wflspri.KopirujElektronickouPrilohu(ixpOrig, porCisloPrilohy, ixpKopie, elePredKonv, false);
						}

						datumZmeny = this.DatumPosledniZmenyPisemnosti(ixpKopie, false);
					}
				}

                // po přeorientování příloh dokumentu je nutné přepočítat a zapsat počet příloh
                GDetWflspid detWflspid = new GDetWflspid();
                detWflspid.PrepocitejAZapisPocetPriloh(ixpKopie, false);
				if(newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900483, 21900005, new Exception(s.o_lok_err, ex), ixpOrig.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
				throw new GNonFatalException(21900484, 23400000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900485, 21900005, ex, ixpOrig.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		
			ixpKopie.DbValue = s.o_ixp_kopie.DbValue;
			
			return datumZmeny;
		} // Konec DuplikatDokumentu
		
		/// <summary>
		/// Duplikace dokumentu
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbObrazu">IXB elektronického obrazu</param>
		/// <param name="ixbPriloh">Seznam IXB elektronických příloh</param>
		/// <param name="kopirujVlastnosti">Lze se dotázat jestli se zkopirují vlastnosti. Pokud 1 pak se kopirují</param>
		/// <param name="datPod">Datum podání</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Datum od kdy je dokument na WFL v podatelně</returns>
		public GDateTime DuplikatDokumentu(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena,
			GString ixbObrazu, string[] ixbPriloh, bool kopirujVlastnosti, GDateTime datPod, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixpOrig == null || ixpOrig.IsNullOrEmpty)
				throw new GArgumentNullException(21900230, "ixpOrig");
			if (datZmena == null)
				throw new GArgumentNullException(21900231, "datZmena");

			if (newTransaction)
				this.ReinitServerContext();

			GDateTime datumZmeny = new GDateTime();

			try
			{
				datumZmeny = DuplikatDokumentu(ixpOrig, ref ixpKopie, datZmena, ixbObrazu, 0, ixbPriloh, kopirujVlastnosti, false, datPod, false);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException ex)
			{
				Database.Rollback();
				throw ex;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900234, 21900005, ex, ixpOrig.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return datumZmeny;
		} // Konec DuplikatDokumentu

		/// <summary>
		/// Funkce vrací obsah tabulky wfldtom pro daný typ mailu
		/// </summary>
		/// <param name="typMailu">Typ mailu (0 - příchozí, 1 - odchozí)</param>
		/// <returns>Otevřený datasource</returns>
		/// <remarks>Role:WFLSPIDR, Výstup:WFLDTOM</remarks>		
		new public Telvovio.Wfl.Interface.WfldtomDataSet Wfldtom(GInt16 typMailu)
		{
			Telvovio.Wfl.Interface.WfldtomDataSet wfldtomDataSet = new Telvovio.Wfl.Interface.WfldtomDataSet();

			wfldtomDataSet.EnforceConstraints = false;

			this.ReinitServerContext();

			GWhereBuilder whereBuilder = new GWhereBuilder();
			string sqlQuery = "SELECT " +
				"wfldtom.typ_mailu, " +
				"wfldtom.por_cislo, " +
				"wfldtom.popis, " +
				"wfldtom.dat_zmena, " +
				"wfldtom.zmenu_prov " +
				"FROM vas.wfldtom wfldtom " +
				"WHERE ";

			whereBuilder.Add("wfldtom.typ_mailu", OperatorEnum.Equals, typMailu);

			try
			{
				FillDataTable(wfldtomDataSet.WfldtomTable, sqlQuery, whereBuilder);
			}
			catch (GNonFatalException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401888, 23421265, ex);
			}
			finally
			{
				CondDbDisconnect();
			}
			return wfldtomDataSet;
		} // Konec Wfldtom
		
		/// <summary>
		/// Funkce vrací příznak (true nebo false), že jde o dokument
		/// který ještě nebyl doevidován jako fyzický, ale je v podatelně (hromadně převzat)
		/// </summary>
		/// <param name="ixp">ixp dokumentu</param>
		/// <returns>true nebo false</returns>
		public bool JeDokumentPripravenkFyzDoevidovani(GString ixp)
		{
			return JeDokumentPripravenkFyzDoevidovani(ixp, true);
		}

		/// <summary>
		/// Funkce vrací příznak (true nebo false), že jde o dokument
		/// který ještě nebyl doevidován jako fyzický, ale je v podatelně (hromadně převzat)
		/// </summary>
		/// <param name="ixp">ixp dokumentu</param>
		/// <param name="newTransaction">true-spustit novou transakci, false-neré</param>
		/// <returns>true nebo false</returns>
		/// <remarks>role WFLSPIDR</remarks>
		public bool JeDokumentPripravenkFyzDoevidovani(GString ixp, bool newTransaction)
		{
			bool vec = false;
			if (newTransaction)
				this.ReinitServerContext();

			string sqlSelect = @" SELECT COUNT(*)
									FROM vas.wflspid
									WHERE
									ixp = ? AND
									priz_spis = 0 AND
									stav_dist = 0 AND
									stav_pis = 10 AND
									s_prij = 1 AND
									s_fyz = 0 AND
									s_ele <> 0";

			try
			{
				Int32 p = Database.SQL.SelectCount(sqlSelect, new IGDbType[] { ixp }); 

				if (p > 0)
				{
					vec = true;
				}
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23402034, 23421319, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return vec;
		}


		/// <summary>
		/// Zdvojení dokumentu- odpojení příloh
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbPrilohy">Seznam IXB elektronických příloh</param>
		/// <param name="porCisloPrilohy">pořadové číslo odpojované fyzické přílohy</param>
		/// <remarks>role WFLSPIDR</remarks>
		new public GString PresunPrilohy(
			GString ixpOrig, GString ixpKopie,
			GDateTime datZmena, 
			GString ixbPrilohy, GInt32 porCisloPrilohy)
		{
			return PresunPrilohy(ixpOrig, ixpKopie, datZmena, ixbPrilohy, porCisloPrilohy, true);
		}

		/// <summary>
		/// Zdvojení dokumentu- odpojení příloh
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbPrilohy">Seznam IXB elektronických příloh</param>
		/// <param name="porCisloPrilohy">pořadové číslo odpojované fyzické přílohy</param>
		/// <remarks>role WFLSPIDR</remarks>
		new public GDateTime OdpojeniPrilohy(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena, 
			GString ixbPrilohy, GInt32 porCisloPrilohy)
		{
			return OdpojeniPrilohy(ixpOrig, ref ixpKopie, datZmena, ixbPrilohy, porCisloPrilohy, true);
		}
		/// <summary>
		/// Zdvojení dokumentu- odpojení příloh
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbPrilohy">Seznam IXB elektronických příloh</param>
		/// <param name="porCisloPrilohy">pořadové číslo odpojované fyzické přílohy</param>
		/// <param name="newTransaction">true-spustit novou transakci, false-neré</param>
		/// <remarks>role WFLSPIDR</remarks>
		public GDateTime OdpojeniPrilohy(
			GString ixpOrig, ref GString ixpKopie,
			GDateTime datZmena, 
			GString ixbPrilohy, GInt32 porCisloPrilohy, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixpOrig == null || ixpOrig.IsNullOrEmpty)
				throw new GArgumentNullException(21900742, "ixpOrig");
			if (datZmena == null)
				throw new GArgumentNullException(21900741, "datZmena");

			if(newTransaction)
				this.ReinitServerContext();

			gspg_pid_priodp_01 s = new gspg_pid_priodp_01(Database);
			GDateTime datumZmeny = new GDateTime();

			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, new GInt16((short) 0), ixpOrig, ixbPrilohy,
						porCisloPrilohy, GDateTime.Null, datZmena);
				s.Execute();

				ixpKopie = s.o_ixp_kopie;
				datumZmeny = s.o_dat_zmena;

				if(newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900738, 21900128, new Exception(s.o_lok_err, ex), ixpOrig.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
				throw new GNonFatalException(21900739, 23400000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900740, 21900128, ex, ixpOrig.BaseValueTrimmed);
			}
			finally 
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			ixpKopie.DbValue = s.o_ixp_kopie.DbValue;

			return datumZmeny;
		} // Konec метод OdpojeniPrilohy
		

		/// <summary>
		/// Zdvojení dokumentu- odpojení příloh
		/// </summary>
		/// <param name="ixpOrig">IXP originálního dokumentu</param>
		/// <param name="ixpKopie">IXP kopie originálního dokumentu</param>
		/// <param name="datZmena">Datum změny</param>
		/// <param name="ixbPrilohy">Seznam IXB elektronických příloh</param>
		/// <param name="porCisloPrilohy">pořadové číslo odpojované fyzické přílohy</param>
		/// <param name="newTransaction">true-spustit novou transakci, false-neré</param>
		/// <remarks>role WFLSPIDR</remarks>
		public GString PresunPrilohy(
			GString ixpOrig, GString ixpKopie,
			GDateTime datZmena, 
			GString ixbPrilohy, GInt32 porCisloPrilohy, bool newTransaction)
		{
			//Kontrola vstupních parametrů
			if (ixpOrig == null || ixpOrig.IsNullOrEmpty)
				throw new GArgumentNullException(21900743, "ixpOrig");
			if (datZmena == null)
				throw new GArgumentNullException(21900744, "datZmena");

			if(newTransaction)
				this.ReinitServerContext();

			GString vec = GString.Null;

			gspg_pid_pripre_01 s = new gspg_pid_pripre_01(Database);
			GDateTime datumZmeny = new GDateTime();

			try
			{
				s.SetInParams(SessionInfo.LogPorCislo, new GInt16((short) 0), ixpOrig, ixpKopie, ixbPrilohy,
						porCisloPrilohy, datZmena);
				s.Execute();

				ixpKopie = s.v_ixb_new;

				if(newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900745, 21900129, new Exception(s.o_lok_err, ex), ixpOrig.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
				throw new GNonFatalException(21900746, 23400000, new Exception(s.o_lok_err, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900747, 21900129, ex, ixpOrig.BaseValueTrimmed);
			}
			finally 
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return s.v_ixb_new;
		} // Konec PresunPrilohy

		/// <summary>
		/// Vrací seznam čísel jednacích (oddělených čárkou), do kterých byla pisemnost priorována
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <returns>Seznam čísel jednacích nebo Null</returns>
		public GString GetSeznamCjKamByloPriorovano(GString ixp)
		{
			return GetSeznamCjKamByloPriorovano(ixp, true);
		}

		/// <summary>
		/// Vrací seznam čísel jednacích (oddělených čárkou), do kterých byla pisemnost priorována
		/// </summary>
		/// <param name="ixp">ixp pisemnosti</param>
		/// <param name="newTransaction">true - Spoustí se nová transakce</param>
		/// <returns>Seznam čísel jednacích nebo Null</returns>
		public GString GetSeznamCjKamByloPriorovano(GString ixp, bool newTransaction)
		{
			GString vec = GString.Null;
			string seznam = "";

			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900327);

			if (newTransaction)
				this.ReinitServerContext();

			try
			{
				DataTable dataTable = new DataTable();
				Database.SQL.FillDataTable(dataTable, @"SELECT sslsdcj.cj 
										FROM 
											vas.ssldspi ssldspi, vas.sslsdcj sslsdcj 
										WHERE 
											sslsdcj.ixp_spis = ssldspi.ixp_spis AND 
											ssldspi.ixp = ? AND 
											ssldspi.vztah_spis = 50 
										ORDER BY 1",
					new IGDbType[] { ixp });

				foreach (DataRow row in dataTable.Rows)
				{
					seznam += (string)GString.Parse(row["cj"]).Trimmed + ", ";
				}

				if (seznam != "")
					vec = GString.Parse(seznam.Substring(0, seznam.Length - 2));
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900326, 21900051, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return vec;
		} // Konec GetSeznamCjKamByloPriorovano


		/// <summary>
		/// Selektuje jeden sloupec z odeslaného selectu a vrací jej. V selectu by mel být jen jeden sloupec. Je to funkce pro služby EMS.
		/// </summary>
		/// <param name="select">Select, který vrací jeden sloupec s externím identifikátorem</param>
		/// <returns>Hodnotu selektovaného sloupce</returns>
		public new GString ExterniIdentifikatorDleSelectu(string select)
		{
			return ExterniIdentifikatorDleSelectu(select, true, true);
		}

		/// <summary>
		/// Selektuje jeden sloupec z odeslaného selectu a vrací jej. V selectu by mel být jen jeden sloupec. Je to funkce pro služby EMS.
		/// </summary>
		/// <param name="select">Select, který vrací jeden sloupec s externím identifikátorem</param>
		/// <param name="newTransaction">true-spustit novou transakci, false-neré</param>
		/// <param name="endTransaction">true-spustit nově commit transakci, false-neré</param>
		/// <returns>hodnotu selektovaného sloupce</returns>
		public new GString ExterniIdentifikatorDleSelectu(string select, bool newTransaction, bool endTransaction)
		{
			if (newTransaction)
				this.ReinitServerContext();

			GString vec = new GString((ushort)200);
			try
			{
				Database.SQL.SelectImmediate(select, new IGDbType[] {vec}); 

			}
			catch (Exception ex)
			{
				throw new GWflServerException(29500106, 29550048, ex);			
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
  
			}

			return vec;
		}
		#endregion Oříznuté volání spgm pro WFLi


		#region metody transakcí

		/// <summary>
		/// Transakční funkce, která vrací ANO pokud dokument je vlastní a k dalšímu zpracování - treeview- spis - Zvýrazňování dok. patřící do spisu, s kterým se pracuje
		/// </summary>
		/// <param name="_ixp">IXP pisemnosti</param>
		/// <returns>true-ano, false-ne</returns>
		[GTransactionException(23900243, 23920002, typeof(GException))]
		private bool Trans_IsDokSpisVlastni(GString _ixp)
		{
			bool vec = Database.SQL.SelectCount(@"SELECT COUNT(*) 
										FROM 
											vas.wflspid wflspid
										WHERE 
											wflspid.ixp = ? AND 
											wflspid.ixs_su_akt = ?",
				new IGDbType[] { _ixp, SessionInfo.IxsSu }) > 0;
			return vec;
		} //Konec Trans_IsDokSpisVlastni

        /// <summary>
        /// Transakční funkce, která vrací informaci, zda je možné pro dokumenty do spisu nastevit příznak pro přijetí do spisu na sgn 3. 
        /// </summary>
        /// <returns>Indikace možnosti nastavení příznaku pro přijetí do spisu na sgn 3</returns>
        [GTransactionException(21900491, 23920002, typeof(GException))]
        private bool Trans_LzeNastavitSSgn3()
        {
            if (ServerContext.TestMinDbVersion(378, 5, 10))
                return true;

            return Database.SQL.SelectCount(@"SELECT COUNT(*) 
                                              FROM vas.wflcsgn wflcsgn 
                                              WHERE wflcsgn.s_sgn = 3") > 0;
	}

		/// <summary>
		/// Transakční funkce, která vrací ANO pokud dokument je v tabulce WFLSPID tj. byl založen
		/// </summary>
		/// <param name="_ixp">IXP pisemnosti</param>
		/// <returns>true-ano, false-ne</returns>
		[GTransactionException(23900244, 23920002, typeof(GException))]
		private bool Trans_ExistujeDokSpisVeWflspid(GString _ixp)
		{
			bool vec = Database.SQL.SelectCount(@"SELECT COUNT(*) 
										FROM 
											vas.wflspid wflspid
										WHERE 
											wflspid.ixp = ?", new IGDbType[] { _ixp }) > 0;
			return vec;
		} //Konec Trans_ExistujeDokSpisVeWflspid

		/// <summary>
		/// Transakční funkce, která vrací ANO pokud dokument je v tabulce WFLSPIDXX
		/// </summary>
		/// <param name="_ixp">IXP pisemnosti</param>
		/// <returns>true-ano, false-ne</returns>
		[GTransactionException(23900245, 23920002, typeof(GException))]
		private bool Trans_ExistujeDokSpisVeWflspidxx(GString _ixp)
		{
			bool vec = Database.SQL.SelectCount(@"SELECT COUNT(*) 
										FROM 
											vas.wflspidxx wflspidxx
										WHERE 
											wflspidxx.ixp = ?", new IGDbType[] { _ixp }) > 0;
			return vec;
		} //Konec Trans_ExistujeDokSpisVeWflspidxx

		/// <summary>
		/// Transakční funkce, která  Updatuje vec v tabulce WFLSPID
		/// </summary>
		/// <param name="_ixp">IXP pisemnosti</param>
		/// <param name="_vec">vec pisemnosti</param>
		[GTransactionException(23900271, 23920002, typeof(GException))]
		private void Trans_Commit_UpdateVecWflspid(GString _ixp, GString _vec)
		{
            Log.Debug("UpdateVecWflspid:UpdateVecWflspid 23900287 START: _ixp: {0}", _ixp);
			if (_vec == null || _vec.IsNullOrEmpty)
				throw new GArgumentNullException(23900270);

			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("ixp", OperatorEnum.Equals, _ixp);

			Database.SQL.Execute("UPDATE vas.wflspid SET nazev = ? WHERE " + whereBuilder.Where, _vec);

            Log.Debug("UpdateVecWflspid:UpdateVecWflspid 23900288 END: _ixp: {0}", _ixp);

		} //Konec Trans_Commit_UpdateVecWflspid

		/// <summary>
		/// Zapíše dodanou poznámku k aktuálnímu uživateli do tabulky WFLDPZN.
		/// Pokud záznam v wfldpzn neexistuje pro danou pisemnost a uživatele, pak se vytvoří
		/// není to potřeba ověřovat
		/// </summary>
		/// <param name="_ixp">ixp pisemnosti</param>
		/// <param name="_ixsSu">ixs uživatele</param>
		/// <param name="_poznamka">poznámka, která má být zapsaná</param>
		[GTransactionException(21900363, 23920002, typeof(GException))]
		private void Trans_Commit_UpdatePoznamkaWfldpzn(GString _ixp, GString _ixsSu, GString _poznamka)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900364);

			if (_poznamka.ToString().Length > 254)
				_poznamka = GString.Left(_poznamka, 254);

			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("ixp", OperatorEnum.Equals, _ixp);
			whereBuilder.Add("ixs", OperatorEnum.Equals, _ixsSu);

			if (Database.SQL.SelectCount(@"SELECT COUNT(*) 
										FROM 
											vas.wfldpzn 
										WHERE 
											ixp = ? AND
											ixs = ?",
				new IGDbType[] { _ixp, _ixsSu }) > 0)
			{

				Database.SQL.Execute(@"UPDATE vas.wfldpzn SET 
										poznamka = ?,
										dat_zmena="+Database.DBConst.Sysdate + @",
										zmenu_prov=?
									WHERE " + whereBuilder.Where, _poznamka, SessionInfo.IxsZmp);
			}
			else
			{
				Database.SQL.Execute(@"INSERT INTO vas.wfldpzn 
									(ixp,ixs,poznamka,
									dat_zmena,zmenu_prov) VALUES 
									(?,?,?,"+Database.DBConst.Sysdate+@",?)", _ixp, _ixsSu, _poznamka, SessionInfo.IxsZmp);
			}
		} //Konec Trans_Commit_UpdatePoznamkaWfldpzn

		#endregion metody transakcí
	}
}
