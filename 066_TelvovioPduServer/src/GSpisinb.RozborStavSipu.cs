using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Spi.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Telvovio.Pdu.Server
{
  public partial class GSpisinb : GAppLogic, IGSpisinb
  {
    #region Rozebrání balíčku SIP
    
    ///<summary>Rozbere balíček SIP</summary>
    ///<param name="ixbSip">IX SIP balíčku</param>
    ///<param name="ixsSu">Útvar, pod který se zakládá spisovnice</param>
    ///<param name="ixsFunIsu">Funkce, pod kterou se zakládá 
    /// manipulační jednotka</param>
    ///<param name="chyba">chyba</param>
    ///<returns>ixs nově založeného balíku</returns>
		public GString RozebratSipBalicekDoDb(GString ixbSip, GString ixsSu, GString ixsFunIsu, out string chyba)
		{
			string docName = "";
			string docPath = "";
			string outSipDir = "";
			// Captured before the try so the finally block can restore the agenda type even if
			// masking itself throws.
			GInt16 prevTypAg = (GInt16) SessionInfo.TypAg;
			NoveZalozenaPisemnostInfo novaPis = new NoveZalozenaPisemnostInfo();

			try
			{
				// MaskovaniTypAg returns the previous value, which the finally block passes back
				// to undo the masking.
				prevTypAg = this.MaskovaniTypAg(new GInt16(20));

				m_oLog.WriteLn("ReinitServerContext");
				ReinitServerContext();

				// The archive is stored in the configuration so that code called later in this run
				// can read it as the "ixsSpisovny" parameter.
				GString ixsSpisovny = GetIxsSpi(ixsSu, false);
				Configuration.SetParameter("ixsSpisovny", (string) ixsSpisovny);
				#region Stažení SIP balíčku z databáze
				// Stažení balíčku z databáze na disk;
				m_oLog.WriteLn("Uložení balíčku na disk");
        // Returns the directory the package was unpacked into; docName is the metadata file inside
        // it and docPath is the saved file. The finally block deletes both.
        outSipDir = new GPduEle().UlozitBalicekNaDisk(ixbSip, out docName, out docPath);
        m_oLog.WriteLn(string.Format("Balíček byl uložen do souboru '{0}'", docPath));
        #endregion

        // Načtení SIP zprávy (mets.xml) do DOM
        if (!Database.Connected)
        {
            m_oLog.WriteLn("ReinitServerContext");
            ReinitServerContext();
        }

        XmlDocument xmlSipDoc = new XmlDocument();
				xmlSipDoc.Load(Path.Combine(outSipDir, docName));

				// Rozbalení dát balíčku do DB
				GInt16 verzeSip = GetVerzeSip(ixbSip, false);

				// Versions 2003 and 2101 and any unrecognised version are all parsed by the 2101
				// routine; only 3001 uses GNdkSip.
				switch(verzeSip.BaseValue)
				{
					case (short) SipVerzeEnum.Verze2003:
#pragma warning disable CS0618 // Type or member is obsolete
					case (short) SipVerzeEnum.Verze2101:
					default:
            m_oLog.WriteLn("RozebratSipBalicekDoDbVerze2101");
            RozebratSipBalicekDoDbVerze2101(ixbSip, ixsSu, ixsFunIsu, outSipDir, xmlSipDoc, false, out chyba, out novaPis, false);
#pragma warning restore CS0618 // Type or member is obsolete
						break;

					case (short) SipVerzeEnum.Verze3001:
            m_oLog.WriteLn("RozebratSipBalicekDoDbVerze2101");
            bool bOverovatSSouborem = false;
            // Setting spipdu_overuloz defaults to 2. With 0 there is no file check, with 1 there
            // is always one, and with 2 there is one only when the stored verification result is
            // not Platny. Any other value leaves the check off.
            switch (Configuration.GetDatabaseParameter("spipdu_overuloz", 2))
						{
							case 0: bOverovatSSouborem = false; break;
							case 1: bOverovatSSouborem = true; break;

							case 2:
								if (new GSpisinb().GetVyslOvereniSip(ixbSip, true) != new GInt16((short) VyslednostOvereniSIPEnum.Platny))
									bOverovatSSouborem = true;
								break;
						}

						GNdkSip ndkSip = new GNdkSip();
							ndkSip.RozebratBalicek(ixbSip, ixsFunIsu, ixsSu, outSipDir, false, bOverovatSSouborem, out chyba, out novaPis, false);
						break;
        }

				// Exceptions thrown by DokonciRozbor also reach the catch blocks below, so the
				// package is rejected whichever step fails.
				return DokonciRozbor(ixbSip, ixsSpisovny, ixsSu, ixsFunIsu, verzeSip, novaPis, outSipDir, chyba, xmlSipDoc);
			}
			catch (GPduOvereniException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					// The rollback must come before the next two calls, because each of them opens
					// and commits its own transaction.
					Rollback();
				}
				// Runs with newTransaction true, so removing the partly created record is
				// committed independently of the rolled-back work.
				ZnicitVytvorenouPisemnost(novaPis, true);
				// noException is true, so a failure while rejecting does not hide the original
				// exception thrown below.
				OdmitnoutSip(ixbSip, true, true);
				new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaPodpisu, SpicvopEnum.Chyba, GString.Null, e.Message, true);

				// The original exception is kept as the inner exception; the message arguments are
				// the package id and its text.
				throw new GNonFatalException(2950148, 29550011, e, new object[]{ ixbSip, e.Message });
			}
			catch (Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				ZnicitVytvorenouPisemnost(novaPis, true);
				OdmitnoutSip(ixbSip, true, true);
				new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaMetadat, SpicvopEnum.Chyba, GString.Null, e.Message, true);

				throw new GNonFatalException(2950120, 29550011, e, new object[]{ ixbSip, e.Message });
			}
			finally
			{
				// The finally block restores the agenda type, closes the connection and deletes
				// the temporary files on success and on error alike.
				MaskovaniTypAg(prevTypAg);

				m_oLog.WriteLn("CondDbDisconnect");
				if (Database.Connected)            
			{
					CondDbDisconnect();
				}

				// i při chybě se smažou temp soubory a adresáře
				GPduCommon.TryDeleteDirectory(outSipDir);
				GPduCommon.TryDeleteFile(docPath);
			}
		}

		/// <summary>
		/// Odmítnutí zpracování daného balíku s možností volby transakce
		/// </summary>
		/// <param name="ixbSip">uk objektu typu Balicek</param>
		/// <param name="newTransaction">zda vůbec transakci otevřít</param>
		private void OdmitnoutSip(GString ixbSip, bool newTransaction, bool noException)
		{
			// Sets the state to Odmitnuto, stamps the processing date and writes a rejection
			// history entry. When newTransaction is true, all three share one transaction that
			// this method opens and commits.
			try
			{
				if (newTransaction)
					ReinitServerContext();

				m_oLog.WriteLn(string.Format("Změna stavu SIPu '{0}'", ixbSip));
				this.ZmenitStavSipu(ixbSip, new GInt16((short) StavSipInbEnum.Odmitnuto), false, false);
				m_oLog.WriteLn(string.Format("Změna data zpracování SIPu '{0}'", ixbSip));
				this.ZmenitDatumZpracovaniSipu (ixbSip, new GDateTime(DateTime.Now), false, false);
				new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.Odmitnuti, SpicvopEnum.Ok, GString.Null, "", false);

				if (newTransaction)
					Commit();
			}
			catch (Exception e)
			{
				if (newTransaction && Database.Connected)
					Rollback();

				// With noException set, any failure is swallowed after the rollback, so callers on
				// an error path keep their own exception.
				if (noException == false)
					throw new GNonFatalException(2950149, 29550115, new object[] { ixbSip, e.Message});
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region Dokončení zpracování
		/// <summary>
		/// Uložení aip balíčku a dokončení převzetí
		/// </summary>
		/// <param name="ixbSip">ixb sipu</param>
		/// <param name="ixsSpi">ixs spisovny, kam se vkládá</param>
		/// <param name="ixsSu">ixs útvaru spisovny</param>
		/// <param name="ixsFun">ixs funkce ve spisovně</param>
		/// <param name="verzeSip">verze SIPu</param>
		/// <param name="novaPis">informace o nové pisemnosti</param>
		/// <param name="sipDir">Adresář migračního balíčku</param>
		/// <param name="chyba">Chyba k úloze</param>
		/// <param name="sipMetadata">metadata SIPu</param>
		/// <returns>ixs nově založeného balíku</returns>
		internal GString DokonciRozbor(GString ixbSip, GString ixsSpi, GString ixsSu, 
      GString ixsFun, GInt16 verzeSip, NoveZalozenaPisemnostInfo novaPis,
      string sipDir, string chyba, XmlDocument sipMetadata)
		{
      // Returned to the caller; it stays the preallocated placeholder unless ZalozeniNovehoBaliku
      // succeeds.
      GString ixsNovehoBaliku = new GString(12);
			try
			{
        #region Převzetí do spisové služby
        m_oLog.WriteLn("Převzetí do spisovny + uzavření");
				GKPrevzetiLists clsPrevzeti = new GKPrevzetiLists();
				// The newly created record is taken into the archive before the bundle is created,
				// because the bundle is created for novaPis.Ixp.
				clsPrevzeti.PrevzitDokumentyASpisyDoSpisovny(novaPis.Ixp, ixsSpi, ixsFun, true, false);

				// založí se balík - takový, kam se dá novávytvořená pisemnost
				GDetailBaliku detailBaliku = new GDetailBaliku();
				m_oLog.WriteLn("Založení nového balíku");
				ixsNovehoBaliku = detailBaliku.ZalozeniNovehoBaliku(novaPis.Ixp, ixsSpi, ixsFun,
					novaPis.Nazev, /* nazev*/
					novaPis.Popis, /* popis */
					novaPis.Poznamka, /* poznamka */
					GString.Null, /* ix materskeho balika */
					GString.Null, /* vlastni cislo balika */
					GString.Null, /* vlastni ident balika */
					GDecimal.Null, /* hmotnost */
					GDecimal.Null, /* delka */
					GDecimal.Null, /* velikost */
					GDecimal.Null, /* pocet kusu */
					GString.Null, /* vlastni ident balika */
					novaPis.SpisPl,
					novaPis.SpisZnak,
					novaPis.RokSkartace, /* rok zahajeni skartace */
					GInt16.Null, /* skart. znak zavedeny ministerstvem */
					new GInt16(0), /* prvni doba skartacni */
					new GInt16(0), /* druha doba skartacni */
					new GInt32(1), /* pocet pisemnosti v baliku */
					new GInt32(0), /* pocet primych priloh - podpis, razitko, etc */
					GInt32.Null, /* pocet kontrol */
					GDateTime.Null, /* datum posledni kontroly */
					GInt16.Null,
					GInt16.Null,
					new GInt16(1),
					new GInt32(0), // vlastnik (string id)
					ixsSu,
					ixsFun,
					GInt32.Null, // neznamo
					GInt32.Null, // neznamo
					new GInt16(1),
					new GInt16(0),
					novaPis.SkarZnak,
					novaPis.SkarLhuta,
					GInt16.Null,
					new GInt16(0),
					false);

				// nasetuje se batlik
				detailBaliku.VlozeniPisemnostiDoBaliku(ixsNovehoBaliku, novaPis.Ixp, ixsSpi, false, false);
				// The bundle type is matched by enum member name. Enum.Parse throws if TypBal's
				// text names no SpictyzEnum member, and that exception goes to the general catch.
				detailBaliku.SetTypBaliku(ixsNovehoBaliku, 
					(SpictyzEnum) Enum.Parse(typeof(SpictyzEnum), novaPis.TypBal.ToString()), false);        
				
				m_oLog.WriteLn("Commit");
        // This commit persists the takeover and the bundle before links and the AIP are written. A
        // later failure rolls back only the work done after it, and ZnicitVytvorenouPisemnost then
        // removes the record.
        Commit();
        #endregion

        #region Zanaseni vazeb na nove vytvorenou pisemnost
        // Topologie rucne neni nutne pridavat, protoze temer celou praci
        // udela funkce GV_del_cre_DoDokumentu_all
				if(verzeSip.BaseValue!=(short)SipVerzeEnum.Verze3001)
					ZalozitVazbyNovePisemnosti(ixsSu, novaPis);
        #endregion

        #region Vytvoření AIP balíčku a vložení ke SIP balíčku
        // Version 3001 stores its own package through GNdkSip; every other version builds an AIP
        // from the metadata document inside the current transaction (newTransaction false).
        if (verzeSip.BaseValue == (int)SipVerzeEnum.Verze3001)
          new GNdkSip().UlozitBalicekAVlozKBaliku(novaPis.Ixp, ixbSip, ixsNovehoBaliku, sipDir);
        else
          VytvorAipBalicekAVlozKBaliku(ixbSip, ixsNovehoBaliku, ixsSu, sipMetadata, novaPis, false);
        #endregion

        // The documents are marked valid, linked to the package and the state set to Zpracovano
        // only when parsing reported no error. The Ok history entry below is written in both
        // cases.
        if (String.IsNullOrEmpty(chyba))
				{
					OznacVznikleDokumentyJakoDobre(novaPis, new GInt16(0));

					m_oLog.WriteLn(string.Format("Vložení ixp '{0}' k SIPu '{1}'", novaPis.Ixp, ixbSip));
					this.VlozitIxpKSipBalicku(ixbSip, novaPis.Ixp, false, false);
					m_oLog.WriteLn(string.Format("Změna stavu SIPu '{0}'", ixbSip));
					this.ZmenitStavSipu(ixbSip, new GInt16((short) StavSipInbEnum.Zpracovano), false, false);
					m_oLog.WriteLn(string.Format("Změna data zpracování SIPu '{0}'", ixbSip));
					this.ZmenitDatumZpracovaniSipu (ixbSip, new GDateTime(DateTime.Now), false, false);
				}
				new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.Zpracovani, SpicvopEnum.Ok, GString.Null, GString.Null, false);
				m_oLog.WriteLn("Commit");
        #region 390-343 Zpracování manifestu a obsahu
        if (verzeSip.BaseValue == (int)SipVerzeEnum.Verze3001)
        {
          string sMainXml = null;
          string sContentDir = null;
          // Both values are filled by reference from the package directory; only the content
          // directory is used here.
          GPduInterfaceCommon.GetMainXmlFromPspDir(sipDir, out sMainXml, out sContentDir);
          // umisteni obsahu v ide
          m_oLog.WriteLn("gspg_gdu_del_01 pro " + ixsNovehoBaliku);
          gspg_gdu_del_01 proc = new gspg_gdu_del_01();
          proc.SetInParams(ixsNovehoBaliku,
            new GString(sContentDir),
            ixsSpi, // ixs_spr
            ixsSu, // ixs_zup
            new GInt16(0)); // timeout
          proc.Execute();
          // Committed before links are created, so that the documents this procedure creates
          // already exist when ZalozitVazbyNovePisemnosti runs.
          Database.Commit();
          // nově narozené dokumenty dostanou vazbu do provoznačí
          ZalozitVazbyNovePisemnosti(ixsSu, novaPis);
          m_oLog.WriteLn("Commit");
        }
        #endregion
        // Final commit covering the state, date and history updates above.
        Database.Commit();
				return ixsNovehoBaliku;
			}
			catch (GNonFatalSplException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				ZnicitVytvorenouPisemnost(novaPis, true);
				throw new GNonFatalException(2950057, 29550011, e, new object[]{ ixbSip, e.UserErrorText});

			}
      catch (GNonFatalException e)
      {
        m_oLog.WriteLn(e);
        if (Database.Connected)
        {
          m_oLog.WriteLn("Rollback");
          Rollback();
        }
        ZnicitVytvorenouPisemnost(novaPis, true);
        throw;
      }
      catch (Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				ZnicitVytvorenouPisemnost(novaPis, true);
				throw new GNonFatalException(2950037, 29550011, e, new object[]{ ixbSip, e.Message});
			}
    }

    /// <summary>
    /// Metoda označí všechny vzniklé dokumenty jako správně vzniklé - 
    /// atribut TYP_DUV_DEL = 0
    /// 
    /// </summary>
    /// <param name="novaPisemnostInfo">Informace o nově vzniklém
    /// spisu</param>
    /// <param name="typDuvDel">Typ důvodu smazání</param>
    private void OznacVznikleDokumentyJakoDobre(NoveZalozenaPisemnostInfo novaPisemnostInfo, GInt16 typDuvDel)
    {
      // nejprve hlavní dokument
      GWflsixp SixpWFL = new GWflsixp();
      SixpWFL.ZmenitTypDuvDel(novaPisemnostInfo.Ixp, typDuvDel, false);
      // a pak jeho složky jsou-li to spis
      foreach (NoveZalozenaPisemnostInfo pisemnostInfo in novaPisemnostInfo.PodrizenePisemnosti){
        GWflsixp SixpWFLDal = new GWflsixp();
        SixpWFLDal.ZmenitTypDuvDel(pisemnostInfo.Ixp, typDuvDel, false);
      }
    }

      /// <summary>
      /// Zrušení vytvořené pisemnosti, poté, co selhalo jejízpřevzetí
      /// </summary>
      /// <param name="novaPisemnostInfo">Informace o nově založené pisemnosti</param>
      private void ZnicitVytvorenouPisemnost(NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction)
    {
      // Created before the try so the catch blocks can still read o_lok_err after Execute fails.
      gspg_gdu_delpoer_01 sGaProc = new gspg_gdu_delpoer_01(Database);

			try
			{
				if(newTransaction)
					ReinitServerContext();

				// Removes the record given by Ixp with deletion reason 0.
				sGaProc.SetInParams(novaPisemnostInfo.Ixp, new GInt16(0)); // p_typ_duv_del
				sGaProc.Execute();
				
				if(newTransaction)
					Commit();
			}
			catch (GFatalSplException e)
			{
				// The procedure's local error text becomes the inner exception's message, with the
				// caught exception nested beneath it.
				if (Database.Connected)
					Database.Rollback();

				throw new GNonFatalException(2950165, 29550048, new Exception((string) sGaProc.o_lok_err.Trimmed, e), new object[] {novaPisemnostInfo.Ixp, e.Message});
			}
			catch (GNonFatalSplException e)
			{
				if (Database.Connected)
					Database.Rollback();
			
				throw new GNonFatalException(2950166, 29550048, new Exception((string) sGaProc.o_lok_err.Trimmed, e), new object[] {novaPisemnostInfo.Ixp, e.UserErrorText});
			}
      catch (Exception e)
      {
        if (Database.Connected)
					Rollback();

        throw new GNonFatalException(2950071, 29550048, e, new object[] {novaPisemnostInfo.Ixp, e.Message});
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}


      /// <summary>
      /// Založí nové vazby dokumentů/spisů
      /// </summary>
    private void ZalozitVazbyNovePisemnosti(GString ixsSu, NoveZalozenaPisemnostInfo novaPisemnostInfo)
    {
			if(novaPisemnostInfo.JeSpis)
			{
				m_oLog.WriteLn("Založení nové vazby v spivsps");
				GSpivsps spisVazba = new GSpivsps();
				spisVazba.ZalozitNovouVazbu(novaPisemnostInfo.Ixp, new GString(novaPisemnostInfo.IdExt), ixsSu, false);

				// a pak u všech podřízených pisemností
				if(novaPisemnostInfo.PodrizenePisemnosti!=null && novaPisemnostInfo.PodrizenePisemnosti.Count>0)
				{
					foreach(NoveZalozenaPisemnostInfo info in novaPisemnostInfo.PodrizenePisemnosti)
					{
						ZalozitVazbyNovePisemnosti(ixsSu, info);
					}
				}
			}
			else
			{
				m_oLog.WriteLn("Založení nové vazby v spivdok");
				GSpivdok dokVazba = new GSpivdok();
				dokVazba.ZalozitNovouVazbu(novaPisemnostInfo.Ixp, new GString(novaPisemnostInfo.IdExt), ixsSu, false);
			}

			// Soubory maps file name (key) to file ixf (value).
			foreach(KeyValuePair<string, string> pair in novaPisemnostInfo.Soubory)
			{
				GSpivulo uloVazba = new GSpivulo();
				uloVazba.ZalozitNovouVazbu(new GString(pair.Value), //ixf
					new GString(pair.Key), //nazev
					ixsSu, false);
			}
		}

    /// <summary>
    /// Smaže vazbu vzniklé připravovací pisemnosti
    /// </summary>
    /// <param name="novaPisemnostInfo">Info o vzniklé pisemnosti</param>
    private void SmazatVazbyNovePisemnosti(NoveZalozenaPisemnostInfo novaPisemnostInfo, GString ixsSu, bool newTransaction)
    {
      try
      {
				if(newTransaction)
					ReinitServerContext();

				if(novaPisemnostInfo.JeSpis)
				{
					m_oLog.WriteLn("Smazání vazby v spivsps");
					GSpivsps spisVazba = new GSpivsps();
					spisVazba.SmazatVazbu(novaPisemnostInfo.Ixp, new GString(novaPisemnostInfo.IdExt), ixsSu, false);

					// a pak u všech podřízených pisemností
					if(novaPisemnostInfo.PodrizenePisemnosti!=null && novaPisemnostInfo.PodrizenePisemnosti.Count>0)
					{
						foreach(NoveZalozenaPisemnostInfo info in novaPisemnostInfo.PodrizenePisemnosti)
						{
							// The recursive call must not open its own transaction, otherwise the
							// parent's changes would be committed separately.
							SmazatVazbyNovePisemnosti(info, ixsSu, false);
						}
					}
				}
				else
				{
					m_oLog.WriteLn("Smazání vazby v spivdok");
					GSpivdok dokVazba = new GSpivdok();
					dokVazba.SmazatVazbu(novaPisemnostInfo.Ixp, new GString(novaPisemnostInfo.IdExt), ixsSu, false);
				}
				foreach (KeyValuePair<string, string> pair in novaPisemnostInfo.Soubory)
				{
					GSpivulo uloVazba = new GSpivulo();
					uloVazba.SmazatVazbu(new GString(pair.Value), //ixf
						new GString(pair.Key), //nazev
						ixsSu, false);
				}

				if(newTransaction)
					Commit();
			}
			catch (Exception e)
			{
				if (Database.Connected)
					Database.Rollback();
				throw new GException(2950070, 29550047, e);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Nastaví stav baliku
		/// </summary>
		/// <param name="ixsZup">Ixs baliku</param>
		/// <param name="stav">Stav</param>
		private void NastavitStavBaliku(GString ixsZup, GInt16 stav)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ixs_zup", OperatorEnum.Equals, ixsZup);

			GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
			iubuilder.Add("stav_sul", stav);

			Database.SQL.Execute("UPDATE vas.spivzup SET " + iubuilder.UpdateSet + " WHERE " + where.Where, 
				iubuilder.InParams);
		}      

		/// <summary>
		/// Vytvoří AIP balíček z SIP balíčku a založí vazbu ke SIP balíčku
		/// a k nově vytvořené pisemnosti
		/// </summary>
		/// <param name="ixsNovehoBaliku">ixs nově vytvořeného balíku</param>
		/// <param name="ixbSip">ixb SIP</param>
		/// <param name="ixsSu">ixs útvaru, pro kterýse balíček vytvoří</param>
		/// <param name="sipMetadata">metadata SIPu</param>
		/// <param name="novaPisemnostInfo">info o nově vytvořené pisemnosti</param>
		/// <param name="newTransaction">není nutné kont. zdali existuje otevřená transakce?</param>
		private void VytvorAipBalicekAVlozKBaliku(GString ixbSip, GString ixsNovehoBaliku, GString ixsSu, XmlDocument sipMetadata,
			NoveZalozenaPisemnostInfo novaPisemnostInfo, bool newTransaction)
		{
			try
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("Reinit");
					ReinitServerContext();
				}
	
				string name = "";
				string aipPath = "";
				XmlNamespaceManager nsm = GXmlWorker.CreateNamespaceManager(sipMetadata);

				// Only the first xmlData node under an mdWrap is used as the reduced metadata.
				XmlNode metadata = sipMetadata.SelectSingleNode(
					string.Format("//{0}:mdWrap//{0}:xmlData", GSipCommon.GetMetsPrefix(nsm)), nsm);

				// redukované metadata
				XmlDocument metadataDoc = new XmlDocument();
				// LoadXml requires the inner XML to form a document with a single root element.
				metadataDoc.LoadXml(metadata.InnerXml);

				// tvorba aip balíčku
				m_oLog.WriteLn("Generování AIP balíčku");
				MemoryStream aipBalicekData = new GAip().GenerateMets(novaPisemnostInfo.Ixp, ixsSu, new XmlDocument[]{metadataDoc}, 
					out name, out aipPath, null, false);
				// A non-empty aipPath from GenerateMets is treated as a failure and reported with
				// that path.
				if(!String.IsNullOrEmpty(aipPath))
					throw new GPduServerException(2950066,29550043, new String[]{aipPath});

				// nebude se zakládat vazba, protože ty jsou ke každémé pisemnosti,
				// vazbu na primární pisemnost je naopak vhodné tak na nějaký dotaz získat
				// již hned s výsledkem dotazu

				// pokud se nepovede založit - neprotransakci SIPu z pablíka
				m_oLog.WriteLn("Uložení souboru AIP balíčku bez vazby na PID");
				GString docIxv;
				// The file is stored without a link to any record and named after the generated
				// name with ".zip" appended.
				GString ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(new GString("AIP"), // hlavni sablona
					new GString("AIP balíček"), // nazev
					new GString("0000040000CS"), // formatSouboru
					name + ".zip",  // nazev souboru
					aipBalicekData, // data
					new GString(""), // komentar
					out docIxv, false);

				// vložím k ixb SIP
				m_oLog.WriteLn("Uložení ixb AIP do tabulky verzi");
				GSip spihvsa = new GSip();
				// Records the AIP file and its version in the version table with the package type
				// taken from the GSip instance.
				spihvsa.VlozitIxbDoSpihvsa(ixb, docIxv, new GInt16((short) spihvsa.m_eTypBalickuSpicsip), false);

				// vložím k novému balíku ve spisovně
				m_oLog.WriteLn(string.Format(@"Vložení ixb AIP balíčku '{0}' k balíku {1}", ixb, novaPisemnostInfo.Ixp));
				// The same AIP ixb is attached to the new bundle and to the SIP record, so both
				// point at one stored file.
				new GDetailBaliku().VlozitIxbAipKBaliku(ixsNovehoBaliku, ixb, false);
				// vložím k SIP balíčku
				m_oLog.WriteLn(string.Format(@"Vložení ixb AIP balíčku '{0}' i ixb SIP '{1}'", ixb, ixbSip));
				this.VlozitIxbAip(ixbSip, ixb, false, false);

				if(newTransaction)
				{
					m_oLog.WriteLn("Commit");
					Commit();
				}
			}
			catch (GNonFatalException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GNonFatalException(2950067, 29550074, e, new Object[]{ixbSip, e.Message});
			}
			finally
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}
    #endregion

    #region Manipulace s inbox záznamem o SIPu
		/// <summary>
		/// Metoda změní stav SIPu na zadaný 
		/// </summary>
		/// <param name="ixbSip">ukazatel do objektu Spisinb</param>
		/// <param name="stavSipInb">nový stav SIPu</param>
		public void ZmenitStavSipu(GString ixbSip, GInt16 stavSipInb)
		{
			// Convenience overload that opens its own transaction and commits it.
			ZmenitStavSipu(ixbSip, stavSipInb, true, true);
		}

		  
		/// <summary>
		/// Metoda změní stav SIPu na zadaný 
		/// </summary>
		/// <param name="ixbSip">ukazatel do objektu Spisinb</param>
		/// <param name="stavSipInb">nový stav SIPu</param>
		/// <param name="newTransaction">otevřít nový transakci?</param>
		/// <param name="endTransaction">uzavřít transakci?</param>
		public void ZmenitStavSipu(GString ixbSip, GInt16 stavSipInb, bool newTransaction, bool endTransaction)
		{
			// An empty or null package id is rejected before any database work.
			if(ixbSip.IsNullOrEmpty)
				throw new GArgumentNullException(2950038);

			try 
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("ReinitServerContext");
					ReinitServerContext();
				}

				GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
				iubuilder.Add("stav_sip_inb", stavSipInb);
				// dat_zmena is set by the database clock rather than the application server's
				// clock; zmenu_prov comes from the session.
				iubuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

				GWhereBuilder where = new GWhereBuilder();
				where.Add("ixb_sip", OperatorEnum.Equals, ixbSip);

				Database.SQL.Execute("UPDATE vas.spisinb SET " + iubuilder.UpdateSet + " WHERE " + where.Where,
					iubuilder.InParams);
				
				// With endTransaction false the update stays in the caller's open transaction and
				// is committed or rolled back there.
				if(endTransaction)
				{
					m_oLog.WriteLn("Commit");
					Database.Commit();
				}
			}
			catch (GNonFatalException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw;
			}
			catch(Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GNonFatalException(2950039, 29550026, e, new Object[]{ixbSip});
			}
			finally
			{
				if(endTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}
		/// <summary>
		/// Metoda změní datum zpracování SIPu na zadaný 
		/// </summary>
		/// <param name="ixbSip">ukazatel do objektu Spisinb</param>
		/// <param name="datumZpracovani">Datum zpracování</param>
		/// <param name="newTransaction">otevřít nový transakci?</param>
		/// <param name="endTransaction">uzavřít transakci?</param>
		public void ZmenitDatumZpracovaniSipu(GString ixbSip, GDateTime datumZpracovani, bool newTransaction, bool endTransaction)
		{
			if(ixbSip.IsNullOrEmpty)
				throw new GArgumentNullException(2950054);

			try 
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("ReinitServerContext");
					ReinitServerContext();
				}

				GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
				// The caller supplies the processing date; dat_zmena still takes the database
				// time.
				iubuilder.Add("dat_zpracovani", datumZpracovani);
				iubuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

				GWhereBuilder where = new GWhereBuilder();
				where.Add("ixb_sip", OperatorEnum.Equals, ixbSip);

				Database.SQL.Execute("UPDATE vas.spisinb SET " + iubuilder.UpdateSet + " WHERE " + where.Where,
					iubuilder.InParams);
				
				if(endTransaction)
				{
					m_oLog.WriteLn("Commit");
					Database.Commit();
				}
			}
			catch (GNonFatalException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw;
			}
			catch(Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GException(2950055, 29550038, e, new Object[]{ixbSip});
			}
			finally
			{
				if(endTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Vloží ixp souvisejícího dokumentu / složky
		/// </summary>
		/// <param name="ixbSip">ixb balíčku SIPu</param>
		/// <param name="ixp">ixp dokumentu</param>
		/// <param name="newTransaction">otevřít nov transakci?</param>
		/// <param name="endTransaction">uzavřít transakci?</param>
		public void VlozitIxpKSipBalicku(GString ixbSip, GString ixp, bool newTransaction, bool endTransaction)
		{
			if(ixbSip.IsNullOrEmpty)
				throw new GArgumentNullException(2950059);

			try 
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("ReinitServerContext");
					ReinitServerContext();
				}

				GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
				// Links the package to its main record; the later processing and rejection steps
				// look up the package by ixb_sip.
				iubuilder.Add("ixp", ixp);
				iubuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

			  GWhereBuilder where = new GWhereBuilder();
				where.Add("ixb_sip", OperatorEnum.Equals, ixbSip);

				Database.SQL.Execute("UPDATE vas.spisinb SET " + iubuilder.UpdateSet + " WHERE " + where.Where,
          iubuilder.InParams);
				
				if(endTransaction)
				{
					m_oLog.WriteLn("Commit");
					Database.Commit();
				}
			}
			catch (GNonFatalException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw;
			}
			catch(Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GException(2950060, 29550040, e, new Object[]{ixp, ixbSip});
			}
			finally
			{
				if(endTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Uloží příslušný ixb k SIPu
		/// </summary>
		/// <param name="ixbSip">ixb SIPU</param>
		/// <param name="ixbAip">ixb aip dir</param>
		/// <param name="newTransaction">otevřít nov transakci?</param>
		/// <param name="endTransaction">uzavřít transakci?</param>
		public void VlozitIxbAip(GString ixbSip, GString ixbAip, bool newTransaction, bool endTransaction)
		{
			if(ixbSip.IsNullOrEmpty)
				throw new GArgumentNullException(2950052);

			try 
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("ReinitServerContext");
					ReinitServerContext();
				}

        // Parameters are bound in order: the AIP ixb first, then the SIP ixb.
        Database.SQL.Execute("UPDATE vas.spisinb "
          +"SET ixb_aip = ?, dat_zmena = "+ Database.DBConst.Sysdate
          +" WHERE ixb_sip = ?",
          new IGDbType[] { ixbAip, ixbSip });

				if(endTransaction)
				{
					m_oLog.WriteLn("Commit");
					Database.Commit();
				}
      }
			catch (GNonFatalException e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw;
			}
			catch(Exception e)
			{
				m_oLog.WriteLn(e);
				if (Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GException(2950053, 29550037, e, new Object[]{ixbAip, ixbSip});
			}
			finally
			{
				if(endTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}


    #region pomocné metody pro zjištění součástí SIP balíčku
    /// <summary>
    /// Zjištění verze SIP balíčku
    /// </summary>
    /// <param name="ixbSip">ukazatel SIP balíku</param>
    /// <returns>verze SIPu</returns>
    private GInt16 GetVerzeSip(GString ixbSip, bool newTransaction)
		{
			if(ixbSip.IsNullOrEmpty)
				throw new GArgumentNullException(29500025);

			// Output holder filled by SelectImmediate from the package's verze_sip column.
			GInt16 verze = new GInt16((short) 0);
			try
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("ReinitServerContext");
					ReinitServerContext();
				}

        Database.SQL.SelectImmediate
        (
          "SELECT spisinb.verze_sip FROM vas.spisinb spisinb"
            + " WHERE spisinb.ixb_sip = ?",
          new IGDbType[] { ixbSip },
          new IGDbType[] { verze });
				if(newTransaction)
				{
					m_oLog.WriteLn("Commit");
					Commit();
				}
				return verze;
			}
			catch(Exception e)
			{
				m_oLog.WriteLn(e);
				if(Database.Connected)
				{
					m_oLog.WriteLn("Rollback");
					Rollback();
				}
				throw new GException(29500026, 29550015, e, new Object[]{ixbSip});
			}
			finally
			{
				if(newTransaction)
				{
					m_oLog.WriteLn("CondDbDisconnect");
					CondDbDisconnect();
				}
			}
		}
		#endregion 

		#endregion
  }
}
