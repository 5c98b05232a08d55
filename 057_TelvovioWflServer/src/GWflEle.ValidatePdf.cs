/*
 * Stores uploaded files as electronic documents, and identifies and validates their formats. The
 * insert methods check their arguments and pass the stream to VlozeniSouboruDoEle. They then
 * either link the new record or, in VlozEDokumentBezNastaveniVazby, leave it unlinked. With
 * endTransaction set, the insert methods disconnect at the end, and VlozElektronickyDokument also
 * commits and removes a half-inserted document when a later step fails. VlozZkonvertovanyDokument
 * and VlozZkompletovanyPdf add a converted or completed file to an existing record. Format checks
 * run through KontrolaTypuSouboru, which passes PDF candidates to KontrolaTypuPdf, while
 * IsValidPdfa reduces validator results to one nullable verdict.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using ColGinsfsp = Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp;
using Telvovio.Gin.Server;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Server
{

/// <summary>
/// Třída pro implementaci činností typu GWflEle.
	/// </summary>
	public partial class GWflEle: GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflEle, IGAppLogic, IGObject
	{
		/// <summary>
		/// Inserts the stream as a new document under ixp, links it and returns the key that
		/// VlozeniSouboruDoEle writes into g482rResult. VytvorVazbuIxsIxb links it when
		/// vazbaKObecnemuSubjektu is set. Otherwise VytvorVazbuPidIxb links it and the
		/// converted-file type is recorded. With endTransaction true the method commits on success,
		/// rolls back on failure and disconnects in every case; with false the caller keeps the
		/// transaction.
		/// </summary>
		public GString VlozElektronickyDokument (GString ixp, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, GString kovTypSoub, bool vazbaKObecnemuSubjektu, GString ix, bool endTransaction, out GString ixsUlo)
		{	
			// Created before the try so that the catch blocks can test whether a key was already
			// produced.
			GString g482rResult=new GString(12);
			
			// ixp must hold a value, while titulek and popis only must not be null. Each failed
			// check throws with its own error number before anything is logged or written.
			if(ixp==null || ixp.IsNullOrEmpty)
			    throw new Telvovio.General.GArgumentNullException(29500436, "ixp");      
			if(titulek==null)
			    throw new Telvovio.General.GArgumentNullException(29500437, "titulek");                       
			if(popis==null)
			    throw new Telvovio.General.GArgumentNullException(29500438, "popis");  
			if(soubor==null)
			    throw new Telvovio.General.GArgumentNullException(29500439, "soubor");
			if(fileName==null || fileName==string.Empty)
			    throw new Telvovio.General.GArgumentNullException(29500440, "fileName");
            
            wflLog.Log(this, "VlozElektronickyDokument");

			try
			{								
				// kovTypSoub is passed by ref, so NastavTypKonvertovanehoSouboru below uses
				// whatever value this call leaves in it.
				VlozeniSouboruDoEle(ixp, ref g482rResult, TypElpNaInt(typ), vazbaKObecnemuSubjektu, GString.Null, ix, titulek, popis, (GString)GString.Null, fileName, soubor, ref kovTypSoub, out ixsUlo,true, false);
				if (vazbaKObecnemuSubjektu)
				{
                    wflLog.Log(this, "VytvorVazbuIxsIxb");
                    VytvorVazbuIxsIxb (ixp, TypEleInt(typ), g482rResult, new GInt16(prizRo), signed ? new GInt16(1) : new GInt16(0), false);
                }
				else
				{
                    wflLog.Log(this, "VytvorVazbuPidIxb");
                    VytvorVazbuPidIxb (ixp, TypEleInt(typ), g482rResult, new GInt16(prizRo), signed ? new GInt16(1) : new GInt16(0), false);					
					NastavTypKonvertovanehoSouboru (ixp, g482rResult, kovTypSoub, false, false);
                }

                if (endTransaction)
				{
                    wflLog.Log(this, "Commit");
                    Database.Commit(); 
                }
			}
			catch (Telvovio.General.GNonFatalException)
			{				
				// Rollback happens only when this call owns the transaction and a connection is
				// still open. The stored document is removed through ZrusElektronickyDokument
				// whenever a key exists, even when endTransaction is false. The GNonFatalException
				// is rethrown unchanged, so its code reaches the caller.
				if (endTransaction && Database.Connected)
					Rollback();

				if(g482rResult!=null && !g482rResult.IsNull)
				{
					wflLog.Log(this, "ZrusElektronickyDokument");
					ZrusElektronickyDokument(ixp, g482rResult, false);
				}

				throw;
			}
			catch (System.Exception e)
			{
				// Any other exception gets the same cleanup but is wrapped in GWflServerException,
				// which carries the trimmed ixp.
				if (endTransaction && Database.Connected)
					Rollback();

				if(g482rResult!=null && !g482rResult.IsNull)
				{
					wflLog.Log(this, "ZrusElektronickyDokument");
					ZrusElektronickyDokument(ixp, g482rResult, false);
				}

				throw new GWflServerException(29500441, 23421020, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				// Disconnecting depends on endTransaction, so with false the connection stays open
				// for the caller's further work.
				if (endTransaction)
				{
                    wflLog.Log(this, "CondDbDisconnect");
                    CondDbDisconnect();
                }
			}
			return g482rResult;
		}


		public GString VlozEDokument (GString ixp, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, GString kovTypSoub, bool vazbaKObecnemuSubjektu, bool endTransaction, out GString ixsUlo)
		{
			// Same as VlozElektronickyDokument with ix left null.
			return VlozElektronickyDokument(ixp, titulek, popis, typ, prizRo, signed, fileName, soubor, kovTypSoub, vazbaKObecnemuSubjektu, GString.Null, endTransaction, out ixsUlo);
		} 

	    public GString VlozEDokumentBezNastaveniVazby (GString titulek, GString popis, string fileName, Stream soubor, string kovTypSoub, bool endTransaction)
		{
			// Converts the string kovTypSoub to GString and leaves ixsTyp null.
			return VlozEDokumentBezNastaveniVazby(titulek, popis, GString.Null, fileName, soubor, (GString)kovTypSoub, endTransaction);
		}

		public GString VlozEDokumentBezNastaveniVazby (GString titulek, GString popis, GString ixsTyp, string fileName, Stream soubor, GString kovTypSoub, bool endTransaction)
		{            
			GString ixsUlo;
            // Discards the ixsUlo that the full overload reports.
            return VlozEDokumentBezNastaveniVazby(titulek, popis, ixsTyp, fileName, soubor, kovTypSoub, out ixsUlo, endTransaction);
        }

		/// <summary>
		/// Stores the file with no ixp, type or link: VlozeniSouboruDoEle gets null for these and
		/// false for the link flag. Unlike VlozElektronickyDokument, this method rewraps every
		/// failure, GNonFatalException included, with only its message. It does no rollback or
		/// removal here.
		/// </summary>
		public GString VlozEDokumentBezNastaveniVazby (GString titulek, GString popis, GString ixsTyp, string fileName, Stream soubor, GString kovTypSoub, out GString ixsUlo, bool endTransaction)
		{
			GString g482rResult = new GString(12);

			if(titulek==(GString)null)
			    throw new Telvovio.General.GArgumentNullException(29300117, "titulek");                       
			if(popis==(GString)null)
			    throw new Telvovio.General.GArgumentNullException(29300118, "popis");  
			if(soubor==null)
			    throw new Telvovio.General.GArgumentNullException(29300119, "soubor");
			if(fileName==null || fileName==string.Empty)
			    throw new Telvovio.General.GArgumentNullException(29300120, "fileName");

            wflLog.Log(this, "Wfl.Ser VlozEDokument UploadFile");

			try
			{				
				VlozeniSouboruDoEle(GString.Null, ref g482rResult, GInt16.Null, false, ixsTyp, GString.Null, titulek, popis, GString.Null, fileName, soubor, ref kovTypSoub, out ixsUlo, true, true);

				// With endTransaction false, ReinitServerContext runs after a successful store;
				// with true, the finally block disconnects instead.
				if (!endTransaction)
                { 
                    ReinitServerContext();
                }
                wflLog.Log(this, "Wfl.Ser VlozEDokument konec");
			}
			catch (System.Exception e)
			{				
                throw new GWflServerException(29300121, 29350076, e.Message );						
			}
			finally
			{
                wflLog.Log(this, "Wfl.Ser VlozEDokument finally");
                if (endTransaction)
					CondDbDisconnect();
			}
			return g482rResult;
		} 

		/// <summary>
		/// Adds a converted file to the record found from ixsUlo. GetIxbDleIxsUlo returns the
		/// record key, the stored type and the stored file name, and the type picks the target. For
		/// Obraz the key is mapped through GetIxpDleIxb and passed to GWflElObraz. For Priloha it
		/// goes with the new name to GWflspri, and any other type throws. The file at filePath is
		/// opened read-only and closed on return; the result is always GString.Null.
		/// </summary>
		public GString VlozZkonvertovanyDokument (GString ixsUlo, string filePath, GWflConversionResultItem vysledek)
		{
			//získáme informace o IXS_ULO
			GInt16 typElp = new GInt16(0);
			GString soubor = new GString(2540);
			GString ixp = GetIxbDleIxsUlo(ixsUlo, out typElp, out soubor, false);
			TypElpEpxEnum typElpEnum = (TypElpEpxEnum)typElp.BaseValue;
			
            string cisteNazevSouboru = System.IO.Path.GetExtension(filePath);
            // The new name keeps the stored base name and takes the converted file's extension,
            // since cisteNazevSouboru holds only that extension. A stored "report.docx" and a
            // filePath ending "x.pdf" give ".pdf" and then "report.pdf".
            string soubAdept = System.IO.Path.GetFileNameWithoutExtension(soubor.BaseValueTrimmed) + cisteNazevSouboru;


			using (FileStream zkonvertovanySoubor = System.IO.File.OpenRead(filePath))
			{
				//podle její hodnoty voláme metodu
				switch (typElpEnum)
				{
					case TypElpEpxEnum.Obraz: //Obraz elektronického dokumentu
						Telvovio.General.GString ixb = GetIxpDleIxb(ixp, false);
						
						new GWflElObraz().VlozeniZkonvertovanehoObrazu(ixb, zkonvertovanySoubor, soubor.Trimmed, filePath, vysledek);
						break;
                    case TypElpEpxEnum.Priloha: // Vkládá se pouze ixp, soubor a informace o vysledku konverze nove vkladaneho souboru.                       
						new GWflspri().VlozeniZkonvertovanePrilohy(ixp.Trimmed, zkonvertovanySoubor, soubor.Trimmed, soubAdept, filePath, vysledek);
						break;
					default:
                        throw new Telvovio.General.GException(29500629, 29550210, typElpEnum.ToString());
				}
			}
			return GString.Null;
		}

		/// <summary>
		/// Metoda pro vložení zkompletovaného pdf do ixb.
		/// </summary>
		/// <param name="ixb">IXB souboru ke kterému se má PDF vložit.</param>
		/// <param name="verze">Verze celé ele.</param>
		/// <param name="soubor">Stream PDF souboru.</param>
		/// <param name="l_IxsUlo">IXS_ULO nově vytvořené verze ixb souboru.</param>
		/// <param name="newTransaction">Příznak nové transakce.</param>
		public void VlozZkompletovanyPdf(GString ixb, GInt32 verze, Stream soubor, out GString l_IxsUlo, bool newTransaction)
		{
			// The row from DetailEDokumentu2 is read before OpravEDokument so that its type,
			// certificate and signature values, taken from the current version, can be written
			// back once the new version exists.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// Získání informací o dokumentu
				GString ixp = GetIxpDleIxb(ixb, false);
				GString ixsUlo = string.Empty;
				GString nazevSouboru = string.Empty;

				GInt16 typElp = GetTypElpDleIxb(ixb, false);
				Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow refWFL_IXBRow = 
					(Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow)DetailEDokumentu2(ixb, verze, false);

				ixsUlo = refWFL_IXBRow.IXS_ULO;

				// typElp 0 gives Obraz and any other value gives Priloha. The description, DMS
				// description and file name are carried over from the current row, so only the
				// content changes.
				OpravEDokument(ixp, ixb, refWFL_IXBRow.POPIS.BaseValueTrimmed, refWFL_IXBRow.POPIS_DMS, typElp == 0 ? TypElpEpxEnum.Obraz : TypElpEpxEnum.Priloha, 0, true, refWFL_IXBRow.SOUBOR, soubor, string.Empty, false, out l_IxsUlo);
				
				GInt16 prizVerifC = new GInt16(0);
				GInt16 stavVerifC = new GInt16(0);

				//pokud bylo zpečetěno, nastavíme to, aby nedošlo ke smazání při ověřování podpisu
				if (!refWFL_IXBRow.IXS_CER_C.IsNullOrEmpty)
				{
					prizVerifC = new GInt16(10);
					stavVerifC = new GInt16(10);
				}

				// wflsixb is matched on ixb alone, while wflhixb is narrowed by l_IxsUlo from
				// OpravEDokument, so other wflhixb rows for this ixb keep their values. Both get
				// priz_verif and stav_verif 10 plus the copied certificate and signature columns.
				Database.SQL.Execute("UPDATE vas.wflsixb SET priz_elp=?, priz_verif=?, stav_verif=?, ixs_cer=?, ixs_cer_c=?, hu_sajn=?, hu_sajn_c=?, priz_verif_c=?, stav_verif_c=? WHERE ixb=? ",
					refWFL_IXBRow.PRIZ_ELP, new GInt16(10), new GInt16(10), refWFL_IXBRow.IXS_CER, refWFL_IXBRow.IXS_CER_C, refWFL_IXBRow.HU_SAJN, refWFL_IXBRow.HU_SAJN_C, prizVerifC, stavVerifC, ixb);

				Database.SQL.Execute("UPDATE vas.wflhixb SET priz_elp=?, priz_verif=?, stav_verif=?, ixs_cer=?, ixs_cer_c=?, hu_sajn=?, hu_sajn_c=?, priz_verif_c=?, stav_verif_c=? WHERE ixb=? AND ixs_ulo=?",
					refWFL_IXBRow.PRIZ_ELP, new GInt16(10), new GInt16(10), refWFL_IXBRow.IXS_CER, refWFL_IXBRow.IXS_CER_C, refWFL_IXBRow.HU_SAJN, refWFL_IXBRow.HU_SAJN_C, prizVerifC, stavVerifC, ixb, l_IxsUlo);

				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (Exception)
			{
				// Rollback runs on any failure, whatever the value of newTransaction, and the
				// exception is rethrown unchanged.
				Rollback();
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

		public GInt16 GetPronomId(Stream soubor, string fileName, out GString puid)
		{
			// Same lookup with newTransaction true, which is passed on to SeznamFormatu.
			return GetPronomId(soubor, fileName, out puid, true);
		}

		/// <summary>
		/// Finds the format id for a file, trying GetPuid first. With a PUID, the format table is
		/// filtered on it; without one, on the lowercased extension without its dot ("Scan.PDF"
		/// gives "pdf"). An id is returned only when exactly one row matches, so zero or several
		/// rows leave it null. Other errors become GNonFatalException with the inner message.
		/// </summary>
		public GInt16 GetPronomId(Stream soubor, string fileName, out GString puid, bool newTransaction)
		{
			try
			{
			    GInt16 pronomId = GInt16.Null;
			    
			    puid = new GString(GetPuid(soubor, fileName));
				if (puid.IsNullOrEmpty)
				{	
					wflLog.Log("PUID se nepodarilo dohledat.");
					
					var ggsfsp = new GGinsfsp().SeznamFormatu(newTransaction, new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.Equals, new GString(System.IO.Path.GetExtension(fileName).TrimStart(new char[] { '.' }).ToLower())));
					
					if (ggsfsp.Rows.Count == 1)
						pronomId = ggsfsp.Rows[0].pronom_id;
				}
				else  //PUID se podařilo dohledat
				{
					wflLog.Log("PUID: " + puid);

					var ggsfsp = new GGinsfsp().SeznamFormatu(newTransaction, new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, puid));

					if (ggsfsp.Rows.Count == 1)
						pronomId = ggsfsp.Rows[0].pronom_id;
				}

			    return pronomId;
			}
			catch (GNonFatalException)
			{	
				throw;
			}
			catch (GException e)
			{
				throw new GNonFatalException(29500563, 29550175, e, e.ShortMessage);
			}
			catch (Exception e)
			{
				throw new GNonFatalException(29500564, 29550175, e, e.Message);
			}
		}
		/// <summary>
		/// Vrátí, zda PDF splňuje profil
		/// null: neproběhla validace
		/// true: ano
		/// false: ne
		/// </summary>
		public static bool? IsPdfAValid(List<PdfValidationResult> results, out string pdfVersion, out string pdfAType)
		{
			// Delegates to IsValidPdfa on a new GWflEle instance.
			return new GWflEle().IsValidPdfa(results, out pdfVersion, out pdfAType);
		}

		/// <summary>
		/// Vrací, zda PDF splňuje profil
		/// null: neproběhla validace
		/// true: ano
		/// false: ne
		/// </summary>
		public bool? IsValidPdfa(List<PdfValidationResult> results, out string pdfVersion, out string pdfAType)
		{
			// finalResult collects SecureBlackbox, PdfValidation and PdfAValidation verdicts.
			// vresult, dresult, cresult and valtOnly each keep the last result of their plugin.
			// After the loop they win in the order dresult, valtOnly, vresult, cresult, then
			// finalResult. Items whose validation did not run are skipped, so a list with no
			// executed items gives null.
			bool? finalResult = null;
			pdfVersion = "";
			pdfAType = "";
			bool? vresult = null;
			bool? dresult = null;
			bool? cresult = null;
			bool? valtOnly = null;

			// gin_ele_pdfvalt (default 0) filters SecureBlackbox items: 2 keeps only
			// PdfA2Validation, 3 drops PdfValidation, and other values keep all.
			int profilJeVold3Profil = Configuration.GetDatabaseParameter("gin_ele_pdfvalt", 0);
			bool stopSearch = false;

			foreach (PdfValidationResult item in results)
			{
				if (!item.ValidationExecuted)
				{
					continue;
				}

				switch (item.Plugin)
				{
					case PdfValidationPlugin.veraPDF:
						vresult = item.Result;
						continue;

					case PdfValidationPlugin.SecureBlackbox:

						// For SecureBlackbox the kind of check comes from PluginVersion, converted
						// to a number and read as a PdfValidationPlugin value.
						PdfValidationPlugin version = (PdfValidationPlugin) Convert.ToInt16(item.PluginVersion);
						// The header is parsed before the profile filter below, so pdfVersion and
						// pdfAType are set even when this item is then skipped.
						if (version == PdfValidationPlugin.PdfAValidation)
						{ 
							// vyškube informace o verzi a typu
							ParseHeaderInformation(item.StringResult, out pdfAType, out pdfVersion);
						}

						if ((profilJeVold3Profil == 2 && version != PdfValidationPlugin.PdfA2Validation)
							||
							(profilJeVold3Profil == 3 && version == PdfValidationPlugin.PdfValidation))
						{
							continue;
						}

						switch (version)
						{
							//kontrola PDF/A
							case PdfValidationPlugin.PdfAValidation:
								// Repeated PDF and PDF/A checks are AND-combined: the first one
								// sets finalResult and later ones can only turn it false. For
								// example, true then false gives false, and false then true stays
								// false.
								if (!finalResult.HasValue)
								{
									finalResult = item.Result;
								}
								else
								{ 
									//pokud je výsledek zatím true, kontroluju aktuální hodnotu. V případě FALSE se nastaví.
									finalResult = finalResult.HasValue ? (item.Result && finalResult.Value) : false;
								}

								// vyškube informace o verzi a typu
								ParseHeaderInformation(item.StringResult, out pdfAType, out pdfVersion);
								continue;
							//PDF/A1
							case PdfValidationPlugin.PdfValidation:
								if (!finalResult.HasValue)
								{
									finalResult = item.Result;
								}
								else
								{
									//pokud je výsledek zatím true, kontroluju aktuální hodnotu. V případě FALSE se nastaví.
									finalResult = finalResult.HasValue ? (item.Result && finalResult.Value) : false;
								}
							continue;
							//PDF/A2
							case PdfValidationPlugin.PdfA2Validation:
								// The PDF/A-2, PDF/A-2 preservation and VALT checks overwrite
								// finalResult and end the search. break leaves both switches, and
								// the stopSearch test after the outer switch returns finalResult
								// at once, ignoring veraPDF and other results gathered so far.
								// Later items are never read.
								finalResult = item.Result;
								stopSearch = true;
							break;

							//PDF/A2c
							case PdfValidationPlugin.PdfA2PreservationValidation:
								finalResult = item.Result;
								stopSearch = true;
								break;

							case PdfValidationPlugin.ValtValidation:
								finalResult = item.Result;
								stopSearch = true;
								break;
							// An unknown version leaves both switches without setting stopSearch,
							// so the loop moves on.
							default:
						break;
						}

						break;

					// Both PDF/A-2 variants share dresult, so whichever comes later in the list
					// wins.
					case PdfValidationPlugin.PdfA2Validation:
						dresult = item.Result;
					continue;

					case PdfValidationPlugin.PdfA2PreservationValidation:
						dresult = item.Result;
						continue;

					case PdfValidationPlugin.ValtValidation:
						cresult = item.Result;
					continue;

					case PdfValidationPlugin.PdfValidation:
						//pokud je výsledek zatím true, kontroluju aktuální hodnotu. V případě FALSE se nastaví.
						if (!finalResult.HasValue)
						{
							finalResult = item.Result;
						}
						else
						{
							finalResult = finalResult.HasValue ? (item.Result && finalResult.Value) : false;
						}
					continue;

					case PdfValidationPlugin.PdfAValidation:
						if (!finalResult.HasValue)
						{
							finalResult = item.Result;
						}
						else
						{
							finalResult = finalResult.HasValue ? (item.Result && finalResult.Value) : false;
						}

						// vyškube informace o verzi a typu
						ParseHeaderInformation(item.StringResult, out pdfAType, out pdfVersion);
						continue;

					case PdfValidationPlugin.SecureBlackboxValtOnly:
						valtOnly = item.Result;
						continue;

					default:
					continue;
				}

				//u Secure Blackboxu končím jinak u VERAPDF házelo INVALID CAST expection
				// a k žádnému výsledku se nedostalo. V případě VeraPDF to fungovalo správně.
				if (stopSearch)
				{
					return finalResult;
				}
			}

			// Reached only when no SecureBlackbox item stopped the search. For example, veraPDF
			// false and PdfValidation true give vresult false and finalResult true; with no
			// dresult or valtOnly the method returns false.
			if (dresult.HasValue)
			{
				return dresult; //pro PDF2, PDF2c pokud je pozitivni tak VeraPDF má přednost
			}
			else if (valtOnly.HasValue)
			{
				return valtOnly;
			}
			else if (vresult.HasValue)
			{
				return vresult;
			}
			else if (cresult.HasValue)
			{
				return cresult;
			}
			else
			{
				return finalResult;
			}
		}

		/// <summary>
		/// Vytáhne z hlavičky informace o typu PDF a jeho verzi.
		/// </summary>
		private static void ParseHeaderInformation(string header, out string type, out string version)
		{
			type = "";
			version = "";
			// Splits on "#" and drops empty parts. The first part is the version, the second is
			// the type, and further parts are ignored. "x#y#z" gives version x and type y, and
			// "#x" gives version x with an empty type.
			string[] parsedHeaderInParts = header.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
			if (parsedHeaderInParts != null)
			{
				if (parsedHeaderInParts.Length > 1)
				{
					version = parsedHeaderInParts[0];
					type = parsedHeaderInParts[1];
				}
				else if (parsedHeaderInParts.Length > 0)
				{
					version = parsedHeaderInParts[0];
				}
			}
		}
			
		internal bool? ValidatePdf(Stream soubor, ref List<PdfValidationResult> valResults, out string verzePdf, out string typPdf, PdfValidationConfig config = null)
		{	
	        // Runs the validators and reduces their list, which replaces valResults, through
	        // IsValidPdfa. config defaults to GetPdfValidationConfig(false). Any exception is
	        // logged and swallowed, so null means either that nothing was validated or that
	        // validation failed.
	        bool? d = null;
			verzePdf = "";
			typPdf = "";
	            
	        try
	        {
				if (config == null)
					config = GetPdfValidationConfig(false);
	                
                wflLog.Log(this, $"Volam - CheckPdfAValidity");
				valResults = GPdfValidator.CheckPdfAValidity(soubor, config, m_PdfSupportLog);
                wflLog.Log(this, $"Volam - IsPdfAValid");
				d = IsValidPdfa(valResults, out verzePdf, out typPdf);
                wflLog.Log(this, $"IsPdfAValid: {d.ToString()}, PDF {verzePdf} {typPdf}");
            }
	        catch (Exception e)
	        {                    
                wflLog.Log(this, "Chyba validace - " + e.Message);
	        	d = null;
	        }			
			
			return d;
		}
		
		internal bool IsPdfA(int pronomId)
		{
			// True for the same seven ids that KontrolaTypuSouboru hands on to KontrolaTypuPdf.
			return (pronomId == 1100) || (pronomId == 1263) || (pronomId == 1264) || (pronomId == 1265) || (pronomId == 1266) || (pronomId == 1267) || (pronomId == 1268);
		}
		
		public GInt16 KontrolaTypuSouboru(string fileName, Stream soubor, ref GString kovTypSoub, out List<PdfValidationResult> valResults)
		{
			// Full check in check-only mode, with newTransaction true.
			return KontrolaTypuSouboru(fileName, soubor, ref kovTypSoub, out valResults, true);            
		}

        /// <summary>
        /// Service entry for the file-type check. The DTO must be present and pass GDtoValidator,
        /// and its byte array is wrapped in a MemoryStream, with null turned into an empty stream.
        /// The check runs in check-only mode with newTransaction false. Any kovTypSoub it sets is
        /// not returned.
        /// </summary>
        private GServiceActionResponse<GKontrolaTypuSouboru2ResponseDto> Trans_Commit_KontrolaTypuSouboru2(GServiceActionRequest<GKontrolaTypuSouboru2RequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException(32150436, "request.Data");
            }

            GKontrolaTypuSouboru2RequestDto requestDto = request.Data;
            GDtoValidator.Validate(requestDto);

            GString kovTypSoub = new GString();
            List<PdfValidationResult> valResults;

            GInt16 result = KontrolaTypuSouboru(
                requestDto.FileName,
                new MemoryStream(requestDto.Soubor ?? Array.Empty<byte>()),
                ref kovTypSoub,
                out valResults,
                newTransaction: false);

            return new GServiceActionResponse<GKontrolaTypuSouboru2ResponseDto>(new GKontrolaTypuSouboru2ResponseDto(result, valResults?.ToArray()));
        }        

        public GInt16 KontrolaTypuSouboru(string fileName, Stream soubor, ref GString kovTypSoub, out List<PdfValidationResult> valResults, bool newTransaction)
        {
            // pouzeKontrola true: an extension that does not fit the identified format is
            // tolerated rather than thrown.
            return KontrolaTypuSouboru(true, fileName, soubor, ref kovTypSoub, out valResults, newTransaction);
        }

        /// <summary>
        /// Works out a file's format id, trying in order the uncompressed-TIFF shortcut, the RTF
        /// check for .RTG names, the PDF path through KontrolaTypuPdf and finally GetPronomId.
        /// Extensions are compared upper-cased with their dot, so "scan.tif" gives ".TIF". A found
        /// id must fit the extension; a mismatch throws only when pouzeKontrola is false.
        /// valResults gets results only where KontrolaTypuPdf runs.
        /// </summary>
        public GInt16 KontrolaTypuSouboru(bool pouzeKontrola, string fileName, Stream soubor, ref GString kovTypSoub, out List<PdfValidationResult> valResults, bool newTransaction)
        {            
            wflLog.Log(this, "KontrolaTypuSouboru - Start");
            string typSouboru = System.IO.Path.GetExtension(fileName).ToUpper();
			GInt16 pronomId = GInt16.Null;

            // Kovertovaný typ není zadaný, ale je vkládaný nekomprimovaný soubor TIFF? -> dáme typ TIFF a pronom ID 1099
            valResults = new List<PdfValidationResult>();

            if (kovTypSoub.IsNullOrEmpty)
            {
                if (typSouboru == ".TIFF" || typSouboru == ".TIF")
                {
                    if (IGWflCommon.GetTiffCompressionType(soubor) == 1)
                    {
                        kovTypSoub = "TIFF";
                        pronomId = new GInt16(1099);
                        return pronomId;
                    }
                }
            }

            // A .RTG name whose content passes the RTF magic-number check is returned as 1774 at
            // once; otherwise it goes on to the general lookup.
            if (typSouboru == ".RTG" || typSouboru == "RTG")
			{
				wflLog.Log(this, "Checking if RTG is RTF");
				if (GFileFormatCommon.CheckForMagicNumber(soubor, "RTF"))
				{
					pronomId = new GInt16(1774);
					return pronomId;
				}
			}

			if (typSouboru == ".PDF" || typSouboru == "PDF")
            {
                // The upper-cased extension serves as the format name for the magic-number check.
                if (!GFileFormatCommon.CheckForMagicNumber(soubor, typSouboru))
                {
                    wflLog.Log(this, "CheckForMagicNumber failed");
                    
                    //pokud není soubor PDF, pokračuje se jen při vkládání přes eLP a s parametrem gin_elefor_ulo = 1.
                    if ((!m_bProvadiSeVlozeniDoEle) || (Configuration.GetDatabaseParameter("gin_elefor_ulo", 1) != 1))
                        throw new GNonFatalException(29500820, 29550327);

					pronomId = KontrolaTypuPdf(pouzeKontrola, soubor, ref kovTypSoub, out valResults);
				}                
                else
                {
                    pronomId = KontrolaTypuPdf(pouzeKontrola, soubor, ref kovTypSoub, out valResults);
                }

                // A PDF that KontrolaTypuPdf gives no id falls through to the general lookup
                // below.
                if (pronomId != null && !pronomId.IsNull)
                {
                    return pronomId;
                }
			}


            GString puid = new GString("");

			try
			{
                wflLog.Log(this, "Zjisteni pronom ID");
                pronomId = GetPronomId(soubor, fileName, out puid, false);
                wflLog.Log(this, "pronom ID: " + pronomId);
            }
			catch (System.Exception e)
			{
                wflLog.Log(this, "Chyba: " + e.Message);
                // pronomId stays null after a failed lookup. The error is rethrown only when
                // gin_elefor_ulo (default 1) is not 1.
                if (Configuration.GetDatabaseParameter("gin_elefor_ulo", 1) != 1)
                    throw;   
			}

			if (!pronomId.IsNull)
			{
				if (!OdpovidaPriponaPronomId(System.IO.Path.GetExtension(fileName), pronomId, false))
				{
                    // The message lists the extensions of all formats with the same PUID, joined
                    // by commas: rows "tif" and "tiff" give "tif,tiff".
                    var ggsfsp = new GGinsfsp().SeznamFormatu(false, new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, puid));
					string koncovky = "";
					if (ggsfsp != null && ggsfsp.Rows.Count > 0)
					{
						foreach (GGinsfspDataSet.GinsfspRow row in ggsfsp.Rows)
							koncovky += (koncovky.EndsWith(",") || string.IsNullOrEmpty(koncovky) ? "" : ",") + row.koncovky;
					}

					if (!pouzeKontrola)
						throw new GNonFatalException(29500578, 29550181, System.IO.Path.GetExtension(fileName), puid, koncovky);
				}
			}

			if (!pronomId.IsNull)
			{
				//typy PDF - 1100, 1263 až 1268
				if ((pronomId == 1100)
				    || (pronomId == 1263)
				    || (pronomId == 1264)
				    || (pronomId == 1265)
				    || (pronomId == 1266)
				    || (pronomId == 1267)
					|| (pronomId == 1268))
				{ 
					// An id from this set is checked again by KontrolaTypuPdf, and that result
					// replaces the id, so a file with another extension can still take the PDF
					// path.
					return KontrolaTypuPdf(pouzeKontrola, soubor, ref kovTypSoub, out valResults);
				}
			}

			wflLog.Log(this, "PronomId: " + pronomId);
			return pronomId;
		}

        /// <summary>
        /// Looks up formats by version and by MIME type application/pdf. Unlike GetPronomId it
        /// accepts any number of rows and takes the first row's id; with no match the id stays
        /// null.
        /// </summary>
        private GInt16 GetPronomIdByPdfVersion(string pdfVersion, bool newTransaction) 
        {
            // speciální případ pokud je PDF/A -> 1.x neidentifikována PRONOM databází, konvertujeme jako adept na přijetí = nativní PDF
            // ale tady je třeba mít správně uvedenou verzi z důvodu dalšího ověřovaní a zpracování.
            GInt16 pId = GInt16.Null;
            List < GFilter < ColGinsfsp >> ggsfspFilter = new List<GFilter<ColGinsfsp>>();
            ggsfspFilter.Add(new GFilter<ColGinsfsp>(ColGinsfsp.verze, OperatorEnum.Equals, new GString(pdfVersion)));
            ggsfspFilter.Add(new GFilter<ColGinsfsp>(ColGinsfsp.mimetype, OperatorEnum.Equals, new GString("application/pdf")));

            var ggsfsp = new GGinsfsp().SeznamFormatu(newTransaction, ggsfspFilter.ToArray());

            if (ggsfsp.Rows.Count > 0)
            {
                pId = ggsfsp.Rows[0].pronom_id;
                wflLog.Log(this, "pronom ID (nalezeno dle verze PDF): " + pId);
            }
            else
            {
                wflLog.Log(this, "pronom ID nenalezeno!");
            }

            return pId;
        }
        
        /// <summary>
        /// Runs KontrolaTypuPdf in check-only mode just to get its validation results. A null
        /// verdict from IsValidPdfa, meaning nothing was validated, counts as false.
        /// </summary>
        public bool IsValidPdfA(Stream file)
        {
            List<PdfValidationResult> results = new List<PdfValidationResult>();
            GString kovTypSoub = GString.Null;
            KontrolaTypuPdf(pouzeKontrola: true, file, ref kovTypSoub, out results);
            bool? res = IsValidPdfa(results, out string pdfVer, out string pdfType);
            return res ?? false;
        }
    }
}
