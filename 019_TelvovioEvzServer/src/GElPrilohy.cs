using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
    public class GElPrilohy : GEvzServer, IGElPrilohy, ELDENIAServerGenerator482
    {
        bool m_bOnlyLast = true;
        GString m_oIdDokumentu;
        MemoryStream m_oData;
        Boolean m_bPhysicalyRemove;

        #region ALGOR services

        #region ZalozEP

        /// <summary>
        /// Přidá elektronickou přílohu k dokladu. 
        /// </summary>
        /// <param name="idDokladu">Identifikátor dokladu ke kterému se přílohy přidávají</param>
        /// <param name="typDokumentu">Typ elektronického dokumentu (0 - sken, 20 - elektronická příloha ve formátu docx)</param>
        /// <param name="titulek">Titulek dokumentu</param>
        /// <param name="soubor">Soubor ve formě bytového pole</param>
        /// <param name="id_souboru">IX datového souboru s přílohou(jpg nebo docx)</param>
        /// <returns>IX datového souboru s přílohou(jpg nebo docx)</returns>
        public GString Trans_Commit_ZalozEP(GString idDokladu, GString typDokumentu, GString titulek, GString popis, GString jmenoSouboru, Byte[] soubor, ref GString id_souboru)
        {
            m_oIdDokumentu = idDokladu;
            
            try
            {
                VyjimkaIfNullOrEmpty(typDokumentu, "ElektronickePrilohy - TypDokumentu");
                VyjimkaIfNullOrEmpty(titulek, "ElektronickePrilohy - Titulek");
                VyjimkaIfNullOrEmpty(jmenoSouboru, "ElektronickePrilohy - JmenoSouboru");
                if (typDokumentu == "0" || typDokumentu == "20")
                {
                    // kontrola zda je soubor povolenho typu
                    string pripona = Path.GetExtension(jmenoSouboru);
                    KontrolaTypuSouboru(pripona);
                }

                m_oData = new MemoryStream(soubor);

                GString vysledek;
                if (typDokumentu == "0")
                {                    
                    vysledek = PridejElektronickyObraz(popis, titulek, jmenoSouboru);                    
                }
                else if (typDokumentu == "20")
                {
                    vysledek = PridejElektronickouPrilohu(typDokumentu, titulek, popis, jmenoSouboru);
                }
                else
                {
                    throw new GException(26600004, 26600003, new object[] { typDokumentu });
                }                

                return vysledek;
            }
            catch (System.Exception e)
            {
                throw new GException(26600005, 26600004, e, new object[] { typDokumentu, jmenoSouboru });
            }
        }

        private GString PridejElektronickyObraz(GString popis, GString titulek, GString jmenoSouboru)
        {
            Boolean bFirstParray;
            GWflElObraz l_oObraz = new GWflElObraz();
            GString l_sId =l_oObraz.VlozeniElektronickehoObrazu(m_oIdDokumentu, titulek, popis, jmenoSouboru, m_oData, 0, "", false, true, out bFirstParray, true);
            return l_sId;
        }


        private GString PridejElektronickouPrilohu(GString typDokumentu, GString titulek, GString popis, GString jmenoSouboru)
        {
            GInt16 l_iIxp = new GInt16();
            GWflspri l_oPriloha = new GWflspri();
            Int16 l_iPriloha = (Int16)l_oPriloha.NovaPriloha(m_oIdDokumentu, jmenoSouboru, titulek,1, true, false);
            l_iIxp.Value = l_iPriloha;

            GString l_sId;
            l_sId = l_oPriloha.VlozeniElektronickePrilohy(m_oIdDokumentu, l_iIxp, titulek, popis, jmenoSouboru, m_oData, 0, true, 0, true);
            return l_sId;
        }

        #endregion ZalozEP

        #region SmazatEP

        /// <summary>
        /// Smaže elektronickou přílohu či elektronický obraz k dokladu
        /// </summary>
        /// <param name="idDokladu">Identifikátor dokladu ke kterému se přílohy přidávají</param>
        /// <param name="typDokumentu">Typ elektronického dokumentu (0 - sken, 20 - elektronická příloha ve formátu docx)</param>
        /// <param name="idSouboru">IX datového souboru s přílohou(jpg nebo docx)</param>
        /// <returns>IX datového souboru s přílohou(jpg nebo docx)</returns>
        public GString Trans_Commit_SmazatEP(GString idDokladu, GString typDokumentu, GString idSouboru)
        {
            // zjistit, zda se maji soubory fyzicky smazat
            m_bPhysicalyRemove = Configuration.GetParameter("Dms-erasing-files", false);

            try
            {
                // vlastni smazani
                GString l_sResult;
                GWflElObraz l_oObraz = new GWflElObraz();
                GFileIXBGorDatasetDataSet l_oIXBDataSet;
                if (typDokumentu == "0")
                {
                    l_oIXBDataSet = l_oObraz.SeznamVerziElObrazu(idDokladu, GELEConst.GetIXBSetEnum.KOMPLET);
                }
                else if (typDokumentu == "20")
                {
                    GWflspri l_oPrilohy = new GWflspri();
                    l_oIXBDataSet = l_oPrilohy.SeznamVerziElPrilohy(idSouboru, GELEConst.GetIXBSetEnum.KOMPLET);
                }
                else
                {
                    throw new GException(26600010, 26600003, new object[] { typDokumentu });
                } 
                GWflEle l_oEle = new GWflEle();
               
                GFileIXBGorDatasetDataSet.WFL_IXBDataTable l_IXbTbl = l_oIXBDataSet.WFL_IXB;
                Int32 l_iMaxScan = 0;
                if (m_bOnlyLast)
                {
                    l_iMaxScan = Math.Min(1, l_IXbTbl.Rows.Count);
                }
                else
                {
                    l_iMaxScan = l_IXbTbl.Rows.Count;
                }

                if (l_iMaxScan == 0)
                {
                    throw new GException(26600011, 26600009, new object[] { idDokladu, idSouboru });
                }
                
                String l_sIxb = String.Empty;
                for (Int32 i = 1; i <= l_iMaxScan; i++)
                {
                    l_sIxb = l_IXbTbl.Rows[l_iMaxScan - i]["ixb"].ToString();
                    l_oEle.SmazPosledniVerziEDokumentu(idDokladu, l_sIxb, m_bPhysicalyRemove);
                }
                if (typDokumentu=="0")
                {
                    l_oObraz.OznacZeNemaElObrazAElPodpis(idDokladu);
                }

                l_sResult = idSouboru;
                return l_sResult;
                
            }
            catch (System.Exception e)
            {
                throw new GException(26600012, 26600010, e);
            }

        }

        #endregion SmazatEP
        #region privátní metody
        #region kontroly

        private void KontrolaTypuSouboru(string pripona)
        {
            pripona = pripona.Replace(".", "").ToLower().Trim();
            string povolenyTyp = ServerContext.GetConfiguration().GetDatabaseParameter("gin_ele_typsoub", "").Trim().ToLower();
            if (!povolenyTyp.Equals("") && !pripona.Equals("") && povolenyTyp.IndexOf(pripona) == -1)
            {
                throw new GException(26600006, 26600005, new object[] { pripona });
            }
        }

        private void VyjimkaIfNullOrEmpty(GDbType hodnota, string xmlNazev)
        {
            if (hodnota.IsNull)
            {
                throw new GArgumentNullException(26600002, 26600002, new object[] { xmlNazev });
            }
            if (hodnota is GString && ((GString)hodnota).IsNullOrEmpty)
            {
                throw new GException(26600003, 26600002, new object[] { xmlNazev });
            }
        }

        #endregion kontroly
        #endregion

        #endregion

        #region Service entry points

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GString IGElPrilohy.ZalozEP(GString idDokladu, GString typDokumentu, GString titulek, GString popis, GString jmenoSouboru, Byte[] soubor, ref GString id_souboru)
        {
            return ZalozEP(idDokladu, typDokumentu, titulek, popis, jmenoSouboru, soubor, ref id_souboru, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GString ZalozEP(GString idDokladu, GString typDokumentu, GString titulek, GString popis, GString jmenoSouboru, Byte[] soubor, ref GString id_souboru, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GString l_sResult = Trans_Commit_ZalozEP(idDokladu, typDokumentu, titulek, popis, jmenoSouboru, soubor, ref id_souboru);

                if (newTransaction)
                {
                    Commit();
                }

                return l_sResult;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GString IGElPrilohy.SmazatEP(GString idDokladu, GString typDokumentu, GString idSouboru)
        {
            return SmazatEP(idDokladu, typDokumentu, idSouboru, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GString SmazatEP(GString idDokladu, GString typDokumentu, GString idSouboru, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GString l_sResult = Trans_Commit_SmazatEP(idDokladu, typDokumentu, idSouboru);

                if (newTransaction)
                {
                    Commit();
                }

                return l_sResult;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion Service entry points
    }
}
