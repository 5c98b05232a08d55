using System.Collections.Generic;

using Telvovio.General;

using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Client-side facade over the bank e-billing application logic; every public method passes its
	/// arguments unchanged to the proxy created in the constructor and returns its result as is.
	/// </summary>
	public class GCbaSefLogic : GAppLogicClient
	{
        #region atributy

		private IGCbaSefLogic m_oAppLogic;

        #endregion

        #region Konstruktor

        public GCbaSefLogic(GUserProcess userProcess)
            : base(userProcess)
        {   
            // The proxy is created once per instance from the user process, so every call made
            // through this object shares that process's session.
            m_oAppLogic = (IGCbaSefLogic)this.UserProcess.CreateObject(typeof(IGCbaSefLogic));
        }

        #endregion

        #region AKTIVACE
 
        /// <summary>
        /// Načte detail aktivace
        /// </summary>
        public GEkosaebDataSet.EkosaebRow NactiDetailAktivace(GString idEb, GString skCi, GString buCi, GString ixp)
        {
            // Activations are keyed by the four values idEb, skCi, buCi and ixp, and the history
            // below takes the same four.
            return m_oAppLogic.NactiDetailAktivace(idEb, skCi, buCi, ixp);
        }

        /// <summary>
        /// Načte seznam aktivací
        /// </summary>
        public GEkosaebDataSet.EkosaebDataTable NactiSeznamAktivaci( params GFilter<FiltrEkosaeb>[] filtry)
        {
            // An empty filter array is passed through as it is; what it selects is decided by the
            // application logic.
            return m_oAppLogic.NactiSeznamAktivaci(filtry);
        }

        /// <summary>
        /// Načte historii aktivací
        /// </summary>
        public GEkohaebDataSet.EkohaebDataTable NactiSeznamHistoriiAktivaci(GString idEb, GString skCi, GString buCi, GString ixp)
        {
            return m_oAppLogic.NactiSeznamHistoriiAktivaci(idEb, skCi, buCi, ixp);
        }


        #endregion

        #region INIT

        /// <summary>
        /// Založí / upraví Initializace Ekosbeb
        /// </summary>
        public void ZalozUpravInitEkosbeb(GString skCi, GInt16 aktivita, GString url1, GString url2, GString url3, GString usr1, GString usr2, GString usr3,
            GString psw1, GString psw2, GString psw3, GString certId1, GString certId2, GString certId3, GInt16 maxZaznamu, GString logDir)

        {
            // The three URL, user, password and certificate slots are passed by position, so url1,
            // usr1, psw1 and certId1 must describe the same connection.
            m_oAppLogic.ZalozUpravInitEkosbeb(skCi, aktivita, url1, url2, url3, usr1, usr2, usr3, psw1, psw2, psw3, certId1, certId2, certId3, maxZaznamu, logDir);
        }

        /// <summary>
        /// Existuje banka?
        /// </summary>
        public bool ExistujeBanka(GString skCi)
        {
            return m_oAppLogic.ExistujeBanka(skCi);
        }

        /// <summary>
        /// Seznam povolených bank.
        /// </summary>
        public List<GString> PovoleneBanky()
        {
            return m_oAppLogic.PovoleneBanky();
        }

        /// <summary>
        /// Načte info o bance
        /// </summary>
        public GCbaInitDataSet.EkosbebDataTable NactiInitEkosbeb(GString skCi)
        {
            return m_oAppLogic.NactiInitEkosbeb(skCi);
        }
        #endregion

        #region INIT EKOSVYS - VYSTAVCI

        /// <summary>
        /// Vrací celkový počet vystavitelů v bance.
        /// </summary>
        public GInt16 PocetInitEkosvys(GString skCi)
        {
            return m_oAppLogic.PocetInitEkosvys(skCi);
        }

        /// <summary>
        /// Existuje vystavitel?
        /// </summary>
        public bool ExistujeInitEkosvys(GString skCi, GString idVystavce)
        {
            return m_oAppLogic.ExistujeInitEkosvys(skCi, idVystavce);
        }

        /// <summary>
        /// Smazat
        /// </summary>
        public void SmazatInitEkosvys(GString skCi, GString idVystavce)
        {
            m_oAppLogic.SmazatInitEkosvys(skCi, idVystavce);
        }

        /// <summary>
        /// Založí / upraví Initializace Ekosvys
        /// </summary>
        public void ZalozUpravInitEkosvys(GString skCi, GString idVystavce, GString verDav, GString verIsdoc)
        {
            m_oAppLogic.ZalozUpravInitEkosvys(skCi, idVystavce, verDav, verIsdoc);
        }

        /// <summary>
        /// Načte vystavce Ekosvys
        /// </summary>
        public GCbaInitDataSet.EkosvysDataTable NactiInitEkosvys(GString skCi, GString idVystavce)
        {
            return m_oAppLogic.NactiInitEkosvys(skCi, idVystavce);
        }

        #endregion

        #region DAVKY

        /// <summary>
        /// Generuje dávku dokladů. Vrací číslo nově založené dávky
        /// </summary>
        public GInt32 GenerujDavku(GString skCi, GString idVystavce, bool vsechynPredpisy, bool kumulovat, GDate datumOd, GDate datumDo, bool vkladatRC, bool vkladatDatNar,
            bool vkladatPocet, bool vkladatJmPrij, GString popis)
        {
            // Returns the number of the newly created batch, which is the cisDav key taken by the
            // header, detail and delete methods below.
            return m_oAppLogic.GenerujDavku(skCi, idVystavce, vsechynPredpisy, kumulovat, datumOd, datumDo, vkladatRC, vkladatDatNar, 
                                            vkladatPocet, vkladatJmPrij, popis);
        }

        /// <summary>
        /// Vrací info o hlavičce dávky
        /// </summary>
        public GEkospebDataSet.EkospebRow NactiDetailHlavickyDavky(GInt32 cisDav)
        {
            return m_oAppLogic.NactiDetailHlavickyDavky(cisDav);
        }

        /// <summary>
        /// Vrací seznam dávek pro výpis
        /// </summary>
        public GEkospebDataSet.EkospebDataTable NactiDavkaHlavicky(params GFilter<FiltrCBADavkaHlavicka>[] filtry)
        {
            return m_oAppLogic.NactiDavkaHlavicky(filtry);
        }

        /// <summary>
        /// Vrací seznam případů.
        /// </summary>        
        public GCbaPripady.PripadyDataTable Pripady(GString vs, GString skCi, GString buCi, GString ixp, bool logovatGdpr)
        {            
            // The logovatGdpr flag is passed on, so the caller decides whether this lookup of
            // personal cases is logged.
            return m_oAppLogic.Pripady(vs, skCi, buCi, ixp, logovatGdpr);
        }

        /// <summary>
        /// Nastaví EKOSZSB.ZPR
        /// </summary>
        public void NastavEkoszsbZpr(GInt32 cisZad, GString skCi, GInt16 sZpr)
        {
            m_oAppLogic.NastavEkoszsbZpr(cisZad, skCi, sZpr);
        }  
           
        /// <summary>
        /// Načte INIT EKODPEB
        /// </summary>
        public GEkodpebDataSet.EkodpebDataTable NactiEkodpeb(GInt32 cisDav, GString ixp)
        {
            return m_oAppLogic.NactiEkodpeb(cisDav, ixp);
        }

        /// <summary>
        /// Odstraní dávku z DB.
        /// </summary>
        public void OdstranEkospeb(GInt32 cisDav)
        {
            // Removes the batch identified by cisDav, the number returned by GenerujDavku.
            m_oAppLogic.OdstranEkospeb(cisDav);
        }        

        #endregion        

        #region Statické metody

        /// <summary>
        /// Překonvertování Ident na id -> odstranění úvodních 0
        /// </summary>
        /// <param name="id">hodnota identifikátoru</param>
        /// <returns>upravená hodnota identifikátoru</returns>
        public static GString trimID(GString id)
        {
            // Trims surrounding whitespace first, then leading zeros, so " 00120 " becomes "120";
            // an identifier made only of zeros becomes an empty string.
            return new GString(id.BaseValueTrimmed.TrimStart('0'));
        }
        #endregion

    }
}
