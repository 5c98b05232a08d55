/*
 * Collects a stored mail's attachments into temp files, reads a mail body and mail-type rows, and
 * builds the text values that the mail's document fields are filled with. PrilohyMailuDZDleWfllmab
 * opens each attachment listed for the mail and writes it to the temp directory under a file name
 * not yet used there. It reports through ref parameters whether the attachments' total size fits
 * the database limit. NaplnEleDleFun fills a GDocumentDataSet under a caller-given key prefix from
 * a function record, its department and its person, formatting the name with GetNazevRefsTituly.
 * NaplnEleOdeslaniGetAdresat turns the rows of a sending list into one text, joining values with a
 * literal backslash-n.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Documents;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Trida obsahuje funkce pro logiku mailu
	/// </summary>
	public partial class GWfllmai: GWflCommon, ELDENIAServerGenerator482, IGWfllmai
	{
		/// <summary>
		/// For each attachment row of the mail given by Row.lic and Row.por_cislo, opens its
		/// content, writes it to a temp file and returns a GPrilohaMailu per attachment in row
		/// order. The caller's TmpPathFiles gets each written path appended. AttachmentsSizeInLimit
		/// is set only after every attachment has been written.
		/// </summary>
		public System.Collections.ArrayList PrilohyMailuDZDleWfllmab(
			int prizDebug,
			GSxs Sxs,
			DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow Row,
			ref System.Collections.ArrayList TmpPathFiles,
			ref bool AttachmentsSizeInLimit
		)
		{
			var list = new System.Collections.ArrayList();
			// c is the suffix counter for name clashes and is reset for every attachment; mailSize
			// sums the stream lengths of all attachments.
			int c = 1;
			int p = 0;
			// Trimmed, and an empty value disables the size check below.
			string sMailSizeTotal = Configuration.GetDatabaseParameter("gin_isds_size", "");
			sMailSizeTotal = sMailSizeTotal.Trim();
			long mailSize = 0;

			string tempDir = GTempFiles.GetTempDirectory();
			// Paths are built by plain concatenation, so the directory must end with a backslash.
			if (!tempDir.EndsWith(@"\")) tempDir = tempDir + @"\";
			if (!System.IO.Directory.Exists(tempDir)) System.IO.Directory.CreateDirectory(tempDir);

            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            GWflEle gwfleleIxs = new GWflEle();
            GWflspri gspri = new GWflspri();
			foreach (DataRow drf in SeznamPrilohEMailu(Row.lic, Row.por_cislo).SeznamPrilohEMailu.Rows)
			{
				GString nazev;
				GString ixb = (GString)drf["ixb"].ToString();

				// Starts as Stream.Null so s is assigned before the try, even if opening fails.
				System.IO.Stream s = System.IO.Stream.Null;
				try
				{
					GString gstrIxsUlo = drf["ixs_ulo"].ToString();
					// Without an ixs_ulo value the linked e-document is opened directly; with one,
					// the version stored under that ixs_ulo is looked up first and that version is
					// opened.
					if (gstrIxsUlo == null || gstrIxsUlo == "")
					{
						s = gspri.OtevreniNavazanehoEDokumentu(ixb, out nazev); 
					}
					else
					{
						GInt32 iVerze = gwfleleIxs.GetVerzeDleIxsUlo(ixb, gstrIxsUlo);
						DebugWrite(prizDebug, "PrilohyMailuDZDleWfllmab-ixb, verze:" + ixb + " " + iVerze.ToString());
						s = gwfleleIxs.OtevriEDokument(ixb, iVerze, out nazev);
					}

					// Disposes the opened stream once it has been copied to the temp file.
					using (s)
					{
						// The name is passed through CheckInvalidFileName before it is used to
						// build a path.
						nazev = (GString)CheckInvalidFileName(nazev);
						bool bExists = System.IO.File.Exists(tempDir + nazev.Value);
						string sTmpName = nazev.Value;
						c = 1;
						// Suffixes always derive from the original name, not from the previous
						// try. Example: if "zprava.pdf" and "zprava_1.pdf" both exist, the loop
						// tries "zprava_1.pdf" and then settles on "zprava_2.pdf".
						while (bExists)
						{
							sTmpName = System.IO.Path.GetFileNameWithoutExtension(nazev) + "_" + c + System.IO.Path.GetExtension(nazev);
							bExists = System.IO.File.Exists(tempDir + sTmpName);
							c++;
						}

						nazev = sTmpName;
						mailSize = mailSize + s.Length;
						ht.Add(nazev, 1);
						// The directory returned here replaces tempDir, so the recorded path and
						// later existence checks use it.
						tempDir = StreamToTempFile(nazev, s);
						TmpPathFiles.Add(tempDir + nazev.Value);
						
						p++;
					}
					// Built with the final, deduplicated name, so it matches the file actually
					// written.
					GPrilohaMailu prm = new GPrilohaMailu(ixb, nazev, drf["ixs_ulo"].ToString()); 
					list.Add(prm);
				}
                catch (Exception e)
                {
                    // Any failure while opening or writing one attachment stops the loop. Paths
                    // already added to TmpPathFiles stay there.
                    throw new GException(23100360, 23100182, e);
                }
			}
            AttachmentsSizeInLimit = true;
            if (!sMailSizeTotal.Equals(System.String.Empty))
            {  
                // long.Parse sits outside the try, so a non-numeric parameter value throws
                // FormatException uncaught here. Example: a limit of 1000 with attachments of 600
                // and 500 gives 1100 > 1000, so the flag becomes false.
                long lMailSizeTotal = long.Parse(sMailSizeTotal);
                if (mailSize > lMailSizeTotal)
                {
                    AttachmentsSizeInLimit = false;
                }
            }
			return list;
		}

        /// <summary>
        /// Returns the hidden copy address chosen by the gin_gms_zaloha parameter. Mode 1 takes it
        /// from gin_gms_adrzal, mode 2 takes the mail of the session's reference record, and any
        /// other value returns an empty string.
        /// </summary>
        public string GetMailSkrytaAdressToByDbGMSParameters()
        {
            string adr = string.Empty;
            
            int gms =   Configuration.GetDatabaseParameter("gin_gms_zaloha", 0);

            switch (gms)
            {
                case 1:
                    adr = Configuration.GetDatabaseParameter("gin_gms_adrzal", "");
                    break;
                case 2:
                    // All these locals only receive the ref outputs of ReadGinsrefDetail; only
                    // refMail is read afterwards.
                    Gin.Server.GGinsref gginsref = new Gin.Server.GGinsref();
                    GString refText1 = new GString();
                    GInt16 refStav = new GInt16();
                    GInt16 refKomCh = new GInt16();
                    GString refNazev1 = new GString();
                    GDateTime refDatVzn = new GDateTime();
                    GDateTime refDatDzn = new GDateTime();
                    GDateTime refDatZmo = new GDateTime();
                    GString refText2 = new GString();
                    GString refText3 = new GString();
                    GString refText4 = new GString();
                    GString refNazev = new GString();
                    GString pre1 = new GString();
                    GString cre1 = new GString();
                    GString tit_p = new GString();
                    GString tit_z = new GString();
                    GString refText5 = new GString();
                    GString refText6 = new GString();
                    GInt16 refCislo1 = new GInt16();
                    GString refText7 = new GString();
                    GString refText8 = new GString();
                    GDateTime refDatum1 = new GDateTime();
                    GString refMail = new GString();
                    GString refTel = new GString();
                    GString refTelP = new GString();
                    GString refTelM = new GString();
                    GString refText9 = new GString();
                    GInt16 refCislo2 = new GInt16();
                    GInt16 refCislo3 = new GInt16();
                    GInt16 refCislo4 = new GInt16();
                    GDateTime refDatum2 = new GDateTime();
                    GInt16 refCislo5 = new GInt16();
                    GInt16 refCislo6 = new GInt16();
                    GInt16 refCislo7 = new GInt16();
                    GString refText10 = new GString();

                   gginsref.ReadGinsrefDetail(
                        SessionInfo.IxsRef,
                        ref refText1,
                        ref refStav,
                        ref refKomCh,
                        ref refNazev1,
                        ref refDatVzn,
                        ref refDatDzn,
                        ref refDatZmo,
                        ref refText2,
                        ref refText3,
                        ref refText4,
                        ref refNazev,
                        ref pre1,
                        ref cre1,
                        ref tit_p,
                        ref tit_z,
                        ref refText5,
                        ref refText6,
                        ref refCislo1,
                        ref refText7,
                        ref refText8,
                        ref refDatum1,
                        ref refMail,
                        ref refTel,
                        ref refTelP,
                        ref refTelM,
                        ref refText9,
                        ref refCislo2,
                        ref refCislo3,
                        ref refCislo4,
                        ref refDatum2,
                        ref refCislo5,
                        ref refCislo6,
                        ref refCislo7,
                        ref refText10
                    );

                    // Trimmed so padding in the stored mail does not reach the address.
                    adr = refMail.BaseValueTrimmed;
                    break;
            }

          return adr;
        }

		/// <summary>
		/// Convert gdatetime to string
		/// </summary>
		public static string ConvertGDateTimeToString(GDateTime input)
		{
            if (input.IsNull)
			{ return ""; }

			// Day and month are not zero-padded: day 5 of month 3 gives "5.3." followed by the
			// year, not "05.03.".
			return input.Value.Day.ToString() + "." + input.Value.Month.ToString() + "." + input.Value.Year.ToString();
		}

		/// <summary>
		/// Nacteni predpisu emailu
		/// </summary>
		public  GString NacteniPredpisuEmailu(GString licMail, GInt32 PorCisloMail)
		{
			// Stays GString.Null when there is no response, no data or no content.
			GString vratit = GString.Null;
			GWfllmaoService gwfllmaoservice = new GWfllmaoService();
			GWfllmaoDto gginsknDto = new GWfllmaoDto();
			GServiceReadRequest<GWfllmaoDto> gwfllmaoSaveRequest = new GServiceReadRequest<GWfllmaoDto>();
			GServiceReadResponse<GWfllmaoDto> gwfllmaoReadResponse = new GServiceReadResponse<GWfllmaoDto>();
			gginsknDto.por_cislo = PorCisloMail;
			gginsknDto.lic = licMail;
			gwfllmaoSaveRequest.Data = gginsknDto;
			gwfllmaoReadResponse = gwfllmaoservice.Read(gwfllmaoSaveRequest, false);
			if (gwfllmaoReadResponse != null && gwfllmaoReadResponse.Data != null)
			{
				if (gwfllmaoReadResponse.Data.obsah != null)
				{
					// The content is cast to byte[] and decoded as UTF-8; content of any other
					// type makes the cast throw.
					vratit = (GString)System.Text.Encoding.UTF8.GetString((byte[])gwfllmaoReadResponse.Data.obsah);
				}
			}
			return vratit;
		}


		/// <summary>
		/// Typy mailu wfldtom
		/// </summary>
		public WfldtomDataSet Wfldtom(GInt16 typMailu)
		{
			WfldtomDataSet ds = new WfldtomDataSet();
			// Constraint checking is switched off so rows that break the typed schema's
			// constraints do not abort the fill.
			ds.EnforceConstraints = false;
			ReinitServerContext();
			GWhereBuilder wb = new GWhereBuilder();
			// The query text ends at WHERE; the condition on typ_mailu comes from wb, which is
			// passed to FillDataTable with it.
			string q = "SELECT wfldtom.typ_mailu, wfldtom.por_cislo, wfldtom.popis, wfldtom.dat_zmena, wfldtom.zmenu_prov " +
				" FROM vas.wfldtom wfldtom " +
				" WHERE "
				;
			wb.Add("wfldtom.typ_mailu", Telvovio.General.OperatorEnum.Equals, typMailu);


			try
			{
				FillDataTable(ds.WfldtomTable, q, wb);
			}
			catch (GNonFatalException e)
			{
				// Non-fatal exceptions pass through unwrapped, so callers still see their type.
				throw e;
			}
			catch (Exception e)
			{
				throw new GWflServerException(23100363, 23100184, e);
			}
			finally
			{
				// Runs on success and on every exception, so the connection is released either
				// way.
				CondDbDisconnect();
			}

			return ds;
		}


		/// <summary>
		/// Joins titles and name as "before first last, after". Example: "Ing.", "Ph.D.", "A", "B"
		/// gives "Ing. A B, Ph.D.". A blank title is left out with its separator, while the space
		/// between first and last name is always kept.
		/// </summary>
		public string GetNazevRefsTituly(
			GString TitPred,
			GString TitZa,
			GString Jmeno,
			GString Prijmeni
		)
		{
			string tituly;
			string sTitPred, sTitZa;
			tituly = "";
			sTitPred = TitPred.Trim();
			sTitZa = TitZa.Trim();

			{
				if (sTitPred != "")
				{
					tituly = sTitPred + " ";
				}

				tituly = tituly + Jmeno + " " + Prijmeni;

				if (sTitZa != "")
				{
					tituly = tituly + ", " + sTitZa;
				}
			}
			return tituly;
		}

		/// <summary>
		/// Adds document values under prefix-based keys from three linked records. The function
		/// record ixsFun comes first, then its department (from auril) and its person (from agr_a).
		/// If the function refers on to another function, that one and its person are read as well.
		/// Any failure is rethrown as GException.
		/// </summary>
		public void NaplnEleDleFun(
			GString prefix,
			GString ixsFun,
			ref GDocumentDataSet ds
		)
		{
			// These locals receive the ref outputs of the detail reads and are reused by the
			// second function and person reads, which overwrite them.
			GString funText1 = new GString();
			GInt16 czid_sign = new GInt16();
			GInt16 cis_stup = new GInt16();
			GString nazev1 = new GString();
			GDateTime dat_zalo = new GDateTime();
			GDateTime dat_zmeny = new GDateTime();
			GDateTime dat_platf = new GDateTime();
			GString funText2 = new GString();
			GString auril = new GString();
			GString uzel = new GString();
			GString funText3 = new GString();
			GString fun = new GString();
			GInt16 funCislo1 = new GInt16();
			GInt16 funCislo2 = new GInt16();
			GString funText4 = new GString();
			GString gin_fun = new GString();
			GString agr_a = new GString();
			GString czkrefn = new GString();
			GString funText5 = new GString();
			GString funText6 = new GString();
			GString funText7 = new GString();
			GString funText8 = new GString();
			GString funText9 = new GString();
			GString cczpomoc = new GString();
			GString cmail = new GString();
			GString cfax = new GString();
			GString cfunot = new GString();
			GInt16 funCislo3 = new GInt16();
			GInt16 funCislo4 = new GInt16();
			GString funText10 = new GString();
			GString funText11 = new GString();
			GInt16 funCislo5 = new GInt16();
			GDateTime funDatum1 = new GDateTime();
			GString funText12 = new GString();
			GString funText13 = new GString();
			GString funText14 = new GString();
			GInt16 funCislo6 = new GInt16();
			GInt16 funCislo7 = new GInt16();
			GInt32 funCislo8 = new GInt32();
			GString funText15 = new GString();

			GString podText1 = new GString();
			GInt16 podCislo1 = new GInt16();
			GString cpra_d = new GString();
			GDateTime podDatum1 = new GDateTime();
			GDateTime podDatum2 = new GDateTime();
			GDateTime podDatum3 = new GDateTime();
			GString podText2 = new GString();
			GString podText3 = new GString();
			GString uzel1 = new GString();
			GInt16 podCislo2 = new GInt16();
			GInt16 podCislo3 = new GInt16();
			GString podText4 = new GString();
			GString podText5 = new GString();
			GString uzelo = new GString();
			GString podText6 = new GString();
			GInt16 podCislo4 = new GInt16();
			GString uzelm = new GString();
			GString uzelt = new GString();
			GString podText7 = new GString();
			GInt16 podCislo5 = new GInt16();
			GString podText8 = new GString();
			GString podText9 = new GString();

			GString refText1 = new GString();
			GInt16 refStav = new GInt16();
			GInt16 refKomCh = new GInt16();
			GString refNazev1 = new GString();
			GDateTime refDatVzn = new GDateTime();
			GDateTime refDatDzn = new GDateTime();
			GDateTime refDatZmo = new GDateTime();
			GString refText2 = new GString();
			GString refText3 = new GString();
			GString refText4 = new GString();
			GString refNazev = new GString();
			GString pre1 = new GString();
			GString cre1 = new GString();
			GString tit_p = new GString();
			GString tit_z = new GString();
			GString refText5 = new GString();
			GString refText6 = new GString();
			GInt16 refCislo1 = new GInt16();
			GString refText7 = new GString();
			GString refText8 = new GString();
			GDateTime refDatum1 = new GDateTime();
			GString refMail = new GString();
			GString refTel = new GString();
			GString refTelP = new GString();
			GString refTelM = new GString();
			GString refText9 = new GString();
			GInt16 refCislo2 = new GInt16();
			GInt16 refCislo3 = new GInt16();
			GInt16 refCislo4 = new GInt16();
			GDateTime refDatum2 = new GDateTime();
			GInt16 refCislo5 = new GInt16();
			GInt16 refCislo6 = new GInt16();
			GInt16 refCislo7 = new GInt16();
			GString refText10 = new GString();

			try
			{
                
				new Gin.Server.GGinsfun().ReadGinsfunDetail(
					ixsFun,
					ref funText1,
					ref czid_sign,
					ref cis_stup,
					ref nazev1,
					ref dat_zalo,
					ref dat_zmeny,
					ref dat_platf,
					ref funText2,
					ref auril,
					ref uzel,
					ref funText3,
					ref fun,
					ref funCislo1,
					ref funCislo2,
					ref funText4,
					ref gin_fun,
					ref agr_a,
					ref czkrefn,
					ref funText5,
					ref funText6,
					ref funText7,
					ref funText8,
					ref funText9,
					ref cczpomoc,
					ref cmail,
					ref cfax,
					ref cfunot,
					ref funCislo3,
					ref funCislo4,
					ref funText10,
					ref funText11,
					ref funCislo5,
					ref funDatum1,
					ref funText12,
					ref funText13,
					ref funText14,
					ref funCislo6,
					ref funCislo7,
					ref funCislo8,
					ref funText15,
					true
				);

				ds.AddValue(prefix + "ref", czkrefn);
				ds.AddValue(prefix + "fun", fun);
				ds.AddValue(prefix + "funo", cfunot);
				ds.AddValue(prefix + "tel", cczpomoc);
				ds.AddValue(prefix + "mail", cmail);
				ds.AddValue(prefix + "fax", cfax);
				// prefix + "uzel" is added here with the function's node and again below with the
				// department's node.
				ds.AddValue(prefix + "uzel", uzel);

				new Gin.Server.GGinspod().ReadGinspodDetail(
					auril,
					ref podText1,
					ref podCislo1,
					ref cpra_d,
					ref podDatum1,
					ref podDatum2,
					ref podDatum3,
					ref podText2,
					ref podText3,
					ref uzel1,
					ref podCislo2,
					ref podCislo3,
					ref podText4,
					ref podText5,
					ref uzelo,
					ref podText6,
					ref podCislo4,
					ref uzelm,
					ref uzelt,
					ref podText7,
					ref podCislo5,
					ref podText8,
					ref podText9,
					true
				);

				// Each department value goes under two key names, such as uzel and uze1.
				ds.AddValue(prefix + "uzel", uzel1);
				ds.AddValue(prefix + "uzelo", uzelo);
				ds.AddValue(prefix + "uzelp", cpra_d);
				ds.AddValue(prefix + "uzelt", uzelt);
				ds.AddValue(prefix + "uzelm", uzelm);
				ds.AddValue(prefix + "uze1", uzel1);
				ds.AddValue(prefix + "uze1o", uzelo);
				ds.AddValue(prefix + "uze1p", cpra_d);
				ds.AddValue(prefix + "uze1t", uzelt);
				ds.AddValue(prefix + "uze1m", uzelm);


				new Gin.Server.GGinsref().ReadGinsrefDetail(
					agr_a,
					ref refText1,
					ref refStav,
					ref refKomCh,
					ref refNazev1,
					ref refDatVzn,
					ref refDatDzn,
					ref refDatZmo,
					ref refText2,
					ref refText3,
					ref refText4,
					ref refNazev,
					ref pre1,
					ref cre1,
					ref tit_p,
					ref tit_z,
					ref refText5,
					ref refText6,
					ref refCislo1,
					ref refText7,
					ref refText8,
					ref refDatum1,
					ref refMail,
					ref refTel,
					ref refTelP,
					ref refTelM,
					ref refText9,
					ref refCislo2,
					ref refCislo3,
					ref refCislo4,
					ref refDatum2,
					ref refCislo5,
					ref refCislo6,
					ref refCislo7,
					ref refText10,
					true
				);

                // Arguments go in the order titles, then first name, then surname, so pre1 is the
                // first name and cre1 the surname.
                string rr = GetNazevRefsTituly(tit_p, tit_z, pre1, cre1);

                ds.AddValue(prefix + "refo", rr);
				ds.AddValue(prefix + "ref1", rr);

				ds.AddValue(prefix + "prij", cre1);
				ds.AddValue(prefix + "prij1", cre1);
				ds.AddValue(prefix + "jmeno", pre1);
				ds.AddValue(prefix + "jmeno1", pre1);
				ds.AddValue(prefix + "tit_p", tit_p);
				ds.AddValue(prefix + "tit_p1", tit_p);
				ds.AddValue(prefix + "tit_z", tit_z);
				ds.AddValue(prefix + "tit_z1", tit_z);
				ds.AddValue(prefix + "rtel", refTel);
				ds.AddValue(prefix + "telp", refTelP);
				ds.AddValue(prefix + "telm", refTelM);
				ds.AddValue(prefix + "rmail", refMail);


				// Skipped when gin_fun is null, empty or equal to the literal code checked here.
				if ((gin_fun != null && !gin_fun.IsNullOrEmpty) && (gin_fun != "0000SF00000Z"))
				{
					// nacteni dle ins_fun
					new Gin.Server.GGinsfun().ReadGinsfunDetail(
						gin_fun,
						ref funText1,
						ref czid_sign,
						ref cis_stup,
						ref nazev1,
						ref dat_zalo,
						ref dat_zmeny,
						ref dat_platf,
						ref funText2,
						ref auril,
						ref uzel,
						ref funText3,
						ref fun,
						ref funCislo1,
						ref funCislo2,
						ref funText4,
						ref gin_fun,
						ref agr_a,
						ref czkrefn,
						ref funText5,
						ref funText6,
						ref funText7,
						ref funText8,
						ref funText9,
						ref cczpomoc,
						ref cmail,
						ref cfax,
						ref cfunot,
						ref funCislo3,
						ref funCislo4,
						ref funText10,
						ref funText11,
						ref funCislo5,
						ref funDatum1,
						ref funText12,
						ref funText13,
						ref funText14,
						ref funCislo6,
						ref funCislo7,
						ref funCislo8,
						ref funText15,
						true
					);

					ds.AddValue(prefix + "n_fun", fun);
					ds.AddValue(prefix + "n_funo", cfunot);


					// agr_a now comes from the second function, so this reads that function's
					// person.
					new Gin.Server.GGinsref().ReadGinsrefDetail(
						agr_a,
						ref refText1,
						ref refStav,
						ref refKomCh,
						ref refNazev1,
						ref refDatVzn,
						ref refDatDzn,
						ref refDatZmo,
						ref refText2,
						ref refText3,
						ref refText4,
						ref refNazev,
						ref pre1,
						ref cre1,
						ref tit_p,
						ref tit_z,
						ref refText5,
						ref refText6,
						ref refCislo1,
						ref refText7,
						ref refText8,
						ref refDatum1,
						ref refMail,
						ref refTel,
						ref refTelP,
						ref refTelM,
						ref refText9,
						ref refCislo2,
						ref refCislo3,
						ref refCislo4,
						ref refDatum2,
						ref refCislo5,
						ref refCislo6,
						ref refCislo7,
						ref refText10,
						true
					);

					// n_ref takes refNazev from the person record, whereas the first block's ref
					// key took czkrefn from the function record.
					ds.AddValue(prefix + "n_ref", refNazev);

					rr = GetNazevRefsTituly(tit_p, tit_z, pre1, cre1);

					ds.AddValue(prefix + "n_refo", rr);
				}
            }
            catch (Exception e)
			{
				throw new GException(23100364, 23100186, e);
			}
		}

		/// <summary>
		/// Builds one text from the rows of a sending list. a_rezim 0, 10, 20 or 30 keeps rows
		/// whose s_dor equals it; any other mode keeps rows whose s_dor is a multiple of 10 from 0
		/// to 70. jenPosledni keeps only the table's last row, and only if the filter keeps it.
		/// a_co_vratit picks the value per row.
		/// </summary>
		private string NaplnEleOdeslaniGetAdresat(SeznamOdeslaniDataSet.SeznamOdeslaniDataTable odes, int a_rezim, int a_co_vratit, bool jenPosledni = false)
		{
			
			string adresat = "";
			foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow Row in odes.Rows)
			{
				bool jeVeSCbornika = true;

				switch (a_rezim)
				{
					case 0:
						if (Row.s_dor == 0)
						{
							jeVeSCbornika = true;
						}
						else
						{
							jeVeSCbornika = false;
						}
						break;
					case 10:
						if (Row.s_dor == 10)
						{
							jeVeSCbornika = true;
						}
						else
						{
							jeVeSCbornika = false;
						}
						break;
					case 20:
						if (Row.s_dor == 20)
						{
							jeVeSCbornika = true;
						}
						else
						{
							jeVeSCbornika = false;
						}
						break;
					case 30:
						if (Row.s_dor == 30)
						{
							jeVeSCbornika = true;
						}
						else
						{
							jeVeSCbornika = false;
						}
						break;
					default:
						if (Row.s_dor == 0 || Row.s_dor == 10 || Row.s_dor == 20 || Row.s_dor == 30 || Row.s_dor == 40 || Row.s_dor == 50 || Row.s_dor == 60 || Row.s_dor == 70)
						{
							jeVeSCbornika = true;
						}
						else
						{
							jeVeSCbornika = false;
						}
						break;
				}

				if (jeVeSCbornika)
				{
					// IndexOf finds the row's position for the last-row test.
					if (!jenPosledni || (jenPosledni && odes.Rows.IndexOf(Row) == (odes.Rows.Count - 1)))
                    {
                        // Mode 1 gives "zast_txt, esu_txt" when zast_txt is not blank, or else the
                        // trimmed esu_txt. Modes 10 to 17 give st0 to st7, and any other mode
                        // gives the birth date.
                        if (a_co_vratit == 1)
					    {
						    if (Row.zast_txt != null && !Row.zast_txt.IsNullOrEmpty && Row.zast_txt.Trim() != "")
						    {
							    // "\\n" appends the two characters backslash and n, not a line
							    // break.
							    adresat = adresat + Row.zast_txt + ", " + Row.esu_txt + "\\n";
						    }
						    else
						    {
							    adresat = adresat + Row.esu_txt.Trim() + "\\n";
						    }
					    }
					    else if (a_co_vratit == 10)
					    {
						    adresat = adresat + Row.st0 + "\\n";
					    }
					    else if (a_co_vratit == 11)
					    {
						    adresat = adresat + Row.st1 + "\\n";
					    }
					    else if (a_co_vratit == 12)
					    {
						    adresat = adresat + Row.st2 + "\\n";
					    }
					    else if (a_co_vratit == 13)
					    {
						    adresat = adresat + Row.st3 + "\\n";
					    }
					    else if (a_co_vratit == 14)
					    {
						    adresat = adresat + Row.st4 + "\\n";
					    }
					    else if (a_co_vratit == 15)
					    {
						    adresat = adresat + Row.st5 + "\\n";
					    }
					    else if (a_co_vratit == 16)
					    {
						    adresat = adresat + Row.st6 + "\\n";
					    }
					    else if (a_co_vratit == 17)
					    {
						    adresat = adresat + Row.st7 + "\\n";
					    }
					    else
					    {
						    try
						    {
                                GDate dat = GDate.Null;
                                // If reading or converting dat_nar fails, the exception is
                                // swallowed and the row adds nothing, not even a separator.
                                dat = (GDate)Row.dat_nar;
							    if (dat != null && !dat.IsNull)
							    {
								    // Formatted as day.month.year with zero padding, unlike
								    // ConvertGDateTimeToString; a missing date still adds a
								    // separator.
								    adresat = adresat + string.Format("{0:dd.MM.yyyy}", dat) + "\\n";
							    }
							    else
							    {
								    adresat = adresat + "\\n";
							    }
						    }
						    catch
						    {
						    }
					    }
                    }
                }
			}

			// Strips the trailing two-character separator. Example: rows "A" and "B" in mode 1
			// give "A\nB" with a literal backslash-n. With no kept rows the empty string is
			// returned unchanged.
			if (adresat.Length >= "\\n".Length)
			{
				adresat = adresat.Substring(0, adresat.Length - ("\\n".Length));
			}

			return adresat;
		}
	}
}
