namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	
	#region celkova trida
	/// <summary>
	/// Objekt seznamu konfliktù ukládaných do spisovny.
	/// </summary>
	public partial class GSpiskab : GSpiServerBase, ELDENIAServerGenerator482
	{
	}
	#endregion
}
namespace Telvovio.Spi.Server
{
	using System;
	using System.CodeDom.Compiler;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Spi.Interface;
	
	#region navazujici partial tridy
	#region interface tridy
	/// <summary>
	/// Objekt seznamu konfliktù ukládaných do spisovny.
	/// </summary>
	public partial class GSpiskab : IGSpiskab
	{
		/// <summary>Sestaví obsah konfliktù.</summary>
		/// <param name="result">Výsledek zpracování</param>
		/// <param name="aipInfo">AIP informace</param>
		/// <param name="verifResult">Výsledek ovìøení podpisu</param>
		/// <param name="newTransaction">Zda zahajujeme novou transkakci, true/false</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public void ZapisVysledekKontrolyAip(GSpiszupDataSet.SpiszupRow aipInfo, Ele.Interface.ProcessDocResult result, Wfl.Interface.GVerifSgnAipResult verifResult, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				
				this.Trans_Commit_ZapisVysledekKontrolyAip(aipInfo, result, verifResult);
				
				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		[GTransactionException(29500008, 29550001, typeof(GException))]
		GSpiskabDataSet.GSpiskabDataTable IGSpiskab.SeznamKonfliktu(GFilter<GFilterSpiskab>[] filters)
		{
			return this.SeznamKonfliktu(filters, true);
		}
		
		/// <summary>Vrací datovou sadu s danými parametry.</summary>
		/// <param name="filters">Filtry</param>
		/// <param name="newTransaction">Zda zahajujeme novou transkakci, true/false</param>
		/// <returns>Objekt datové sady seznamu konfliktù.</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[GTransactionException(29500008, 29550001, typeof(GException))] // SeznamKonfliktu
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public GSpiskabDataSet.GSpiskabDataTable SeznamKonfliktu(GFilter<GFilterSpiskab>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				
				return this.Trans_SeznamKonfliktu(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(29500008, 29550001, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		/// <summary>Smaže konflikt k AIP ze spisovny.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		/// <param name="newTransaction">Zda zahajujeme novou transkakci, true/false</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[GTransactionException(29500004, 29550003, typeof(GException))] // SmazatKonflikt
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public void SmazatKonflikt(GString ixbAip, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				
				this.Trans_Commit_SmazatKonflikt(ixbAip);
				
				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				
				throw new GException(29500004, 29550003, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		
		/// <summary>Zmìní vlastnosti konfliktu k AIP ve spisovnì.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		/// <param name="ixsZup">Ident. èíslo spisového uzlu</param>
		/// <param name="typKonfliktu">Typ konfliktu</param>
		/// <param name="typKontroly">Typ kontroly</param>
		/// <param name="textKonfliktu1">Text konfliktu(èást1)</param>
		/// <param name="textKonfliktu2">Text konfliktu(èást2)</param>
		/// <param name="textKonfliktu3">Text konfliktu(èást3)</param>
		/// <param name="textKonfliktu4">Text konfliktu(èást4)</param>
		/// <param name="poziceChyby">Pozice chyby v podepsaných datech</param>
		/// <param name="newTransaction">Zda zahajujeme novou transkakci, true/false</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[GTransactionException(29500006, 29550004, typeof(GException))] // ZmenitKonflikt
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public void ZmenitKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu, GInt16 typKontroly, GString textKonfliktu1, GString textKonfliktu2, GString textKonfliktu3, GString textKonfliktu4, GString poziceChyby, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				
				this.Trans_ZmenitKonflikt(ixbAip, ixsZup, typKonfliktu, typKontroly, textKonfliktu1, textKonfliktu2, textKonfliktu3, textKonfliktu4, poziceChyby);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(29500006, 29550004, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
	}
	#endregion
	#endregion
}
namespace Telvovio.Spi.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Spi.Interface;
	
	#region navazujici partial tridy
	/// <summary>
	/// Objekt seznamu konfliktù ukládaných do spisovny.
	/// </summary>
	public partial class GSpiskab : IGSpiskab
	{
		/// <summary>Sestaví obsah konfliktù.</summary>
		/// <param name="result">Výsledek zpracování</param>
		/// <param name="aipInfo">AIP informace</param>
		/// <param name="verifResult">Výsledek ovìøení podpisu</param>
		private void Trans_Commit_ZapisVysledekKontrolyAip(GSpiszupDataSet.SpiszupRow aipInfo, Ele.Interface.ProcessDocResult result, Wfl.Interface.GVerifSgnAipResult verifResult)
		{
			// Hodnoty pro ukládání konfliktu do spisovny
			GInt16 typKontroly = (GInt16)0;
			GInt16 typKonfliktu = (GInt16)0;
			bool existujeCh = false;
			bool existujeKonf = false;
			bool jsouOveren = false;
			string err1 = string.Empty, err2 = string.Empty, err3 = string.Empty, err4 = string.Empty;
			
			typKonfliktu = (GInt16)0;
			typKontroly = (GInt16)20;
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			this.MoveToHist(aipInfo.ixb_aip, typKontroly);
			
			if (!(result.DownloadedFromPrimar || result.DownloadedFromAltern))
			{
				typKonfliktu = (GInt16)200;
				existujeCh = true;
				this.GetErrorText(result, out err1, out err2, out err3, out err4);
			}
			else
			{
				typKonfliktu = (GInt16)10;
			}
			
			this.PridatKonflikt(aipInfo.ixb_aip, aipInfo.ixs_zup, typKonfliktu, typKontroly,
			                    err1, err2, err3, err4, result.ExceptionLocation);
			
			typKonfliktu = (GInt16)0;
			typKontroly = (GInt16)30;
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			this.MoveToHist(aipInfo.ixb_aip, typKontroly);
			
			if (existujeCh)
			{
				typKonfliktu = (GInt16)0;
			}
			else if (result.DownloadedFromPrimar && result.DownloadedFromAltern)
			{
				typKonfliktu = (GInt16)10;
			}
			else
			{
				existujeKonf = true;
				typKonfliktu = (GInt16)300;
				this.GetErrorText(result, out err1, out err2, out err3, out err4);
			}
			
			this.PridatKonflikt(aipInfo.ixb_aip, aipInfo.ixs_zup, typKonfliktu, typKontroly,
			                    err1, err2, err3, err4, result.ExceptionLocation);
			
			typKonfliktu = (GInt16)0;
			typKontroly = (GInt16)10;
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			this.MoveToHist(aipInfo.ixb_aip, typKontroly);
			
			if (existujeCh || existujeKonf)
			{
				typKonfliktu = (GInt16)0;
			}
			else
			{
				if (result.HashCompareError == Ele.Interface.ProcessDocResult.HashCompareStatus.None)
				{
					typKonfliktu = (GInt16)10;
				}
				else
				{
					jsouOveren = true;
					typKonfliktu = (GInt16)100;
					this.GetErrorText(result, out err1, out err2, out err3, out err4);
				}
			}
			
			this.PridatKonflikt(aipInfo.ixb_aip, aipInfo.ixs_zup, typKonfliktu, typKontroly,
			                    err1, err2, err3, err4, result.ExceptionLocation);
			
			typKonfliktu = (GInt16)0;
			typKontroly = (GInt16)40;
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			this.MoveToHist(aipInfo.ixb_aip, typKontroly);
			
			if (existujeCh || existujeKonf || jsouOveren)
			{
				typKonfliktu = (GInt16)0;
			}
			else
			{
				if (verifResult.VerifResult)
				{
					typKonfliktu = (GInt16)10;
				}
				else
				{
					typKonfliktu = (GInt16)400;
					this.GetErrorText(verifResult, out err1, out err2, out err3, out err4);
				}
			}
			
			this.PridatKonflikt(aipInfo.ixb_aip, aipInfo.ixs_zup, typKonfliktu, typKontroly,
			                    err1, err2, err3, err4, result.ExceptionLocation);
		}
		
		/// <summary>Pøesune poslední konflikty k danému AIP do historie.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		/// <param name="typKont">Typ kontroly stavu AIP</param>
		private void MoveToHist(GString ixbAip, GInt16 typKont)
		{
			GSpiskabDataSet.GSpiskabDataTable GSpiskabTable = new GSpiskabDataSet.GSpiskabDataTable();
			
			this.Database.SQL.FillDataTable(GSpiskabTable, "SELECT * FROM vas.spiskab spiskab WHERE spiskab.ixb_aip = ? AND spiskab.typ_kont = ?", ixbAip, typKont);
			
			if (GSpiskabTable.Count > 0)
			{
				GSpihkab Hist = new GSpihkab();
				
				foreach (GSpiskabDataSet.GSpiskabRow row in GSpiskabTable)
				{
					Hist.PridatKonflikt(row.ixb_aip, row.ixs_zup, row.typ_konf, row.typ_kont,
					                    row.konflikt1, row.konflikt2, row.konflikt3, row.konflikt4, row.pozice_chyby);
					
					// Smaže konflikt daného typu z aktuální verze
					this.Database.SQL.Execute("DELETE FROM vas.spiskab WHERE ixb_aip = ? AND typ_kont = ?", ixbAip, typKont);
				}
			}
		}
		
		/// <summary>Vrací doplòující informaci k chybì kontroly ve formì ètyø stringù.</summary>
		/// <param name="result">Objekt s výsledkem</param>
		/// <param name="err1">První string informace o chybì</param>
		/// <param name="err2">Druhý string informace o chybì</param>
		/// <param name="err3">Tøetí string informace o chybì</param>
		/// <param name="err4">ètvrtý string informace o chybì</param>
		private void GetErrorText(Ele.Interface.ProcessDocResult result, out string err1, out string err2, out string err3, out string err4)
		{
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			try
			{
				string err = result.GeneralErrorMessage.Trim();
				string primerChyba = result.PrmErrorMessage.Trim() + "\r\n" + result.PrmErrorText.Trim();
				string alternChyba = result.AltErrorMessage.Trim() + "\r\n" + result.AltErrorText.Trim();
				
				string chyba = string.Empty;
				if (err.Length > 0)
				{
					chyba += err + "\r\n";
				}
				if (primerChyba.Length > 0)
				{
					chyba += primerChyba + "\r\n";
				}
				if (alternChyba.Length > 0)
				{
					chyba += alternChyba + "\r\n";
				}
				while (chyba.EndsWith("\r\n"))
				{
					chyba = chyba.TrimEnd('\r', '\n');
				}
				
				string textChyby = chyba;
				System.Collections.Generic.List<string> mist = new System.Collections.Generic.List<string>();
				while (textChyby.Length > 254)
				{
					mist.Add(textChyby.Substring(0, 254));
					textChyby = textChyby.Substring(254);
				}
				if (textChyby.Length > 0)
				{
					mist.Add(textChyby);
				}
				if (mist.Count >= 1)
				{
					err1 = mist[0];
				}
				if (mist.Count >= 2)
				{
					err2 = mist[1];
				}
				if (mist.Count >= 3)
				{
					err3 = mist[2];
				}
				if (mist.Count >= 4)
				{
					err4 = mist[3];
				}
			}
			catch {
				err1 = GString.Left(result.GeneralErrorMessage.Trim(), 254).BaseValueTrimmed;
			}
		}
		
		/// <summary>Vrací doplòující informaci k chybì kontroly ve formì ètyø stringù.</summary>
		/// <param name="result">Objekt s výsledkem</param>
		/// <param name="err1">První string informace o chybì</param>
		/// <param name="err2">Druhý string informace o chybì</param>
		/// <param name="err3">Tøetí string informace o chybì</param>
		/// <param name="err4">ètvrtý string informace o chybì</param>
		private void GetErrorText(Wfl.Interface.GVerifSgnAipResult result, out string err1, out string err2, out string err3, out string err4)
		{
			err1 = string.Empty;
			err2 = string.Empty;
			err3 = string.Empty;
			err4 = string.Empty;
			
			string strChyba = result.ErrorText;
			System.Collections.Generic.List<string> mist = new System.Collections.Generic.List<string>();
			while (strChyba.Length > 254)
			{
				mist.Add(strChyba.Substring(0, 254));
				strChyba = strChyba.Substring(254);
			}
			if (strChyba.Length > 0)
			{
				mist.Add(strChyba);
			}
			if (mist.Count >= 1)
			{
				err1 = mist[0];
			}
			if (mist.Count >= 2)
			{
				err2 = mist[1];
			}
			if (mist.Count >= 3)
			{
				err3 = mist[2];
			}
			if (mist.Count >= 4)
			{
				err4 = mist[3];
			}
		}
		
		#region add
		/// <summary>Vrací datovou sadu s danými parametry.</summary>
		/// <param name="filters">Filtry</param>
		/// <returns>Objekt datové sady seznamu konfliktù.</returns>
		[GTransactionException(29500008, 29550001, typeof(GException))] // SeznamKonfliktu
		public GSpiskabDataSet.GSpiskabDataTable Trans_SeznamKonfliktu(params GFilter<GFilterSpiskab>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(29500001);
			}
			GSpiskabDataSet.GSpiskabDataTable GSpiskabTable = new GSpiskabDataSet() {EnforceConstraints = true}.GSpiskab;
			
			const string tables = "spiskab";
			
			GWhereBuilder whereBuilder = VytvorWhere(tables, filters);
			whereBuilder.Add("spiskab.ixs_zup = spiszup.ixs_zup ");
			whereBuilder.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, this.AktualniSpisovna);
			whereBuilder.Add("spiszup.ixs_zup = spiszup.ixs_zup ");
			
			string selectString = "SELECT " +
				" spiskab.ixb_aip, " +
				" spiskab.ixs_zup, " +
				" spiskab.typ_konf, " + GetSelectFieldTypKonfTxt(tables) +
				" spiskab.typ_kont, " + GetSelectFieldTypKontTxt(tables) +
				" spiskab.konflikt1, " +
				" spiskab.konflikt2, " +
				" spiskab.konflikt3, " +
				" spiskab.konflikt4, " +
				" spiskab.pozice_chyby, " +
				" spiskab.dat_zmena, " +
				" spiskab.zmenu_prov " +
				"  FROM vas.spiskab spiskab, vas.spiszup spiszup " +
				" WHERE " + whereBuilder.Where + "";
			
			FillDataTable(GSpiskabTable, selectString);
			return GSpiskabTable;
		}
		/// <summary>Pøidání konfliktu k AIP do spisovny.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		/// <param name="ixsZup">Ident. èíslo spisového uzlu</param>
		/// <param name="typKonfliktu">Typ konfliktu</param>
		/// <param name="typKontroly">Typ kontroly</param>
		/// <param name="textKonfliktu1">Text konfliktu(èást 1)</param>
		/// <param name="textKonfliktu2">Text konfliktu(èást 2)</param>
		/// <param name="textKonfliktu3">Text konfliktu(èást 3)</param>
		/// <param name="textKonfliktu4">Text konfliktu(èást 4)</param>
		/// <param name="poziceChyby">Pozice chyby v podepsaných datech</param>
		[GTransactionException(29500002, 29550002, typeof(GException))] // PridatKonflikt
		public void PridatKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu, GInt16 typKontroly, GString textKonfliktu1, GString textKonfliktu2, GString textKonfliktu3, GString textKonfliktu4, GString poziceChyby)
		{
			if (ixbAip == null)
			{
				throw new GArgumentNullException(29500003);
			}
			
			GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
			insertUpdateBuilder.Add("ixb_aip", ixbAip);
			insertUpdateBuilder.Add("ixs_zup", ixsZup);
			insertUpdateBuilder.Add("typ_konf", typKonfliktu);
			insertUpdateBuilder.Add("typ_kont", typKontroly);
			insertUpdateBuilder.Add("konflikt1", textKonfliktu1);
			insertUpdateBuilder.Add("konflikt2", textKonfliktu2);
			insertUpdateBuilder.Add("konflikt3", textKonfliktu3);
			insertUpdateBuilder.Add("konflikt4", textKonfliktu4);
			insertUpdateBuilder.Add("pozice_chyby", poziceChyby);
			
			this.Database.SQL.Execute("INSERT INTO vas.spiskab " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values, insertUpdateBuilder.InParams);
		}
		/// <summary>Smazání konfliktu k AIP ze spisovny.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		[GTransactionException(29500004, 29550003, typeof(GException))] // SmazatKonflikt
		private void Trans_Commit_SmazatKonflikt(GString ixbAip)
		{
			if (ixbAip.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500005);
			}
			
			this.Database.SQL.Execute("DELETE FROM vas.spiskab WHERE ixb_aip = ?", ixbAip);
		}
		/// <summary>Zmìna vlastností konfliktu k AIP ve spisovnì.</summary>
		/// <param name="ixbAip">Ident. èíslo pøedmìtu AIP</param>
		/// <param name="ixsZup">Ident. èíslo spisového uzlu</param>
		/// <param name="typKonfliktu">Typ konfliktu</param>
		/// <param name="typKontroly">Typ kontroly</param>
		/// <param name="textKonfliktu1">Text konfliktu(èást1)</param>
		/// <param name="textKonfliktu2">Text konfliktu(èást2)</param>
		/// <param name="textKonfliktu3">Text konfliktu(èást3)</param>
		/// <param name="textKonfliktu4">Text konfliktu(èást4)</param>
		/// <param name="poziceChyby">Pozice chyby v podepsaných datech</param>
		[GTransactionException(29500006, 29550004, typeof(GException))] // ZmenitKonflikt
		private void Trans_ZmenitKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu, GInt16 typKontroly, GString textKonfliktu1, GString textKonfliktu2, GString textKonfliktu3, GString textKonfliktu4, GString poziceChyby)
		{
			if ((ixbAip == null) || ixbAip.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500007, "ixb_aip");
			}
			GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
			insertUpdateBuilder.Add("ixb_aip", ixbAip);
			insertUpdateBuilder.Add("ixs_zup", ixsZup);
			insertUpdateBuilder.Add("typ_konf", typKonfliktu);
			insertUpdateBuilder.Add("typ_kont", typKontroly);
			insertUpdateBuilder.Add("konflikt1", textKonfliktu1);
			insertUpdateBuilder.Add("konflikt2", textKonfliktu2);
			insertUpdateBuilder.Add("konflikt3", textKonfliktu3);
			insertUpdateBuilder.Add("konflikt4", textKonfliktu4);
			insertUpdateBuilder.Add("pozice_chyby", poziceChyby);
			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("ixb_aip", OperatorEnum.Equals, ixbAip);
			this.Database.SQL.Execute("UPDATE vas.spiskab SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereBuilder.Where, insertUpdateBuilder.InParams);
		}
		/// <summary>Konstruktor celého objektu.</summary>
		public GSpiskab()
		{
			
		}
		#endregion
	}
	#endregion
}
