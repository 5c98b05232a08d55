/*
 * Builds the body and subject of workflow notification e-mails, and reads one document's detail
 * text straight from the database. A body can come from a stored record linked to the mail row,
 * from a numbered template, from the mail row's note, or from a built-in layout. Placeholders
 * written as @(name)@ are replaced with the values that NaplnEle puts into a GDocumentDataSet
 * using the "ssl_" prefix. GetMailBody and GetMailSubject take the template number from the
 * gin_mail_sablon database parameter unless the mail row's sab_odes is set, and fall back to fixed
 * text when no template yields anything.
 */
using System;
using System.Data;
using System.Net.Mail;
using Telvovio.General; 
using Telvovio.Documents;
using Wfl = Telvovio.Wfl; 
using Gin = Telvovio.Gin; 
using Esu = Telvovio.Esu; 
using Ids2 = Telvovio.Ids2; 
using Adm = Telvovio.Adm; 
using Psr = Telvovio.Psr; 
//using Rss = Telvovio.Rss;

namespace Telvovio.Wfl.Server 
{
	public partial class GWfllmai : Wfl.Server.GWflCommon, Wfl.Interface.IGWfllmai, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 
	{
		/// <summary>
		/// Reads the text, note, two function keys and a date for one document key with a single
		/// parameterized select; it returns true on success and otherwise throws.
		/// </summary>
		public bool NactiDetailSslDokumentuBezKontrolyOpravneni(GString ixp, GInt16 nStatusPis , out GString obsahText , out GString poznamka , out GString ixsFunSchval , out GString ixsFunRes , out GDateTime datPrMoc, bool newTransaction ) 
		{
			bool result = false;
			// A null or empty key is rejected before any out parameter is assigned.
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100376, "ixp");
			}
			// The out parameters get empty objects first, so they hold defined values even when
			// the select fills nothing.
			obsahText = 	new GString();
			poznamka = 	new GString();
			ixsFunSchval = 	new GString();
			ixsFunRes = 	new GString();
			datPrMoc = 	new GDateTime();
	
			GString obsahTextTmp = new GString();
			GString obsahText2 = new GString();
			GString obsahText3 = new GString();
			GString obsahText4 = new GString();
			try
			{
				// With newTransaction set, the server context is reinitialized here and the
				// connection is conditionally closed in finally; a caller already inside its own
				// unit of work passes false.
				if (newTransaction)
				{
					ReinitServerContext();
				}
				String strSql = "SELECT sslspid.obsah_text,sslspid.poznamka,sslspid.ixs_fun_schval,sslspid.ixs_fun_resitel," 
					+ "sslspid.dat_pr_moc, sslspid.obsah_text_2,sslspid.obsah_text_3,sslspid.obsah_text_4";

				// A zero status reads table sslspid and any other value reads sslspidxx; both use
				// the alias sslspid, so the column list stays the same.
				if (nStatusPis == 0)
				{
					strSql += " FROM vas.sslspid sslspid ";
				}
				else
				{
					strSql += " FROM vas.sslspidxx sslspid ";
				}
				strSql += " WHERE sslspid.ixp = ?";
				// The output array must follow the select's column order: the first text column
				// goes to obsahTextTmp and the three further text columns go to obsahText2 to
				// obsahText4.
				Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixp }, new IGDbType[] { obsahTextTmp, poznamka, ixsFunSchval, ixsFunRes, datPrMoc, obsahText2, obsahText3, obsahText4 });
				// When ssl_vecrozirena is nonzero, the four text columns are joined in order, for
				// example "ab"+"cd"+""+"" gives "abcd"; when it is zero, only the first column is
				// used.
				if (Configuration.GetDatabaseParameter("ssl_vecrozirena", 0) != 0)
				{
					obsahText = (GString)obsahTextTmp + (GString)obsahText2 + (GString)obsahText3 + (GString)obsahText4;
				}
				else
				{
					obsahText = obsahTextTmp;
				}
				obsahText = obsahText.DecodeEOL();
	
				result = true;
			}
			catch (GException)
			{
				// A GException passes through unchanged; any other exception is wrapped together
				// with the trimmed key.
				throw;
			}
			catch (Exception Exc)
			{
				throw new GException(23100375, 23100213, Exc, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return result;
		}
		#region změněné metody
		/// <summary>
		/// Builds a body from template typMailu by joining the popis of every row that Wfldtom
		/// returns, in row order, and then substituting placeholders; it returns "" when no rows
		/// come back.
		/// </summary>
		public string PredplnitMail(int prizDebug, Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowDetWflspid, GInt16 typMailu)
		{
			bool model_Response1 = true;
			String sMail = "";
			//načteme předpis mailu z DB
			Wfl.Interface.WfldtomDataSet wld = Wfldtom(typMailu);
			if (wld.WfldtomTable.Count <= 0)
			{
				model_Response1 = false;
			}
			else
			{
				model_Response1 = true;
				for (int i = 0; i < wld.WfldtomTable.Count; i++)
				{
					sMail = (string)((GString)(sMail) + (GString)(wld.WfldtomTable[i].popis));
				}
			}
			//pokud je platný předpis načtený z DB, naplníme atributy z metody NaplnEle, 
			//naplníme proměnnou sMail ze seznamu atributů a ze vstupního parametru  
			if (model_Response1)
			{
				String sAtribut = "";
				GDocumentDataSet gdds = new GDocumentDataSet();
				String nazevVlastni = "";
				// A dedicated resource text is passed to NaplnEle only when the template refers to
				// the misto_vzniku placeholder.
				if (sMail.IndexOf("misto_vzniku)@") != -1)
				{
					nazevVlastni = GResources.GetResourceText(23100185);
				}
				NaplnEle(prizDebug, RowDetWflspid, "ssl_", ref gdds

					, true, nazevVlastni
					);
	
				// Only the first row of the first table is used, and each column name acts as a
				// placeholder: a column named ssl_ixp replaces every "@(ssl_ixp)@" with that row's
				// value.
				DataTable dt = gdds.Tables[0];
				DataRow dr = dt.Rows[0];
	
				for (int j = 0; j < dt.Columns.Count; j++)
				{
					sAtribut = dt.Columns[j].ToString();
					if (sAtribut != "")
					{
						sMail = sMail.Replace("@(" + sAtribut + ")@", dr[j].ToString());
					}
				}
				// Breaks are first collapsed from "\n\r" to "\n" and then every "\n" becomes
				// "\n\r", so "a\n\rb" and "a\nb" both end as "a\n\rb" with no doubled pair.
				sMail = sMail.Replace("\n\r", "\n");
				sMail = sMail.Replace("\n", "\n\r");
			}
			return sMail;
		}
		/// <summary>
		/// Picks the body source in this order: the stored record named by lic and por_cislo, the
		/// numbered template, the trimmed RowMail.poznamka, and finally a layout of document fields
		/// between the header and footer parameters.
		/// </summary>
		public string GetMailBody(int prizDebug, Wfl.Interface.GSxs _sxs, Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowDetWflspid, string VecPodrobne, Wfl.Interface.DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow RowMail)
		{
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - Start");
			string sMail = string.Empty;
			String sSekceMail = "";
	
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - DetWflspid.Nazev");
			String nazev = (String)RowDetWflspid.nazev;
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - VecPodrobne");
			String vecPodrobne = VecPodrobne;
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - DetWflspid.DatPod");
			String datum = ConvertGDateTimeToString(RowDetWflspid.dat_pod);
	
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - Parametry");
			String sGin_text_hlava = Configuration.GetDatabaseParameter("ssl_text_hlava").ToString();
			String sGin_text_pata = Configuration.GetDatabaseParameter("ssl_text_pata").ToString();
			string sGin_mail_sablon = string.Empty;
			sGin_mail_sablon = Configuration.GetDatabaseParameter("gin_mail_sablon").ToString();
			String sPrizSpis = GResources.GetResourceText(23100183);
			GString ulozenyMail = GString.Null;
			try
			{
				// A nonempty sab_odes on the mail row replaces the template number taken from
				// gin_mail_sablon.
				if (!RowMail.sab_odes.IsNullOrEmpty)
				{
					sGin_mail_sablon = ((GString)RowMail.sab_odes).ToString().Trim();
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - Sablona mailu:"
						+ (sGin_mail_sablon == null || sGin_mail_sablon.IsNullOrEmpty() ? "" : sGin_mail_sablon));
				}
				if (RowMail.lic != null && !RowMail.lic.IsNullOrEmpty)
				{
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - NacteniPredpisuEmailu");
					ulozenyMail = NacteniPredpisuEmailu(RowMail.lic, RowMail.por_cislo);
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - UlozenyMail:"
						+ (ulozenyMail == null || ulozenyMail.IsNullOrEmpty ? "" : ((GString)ulozenyMail).ToString()));
					if (ulozenyMail != null && !ulozenyMail.IsNullOrEmpty)
					{
						// A stored record that was found is marked with the "###GINIS_HTML###"
						// prefix before it is used as the body.
						ulozenyMail = "###GINIS_HTML###" + ulozenyMail;
						DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - UlozenyMail:"
							+ (ulozenyMail == null || ulozenyMail.IsNullOrEmpty ? "" : ((GString)ulozenyMail).ToString()));
					}
				}
			}
			catch (Exception)
			{
				//nic...
			}
	
			// A nonempty stored record takes precedence; otherwise a template is loaded only when
			// the template value is not blank and contains no comma.
			if (sSekceMail == "" && ulozenyMail != null && !ulozenyMail.IsNullOrEmpty)
			{
				sSekceMail = (string)ulozenyMail;
			}
			else
			{
				DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - l_sgin_mail_sablon");
				if ((sGin_mail_sablon.Trim() != "") && (!sGin_mail_sablon.Contains(",")))
				{
					sSekceMail = PredplnitMail(prizDebug, RowDetWflspid, GInt16.Parse(sGin_mail_sablon));
				}
			}
	
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - DetWflspid.PrizSpis");
			// When priz_spis equals 1, a different resource text is used for the stage label in
			// the built-in layout.
			if (RowDetWflspid.priz_spis == 1)
			{
				sPrizSpis = GResources.GetResourceText(23100189);
			}
	
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - l_sMail");
			if (sSekceMail != "")
			{
				sMail = sSekceMail;
			}
			else
			{			
				// The note is used as the body only when the earlier sources produced nothing and
				// the note is not blank after trimming.
				if (RowMail != null && RowMail.poznamka != null && !RowMail.poznamka.IsNullOrEmpty
                    && !RowMail.poznamka.Trim().IsNullOrEmpty)
				{
					DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailBody - obsah mailu dle předpisu 23900021 "
						+ ((GString)RowMail.poznamka).ToString());
					sMail = (string)RowMail.poznamka.Trimmed;
				}
				// The built-in layout contains the header, a separator, labelled lines for ixp,
				// akt_znacka, the stage label, misto_vzniku and the name, a detail line only when
				// VecPodrobne is not null, the creation date, a separator and the footer.
				if (sMail.Trim() == String.Empty)
				{
					sMail =
						(string)((GString)(sGin_text_hlava + "\n" + "------------------------------------------------" + "\n"
						+ GResources.GetResourceText(23100190) + " : " // id
						) +
						RowDetWflspid.ixp + "\n" +
						(GString)GResources.GetResourceText(23100191) + // číslo jednací
						(GString)" : " +
						RowDetWflspid.akt_znacka + "\n" +
						(GString)GResources.GetResourceText(23100192) + // etap
						(GString)" : " +
						(GString)sPrizSpis + "\n" +
						(GString)"------------------------------------------------" + "\n" +
						(GString)GResources.GetResourceText(23100193) + // místo vzniku
						(GString)" : " +
						RowDetWflspid.misto_vzniku + "\n" +

						(GString)GResources.GetResourceText(23100194) + // nazev
						(GString)" : " +
						(GString)nazev +

						(vecPodrobne != null ? "\n" + GResources.GetResourceText(23100195/* vec*/) + " : " + vecPodrobne : "") +
						(GString)"\n" +

						(GString)GResources.GetResourceText(23100196) + // datum vzniku
						(GString)" : " +
						(GString)datum +
						// info o spisu
						(GString)"\n------------------------------------------------" + "\n" +
						(GString)sGin_text_pata + "\n"
						);
	
				}
			}
			// Whatever the source, literal backslash-n pairs become real line breaks, and the
			// attachment placeholder is then filled from RowMail.prilohy.
			sMail = sMail.Replace("\\n", "\n");
			sMail = sMail.Replace("@(ssl_seznam_priloh)@", RowMail.prilohy.Value);
	
			return sMail;
		}
	
		/// <summary>
		/// Subject version of PredplnitMail: the template text comes from GDetWflspid, and
		/// substitution runs only when that text is nonempty and contains "@(". No line-ending
		/// normalization is applied.
		/// </summary>
		public string PredplnitMailSubject(int prizDebug, Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowDetWflspid, GInt16 typMailu)
		{
			GDetWflspid detWflspid = new GDetWflspid();
			String sSubject = detWflspid.PredplnitMailSubject(typMailu);
	
			if ((sSubject != "") && (sSubject.IndexOf("@(") >= 0))
			{
				String sAtribut = "";
				// připravím status se vstupními daty
				GDocumentDataSet gdds = new GDocumentDataSet();
				String nazevVlastni = "";
				if (sSubject.IndexOf("misto_vzniku)@") != -1)
				{
					nazevVlastni = GResources.GetResourceText(23100198);
				}
	
				NaplnEle(prizDebug, RowDetWflspid, "ssl_", ref gdds
					, true
					, nazevVlastni
					);
	
				DataTable dt = gdds.Tables[0];
				DataRow dr = dt.Rows[0];
	
				for (int i = 0; i < dt.Columns.Count; i++)
				{
					sAtribut = dt.Columns[i].ToString();
					if (sAtribut != "")
					{
						sSubject = sSubject.Replace("@(" + sAtribut + ")@", dr[i].ToString());
					}
				}
			}
			return sSubject;
		}
		/// <summary>
		/// Returns the template-based subject, or, when that is empty, a fixed subject made of the
		/// "GINIS - " prefix, a resource text, SessionInfo.NazevOrj and the document name.
		/// </summary>
		public string GetMailSubject(int prizDebug, Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow RowDetWflspid, Wfl.Interface.DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow EMail)
		{
			string sMsgSubject = "";
			DebugWrite(prizDebug, "Wfl.Server.GWllmai.GetMailSubject - TypOdesilanehoEmailu");
			string sGin_mail_sablon = Configuration.GetDatabaseParameter("gin_mail_sablon", "").ToString();
			try
			{
				// The mail row's sab_odes overrides the parameter here in the same way as for the
				// body.
				if (!EMail.sab_odes.IsNullOrEmpty)
				{
					sGin_mail_sablon = ((GString)EMail.sab_odes).ToString().Trim();
				}
			}
			catch (Exception)
			{
				//nic...
			}
	
			if (!sGin_mail_sablon.Equals("") && !sGin_mail_sablon.Contains(","))
			{
				// GInt16.Parse expects a single number here; as in the body, a comma-separated
				// value is filtered out.
				sMsgSubject = PredplnitMailSubject(prizDebug, RowDetWflspid, GInt16.Parse(sGin_mail_sablon));
			}
	
			if (sMsgSubject.Equals(""))
			{
				sMsgSubject = (string)((GString)("GINIS - " + GResources.GetResourceText(23100197/* Registr spisů */)
					+ " (") + (GString)SessionInfo.NazevOrj + ") - " + RowDetWflspid.nazev);
			}
	
			return sMsgSubject;
		}
		#endregion
	}
}
