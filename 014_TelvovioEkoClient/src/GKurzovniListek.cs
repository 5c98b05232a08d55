/*
 * Wraps an application-logic object obtained from the user process so that the client can work
 * with one loaded rate list identifier at a time. Each Nacti* method asks that object for a list
 * identifier and keeps the result in m_gsIxpKur. The rate and conversion methods pass that stored
 * identifier back to the same object with their currency codes and amounts. A Nacti* call
 * therefore has to come before the Kurz* and PrevodZ* methods, which otherwise throw
 * GEkoClientException.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;

namespace Telvovio.Eko.Client
{
    public class GKurzovniListek : GAppLogicClient
    {
        /// <summary>
        /// Created once in the constructor through UserProcess.CreateObject; every lookup and
        /// conversion in this class delegates to it.
        /// </summary>
        IGKurzovniListek m_oAppLogic;


        /// <summary>
        /// Null until a Nacti* method runs; each later Nacti* call replaces it, so all subsequent
        /// rate calls use the most recently loaded list.
        /// </summary>
        GString m_gsIxpKur;
        public GString IxsKur
        {
            // Returns a clone, so a caller that changes the returned value does not change the
            // list this client uses.
            get { return (GString)Clone(m_gsIxpKur); }
            set
            {
                // Copies only DbValue into the object already held rather than replacing the
                // reference, so a list must have been loaded first for m_gsIxpKur to be non-null.
                m_gsIxpKur.DbValue = value.DbValue;
            }
        }

        public GKurzovniListek(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGKurzovniListek)UserProcess.CreateObject(typeof(IGKurzovniListek));
        }

        /// <summary>
        /// Načítání nejlepšího kurzovního lístku na datum transakce
        /// </summary>
        public GString NactiKurzovniListek(GString ico, System.DateTime transactionTime)
        {
            m_gsIxpKur = m_oAppLogic.NajdiNejlepsiKurzovniListek(ico, transactionTime);
            return m_gsIxpKur;
        }

        /// <summary>
        /// Načtení ročního kurzovního lístku.
        /// </summary>
        public GString NactiRocniKurzovniListek(GInt16 rok, GString ico)
        {
            m_gsIxpKur = m_oAppLogic.NajdiRocniKurzovniListek(rok, ico);
            return m_gsIxpKur;
        }

        public GString NactiAktualniKurzovniListek(GDateTime transactionTime)
        {
            m_gsIxpKur = m_oAppLogic.NajdiAktualniKurzovniListek(transactionTime);
            return m_gsIxpKur;
        }
        /// <summary>
        /// Same lookup as the overload above, but the search flag is passed through unchanged and
        /// the date of the list that was found comes back through the out parameter.
        /// </summary>
        public GString NactiAktualniKurzovniListek(GDateTime datumTransakce, bool hledaniNejblizsihoListku, out GDate datumKurzovnihoListku)
        {
            m_gsIxpKur = m_oAppLogic.NajdiAktualniKurzovniListek(datumTransakce, hledaniNejblizsihoListku, out datumKurzovnihoListku);
            return m_gsIxpKur; 
        }
 
        /// <summary>
        /// Kurz z české měny do měny doMeny zadané nýbo nejlepší
        /// </summary>
        public decimal KurzZCzkDoMeny(GInt16 doMeny)
        {
            // Throws before the app-logic call if no Nacti* method has stored a list yet.
            TestNacteniKurzovnihoListku();
            return m_oAppLogic.KurzZCzkDoMeny(m_gsIxpKur, doMeny);
        }

        /// <summary>
        /// Kurz z zadané nýbo nejlepší měny do české měny
        /// </summary>
        public decimal KurzZMenyDoCzk(GInt16 currency)
        {
            TestNacteniKurzovnihoListku();

            return m_oAppLogic.KurzZMenyDoCzk(m_gsIxpKur, currency);
        }

        /// <summary>
        /// Kurz mezi zadanými nebo nejlepšími měnami
        /// </summary>
        public decimal KurzMeziMenami(GInt16 zMeny, GInt16 doMeny)
        {
            TestNacteniKurzovnihoListku();
            return m_oAppLogic.KurzMeziMenami(m_gsIxpKur, zMeny, doMeny);
        }

        public decimal PrevodZMenyNaCzk(decimal castka,GInt16 zMeny)
        {
            TestNacteniKurzovnihoListku();

            return m_oAppLogic.PrevodZMenyNaCzk(m_gsIxpKur, castka, zMeny);
        }

        public decimal PrevodZCzkDoMeny(decimal castka,GInt16 doMeny)
        {
            TestNacteniKurzovnihoListku();

            return m_oAppLogic.PrevodZCzkDoMeny(m_gsIxpKur, castka, doMeny);
        }

        public decimal Prevod(decimal castka,GInt16 zMeny,GInt16 doMeny)
        {
            return m_oAppLogic.Prevod(m_gsIxpKur, castka, zMeny, doMeny);
        }

        /// <summary>
        /// Guard shared by the Kurz* and PrevodZ* methods; the two enum values identify the "list
        /// not loaded" error to the caller.
        /// </summary>
        void TestNacteniKurzovnihoListku()
        {
            if (m_gsIxpKur == null)
            {
                throw new GEkoClientException((int)ErrorName.EKO_KurzovnListek, (int)ErrorSubName.EKO_KurzovnListek__KurzovniListekNotLoaded);
            }
        }
    }
}
