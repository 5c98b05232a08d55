/*
 * Private helpers of GSpisinb that look up single values in the vas tables, load the files that a
 * sipBalicek XML refers to, resolve names of document types and ways of settling to identifiers,
 * and climb a classification chain to find a filing plan identifier. The database helpers share
 * one pattern: when newTransaction is true they call ReinitServerContext first, Commit after the
 * select and CondDbDisconnect in finally. On any exception they log it, roll back if still
 * connected and rethrow it wrapped in a GException. The file helpers map METS file IDs to
 * MemoryStreams and pass every referenced path through CestaSouboruVBalicku, which rejects paths
 * outside the package directory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Server;
using Telvovio.Pdu.Interface;
using Telvovio.Ssl.Server;
using Telvovio.Ssl.Interface;
using GSslstyp = Telvovio.ControlsLogic.Server.GSslstyp;
using GSslszvs = Telvovio.ControlsLogic.Server.GSslszvs;
using ColSslstyp = Telvovio.ControlsLogic.Interface.FilterSslstyp;
using Telvovio.Spi.Server;
using Telvovio.Wfl.Interface.NsesssV3;

namespace Telvovio.Pdu.Server
{
	public partial class GSpisinb : GAppLogic, IGSpisinb
	{
		#region Privátní metody

        /// <summary>
        /// Two-step lookup. The stored procedure gspg_gdu_existin_01, given ixsSu and idSipRootEnt,
        /// yields o_ixb_sip. That value selects a spisinb row, whose ixb_aip then picks the spiszup
        /// row whose ixs_zup is returned.
        /// </summary>
        private GString GetIxsZup(GString idSipRootEnt, GString ixsSu, Boolean newTransaction)
		{
			if (idSipRootEnt.IsNullOrEmpty) throw new GArgumentNullException(2950104);
			if (ixsSu.IsNullOrEmpty) throw new GArgumentNullException(2950107);
			// Passed as the output binding of SelectImmediate and returned without reassignment,
			// so the select must fill this object in place.
			GString ixsZup = new GString((ushort)12);
			try
            {
				// When true, this method owns the transaction: it reinitialises before the work,
				// commits after it and disconnects in finally. When false, it runs in the caller's
				// context and leaves the commit to the caller.
				if (newTransaction)
                {
                    this.m_oLog.WriteLn("ReinitServerContext", false);
					ReinitServerContext();
                }
                gspg_gdu_existin_01 proc = new gspg_gdu_existin_01(Database);
                proc.SetInParams(ixsSu, idSipRootEnt);
                proc.Execute();
                GString ixbAip = proc.o_ixb_sip;
                // When the procedure finds nothing, GString.Null is returned before the select.
                // With newTransaction true this return skips Commit, but the finally block still
                // disconnects.
                if (ixbAip.IsNullOrEmpty) return GString.Null;

                this.Database.SQL.SelectImmediate("SELECT spiszup.ixs_zup " +
                                                    "FROM vas.spiszup spiszup " +
                                                    "WHERE spiszup.ixb_aip = " +
                                                        "(SELECT ixb_aip FROM vas.spisinb WHERE ixb_sip = ?) " +
                                                    ""
                                                    ,
                                                    new IGDbType[] { ixbAip },
                                                    new IGDbType[] { ixsZup });
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("Commit", false);
					Commit();
                }
				return ixsZup;
			}
			catch (Exception ex)
            {
				// The rollback runs whenever the connection is open, even with newTransaction
				// false, so a failure here also rolls back work the caller had pending.
				this.m_oLog.WriteLn(ex);
				if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback", false);
					Rollback();
                }
				throw new GException(2950105, 29550086, ex, idSipRootEnt, ex.Message);
			}
			finally
			{
				if (newTransaction)
				{
                    this.m_oLog.WriteLn("CondDbDisconnect", false);
					CondDbDisconnect();
				}
			}
        }

        /// <summary>
        /// Same select as the second step of GetIxsZup, but keyed directly by ixbAip. The null
        /// check sits inside the try, so an empty argument is logged, triggers a rollback and
        /// reaches the caller wrapped in GException 2950142.
        /// </summary>
        private GString GetIxsZupFromIxbAip(GString ixbAip, bool newTransaction)
        {
            try
            {
                if (ixbAip.IsNullOrEmpty) throw new GArgumentNullException("ixbAip");
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString ixsZup = new GString((ushort)12);
                Database.SQL.SelectImmediate("SELECT spiszup.ixs_zup " +
                                                    "FROM vas.spiszup spiszup " +
                                                    "WHERE spiszup.ixb_aip = ? " +
                                                    "",
                                                    new IGDbType[] { ixbAip },
                                                    new IGDbType[] { ixsZup });
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("Commit", false);
                    Commit();
                }
                return ixsZup;
            }
            catch (Exception ex)
            {
                this.m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GException(2950142, 29550110, ex, ixbAip, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("CondDbDisconnect", false);
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Returns the stav_sip_inb column of the spisinb row whose ixb_sip matches, read through
        /// the same transaction pattern as the other lookups.
        /// </summary>
        private GInt16 GetStavSip(GString ixbSip, Boolean newTransaction)
		{
			if (ixbSip.IsNullOrEmpty) throw new GArgumentNullException(2950062);
			GInt16 stav = 0;
			try
			{
				if (newTransaction)
                {
                    this.m_oLog.WriteLn("ReinitServerContext", false);
					ReinitServerContext();
                }
				Database.SQL.SelectImmediate(
					"SELECT spisinb.stav_sip_inb" +
					" FROM vas.spisinb spisinb" +
					" WHERE spisinb.ixb_sip = ?",
					new IGDbType[] { ixbSip },
					new IGDbType[] { stav });
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("Commit", false);
					Commit();
                }
				return stav;
			}
			catch (Exception ex)
            {
				this.m_oLog.WriteLn(ex);
				if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback", false);
					Rollback();
                }
				// Unlike the GetIxsZup helpers, this wrapper carries only the key and not the
				// inner exception's message.
				throw new GException(2950063, 29550041, ex, ixbSip);
			}
			finally
			{
				if (newTransaction)
				{
                    this.m_oLog.WriteLn("CondDbDisconnect", false);
					CondDbDisconnect();
				}
			}
        }

        /// <summary>
        /// Returns the vysl_overeni column of the spisinb row matching ixbSip, with the same
        /// transaction handling and rollback rules as GetStavSip.
        /// </summary>
        private GInt16 GetVyslOvereniSip(GString ixbSip, Boolean newTransaction)
		{
			if (ixbSip.IsNullOrEmpty) throw new GArgumentNullException(2950040);
			GInt16 vysledek = 0;
			try
			{
				if (newTransaction)
                {
                    this.m_oLog.WriteLn("ReinitServerContext", false);
					ReinitServerContext();
                }
				Database.SQL.SelectImmediate(
					"SELECT spisinb.vysl_overeni" +
					" FROM vas.spisinb spisinb" +
					" WHERE spisinb.ixb_sip = ?",
					new IGDbType[] { ixbSip },
					new IGDbType[] { vysledek });
                if (newTransaction)
                {
                    this.m_oLog.WriteLn("Commit", false);
					Commit();
                }
				return vysledek;
			}
			catch (Exception ex)
            {
				this.m_oLog.WriteLn(ex);
				if (Database.Connected)
                {
                    this.m_oLog.WriteLn("Rollback", false);
					Rollback();
                }
				throw new GException(2950041, 29550027, ex, ixbSip);
			}
			finally
			{
				if (newTransaction)
				{
                    this.m_oLog.WriteLn("CondDbDisconnect", false);
					CondDbDisconnect();
				}
			}
        }

        /// <summary>
        /// Walks every Komponenta under the Dokument whose ID attribute equals idExt. It reads each
        /// one's Identifikator and uses it as the ID of a METS file element, whose FLocat gives the
        /// file path. The stream is stored under that Identifikator, so two components with the
        /// same Identifikator make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, MemoryStream> NajitSouboryNew(XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, string sipDir, GString idExt)
        {
            Dictionary<string, MemoryStream> soubory = new Dictionary<string, MemoryStream>();

            //iterace přes všechny komponenty daného dokumentu
            foreach (XmlNode uzelKomponenty in sipBalicek.SelectNodes(string.Format("//{0}:Dokument[@ID='{1}']//{0}:Komponenta", GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager), idExt), namespaceManager))
            {
                string id = uzelKomponenty.SelectSingleNode(string.Format(".//{0}:EvidencniUdaje//{0}:Identifikace//{0}:Identifikator", GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager), idExt), namespaceManager).InnerText;
                // If no METS file has this ID, uzelFile is null and the attribute loop below
                // throws a NullReferenceException.
                var uzelFile = sipBalicek.SelectSingleNode(string.Format("//{0}:file[@ID='{1}']//{0}:FLocat", GSipCommon.GetMetsPrefix(namespaceManager), id), namespaceManager);

                string soubor = "";
                foreach (XmlNode atribut in uzelFile.Attributes)
                {
                    // Matches by substring, so a prefixed name such as xlink:href is found. The
                    // first matching attribute wins. With none, soubor stays empty and the package
                    // directory itself is passed on.
                    if (atribut.Name.Contains("href"))
                    {
                        soubor = atribut.Value;
                        break;
                    }
                }

                this.m_oLog.WriteLn(string.Format("Převod souboru '{0}' do streamu", soubor), false);
                MemoryStream ms = GIOSupport.FileToStream(CestaSouboruVBalicku(sipDir, soubor));
                soubory.Add(id, ms);
            }

            return soubory;
        }

        /// <summary>
        /// Sestaví úplnou cestu k souboru balíčku a ověří, že leží v adresáři balíčku
        /// </summary>
        private static string CestaSouboruVBalicku(string sipDir, string soubor)
        {
            // An empty or null sipDir means the current directory. The trailing separator is added
            // so that a sibling such as "/data/sip2/x" cannot pass the prefix test against
            // "/data/sip".
            string zaklad = Path.GetFullPath(string.IsNullOrEmpty(sipDir) ? "." : sipDir);
            if (!zaklad.EndsWith(Path.DirectorySeparatorChar.ToString()))
                zaklad += Path.DirectorySeparatorChar;
            // Example: with zaklad "/data/sip/", soubor "a/b.pdf" gives "/data/sip/a/b.pdf" and
            // passes. "../x.pdf" normalises to "/data/x.pdf" and is rejected. A rooted soubor
            // replaces zaklad in Path.Combine, so it passes only if it lies inside the directory.
            string cesta = Path.GetFullPath(Path.Combine(zaklad, soubor ?? ""));
            if (!cesta.StartsWith(zaklad, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException(string.Format("Soubor '{0}' leží mimo adresář balíčku.", soubor));
            return cesta;
        }

        /// <summary>
		/// Funkce pro vyhledání jednotlivých souborů v sip balíčku
		/// </summary>
		/// <param name="sipBalicek">SIP balíček se kterým se manipuluje</param>
		/// <param name="namespaceManager">Namespace manažer pro xmldoc</param>
		/// <param name="sipDir">Adresář se soubory balíčku</param>
		/// <param name="idExt">Identifikátor entity v sip balíčku</param>
		private Dictionary<string, MemoryStream> NajitSoubory(XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, string sipDir, GString idExt)
        {
            Dictionary<string, MemoryStream> soubory = new Dictionary<string, MemoryStream>();

			// Finds the Identifikator whose text equals idExt, wherever it sits in the document.
			// If none matches, uzel is null and the next statement throws.
			string xPathQuery = string.Format("//{0}:EvidencniUdaje/{0}:Identifikace/{0}:Identifikator[text()='{1}']", GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager), idExt);
			XmlNode uzel = sipBalicek.SelectSingleNode(xPathQuery, namespaceManager);
			
			// Three ParentNode steps go from Identifikator through Identifikace and EvidencniUdaje
			// to the owning entity element. That element's ID attribute is the DMDID of the METS
			// div whose fptr children list the files.
			string metsFileXPathQuery = string.Format("//{0}:div[@DMDID='{1}']//{0}:fptr", GSipCommon.GetMetsPrefix(namespaceManager), uzel.ParentNode.ParentNode.ParentNode.Attributes["ID"].Value);
			XmlNodeList uzelMetsFile = sipBalicek.SelectNodes(metsFileXPathQuery, namespaceManager);
			
			if (uzelMetsFile == null)
			{
				this.m_oLog.WriteLn("Nenalezeny soubory", false);
				return soubory;
			}

			foreach (XmlNode uzelDmd in uzelMetsFile)
			{
				// Here the dictionary key is the fptr's FILEID. NajitSouboryNew uses the
				// component's Identifikator, which it likewise treats as a METS file ID.
				string id = uzelDmd.Attributes["FILEID"].Value;
				var uzelFile = sipBalicek.SelectSingleNode(string.Format("//{0}:file[@ID='{1}']//{0}:FLocat", GSipCommon.GetMetsPrefix(namespaceManager), id), namespaceManager);

				string soubor = "";
				foreach (XmlNode atribut in uzelFile.Attributes)
				{
					if (atribut.Name.Contains("href"))
					{
						soubor = atribut.Value;
						break;
					}
				}
                this.m_oLog.WriteLn(string.Format("Převod souboru '{0}' do streamu", soubor), false);
                MemoryStream ms = GIOSupport.FileToStream(CestaSouboruVBalicku(sipDir, soubor));
                soubory.Add(id, ms);
            }

            return soubory;
        }

		/// <summary>
		/// Rozebere typ písemnosti v daném metadatovém dokumentu
		/// </summary>
		/// <param name="nazevTypu">Název typu písemnosti v daném souboru</param>
		/// <param name="ixsTyp">out: Identifikátor daného typu písemnosti, pokud všechno projde dle očekávání</param>
		/// <param name="pouzeKontrola">True pokud se má pouze kontrolovat nastavení uživatele/útvaru/příchozí pošty.</param>
		/// <param name="chybaMetadat">out: Zpráva s chybou vzniklou při kontrole</param>
		private void RozebratTypPisemnosti(string nazevTypu, ref GString ixsTyp, bool pouzeKontrola, ref string chybaMetadat)
        {
			// pouzeKontrola is forwarded to the listing, and exactly one name-equality filter
			// selects the rows. No match creates a new type unless only checking; in that case
			// ixsTyp is left as passed and no error is recorded.
			SeznamTypuPisemnostiDataSet dataset = new GSslstyp().SeznamTypuPisemnosti(pouzeKontrola, new GFilter<ColSslstyp>(ColSslstyp.nazev, OperatorEnum.Equals, new GString(nazevTypu)));
			if (dataset.SeznamTypuPisemnosti.Rows.Count < 1)
			{
				if(!pouzeKontrola)
				{
					this.m_oLog.WriteLn("Vytváření nového typu písemnosti.", false);
					ixsTyp = new GSslstyp().NovyTypPisemnosti(new GString(nazevTypu),"",new GInt16(0),false);
				}
			}
			else if(dataset.SeznamTypuPisemnosti.Rows.Count > 1)
			{ 
				// Several types share the name, so nothing is chosen. ixsTyp keeps its incoming
				// value, and the message with the name appended goes into chybaMetadat for the
				// caller.
				this.m_oLog.WriteLn("Nejednoznačný typ dokumentu.", false);
				GPduCommon.PripsatChybu(ref chybaMetadat, "Nejednoznačný typ dokumentu." + nazevTypu);
			}
			else
			{
				ixsTyp = dataset.SeznamTypuPisemnosti.Rows[0].ixs_typ;
			}
        }

        /// <summary>
        /// Rozebere způsob vyřízení v daném dokumentu
        /// </summary>
        /// <param name="nazevZpusobuVyrizeni">Název způsobu vyřízení v daném souboru</param>
        /// <returns>Identifikátor daného způsobu vyřízení, pokud všechno projde dle očekávání</returns>
        private GString RozebratZpusobVyrizeni(string nazevZpusobuVyrizeni)
		{
			GString ixsZpusobVyrizeni = GString.Null;

			this.m_oLog.WriteLn("ExistujeZpusobVyrizeni", false);
			// ExistujeZpusobVyrizeni writes the found identifier through the ref argument. Only
			// when it returns false is a new entry created, in the numbering range given by
			// SysParams.Constants.RozmezAutoCislOboruZpsVyr. Its identifier is then returned
			// instead.
			if(new GSslszvs().ExistujeZpusobVyrizeni(new GString(nazevZpusobuVyrizeni), ref ixsZpusobVyrizeni, false) == false)
			{
				this.m_oLog.WriteLn("Vytváření nového způsobu vyřízení.", false);
				ixsZpusobVyrizeni = new GSslszvs().ZalozitZpusobVyrizeni(new GInt16(SysParams.Constants.RozmezAutoCislOboruZpsVyr), new GString(nazevZpusobuVyrizeni), new GInt16(1), new GInt16(1), false);
			}
			return ixsZpusobVyrizeni;
        }

		private string GetSpisPl(Spis spis)
		{
			string ret = "";
			// Starts at the Trideni of the parent entity's VecnaSkupina and climbs. Each
			// tMaterskaEntitaVecneSkupiny item moves to its own VecnaSkupina's Trideni. The first
			// tSpisovyPlan ends the walk with its Identifikator, and a null Item ends it empty.
			tTrideniVecneSkupiny trideni = spis.EvidencniUdaje.Trideni.MaterskaEntita.VecnaSkupina.EvidencniUdaje.Trideni;
			do
			{
				if (trideni.Item != null)
				{
					if (trideni.Item is tSpisovyPlan)
					{
						ret = (trideni.Item as tSpisovyPlan).Identifikator.Value;
						trideni = null;
					}
					else if (trideni.Item is tMaterskaEntitaVecneSkupiny)
					{
						trideni = (trideni.Item as tMaterskaEntitaVecneSkupiny).VecnaSkupina.EvidencniUdaje.Trideni;
					}
				}
				else
				{
					trideni = null;
				}
			} while (trideni != null);

			// Example: a chain group A, then parent group B, then plan "P1" returns "P1". A chain
			// that ends in a null Item leaves ret empty and throws, naming the spis by its first
			// Identifikace value.
			if (string.IsNullOrEmpty(ret)) throw new GException(23100010, 23100008, spis.EvidencniUdaje.Identifikace[0].Value);
			return ret;
		}

        /// <summary>
        /// Same climb as the Spis overload, but it starts from MaterskeEntity of the Dokument and
        /// reports failure with its own error codes.
        /// </summary>
        private string GetSpisPl(Dokument dok)
        {
            string ret = "";
            tTrideniVecneSkupiny trideni = dok.EvidencniUdaje.Trideni.MaterskeEntity.VecnaSkupina.EvidencniUdaje.Trideni;
            do
            {
                if (trideni.Item != null)
                {
                    if (trideni.Item is tSpisovyPlan)
                    {
                        ret = (trideni.Item as tSpisovyPlan).Identifikator.Value;
                        trideni = null;
                    }
                    else if (trideni.Item is tMaterskaEntitaVecneSkupiny)
                    {
                        trideni = (trideni.Item as tMaterskaEntitaVecneSkupiny).VecnaSkupina.EvidencniUdaje.Trideni;
                    }
                }
                else
                {
                    trideni = null;
                }
            } while (trideni != null);

            if (string.IsNullOrEmpty(ret)) throw new GException(2950183, 29550131, dok.EvidencniUdaje.Identifikace[0].Value);
            return ret;
        }
        #endregion
    }
}
