using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Client wrapper for SIPO utility payment batches; all methods forward to the proxy created
	/// from the user process.
	/// </summary>
	public class GSipo : GAppLogicClient
	{

        #region atributy

		private IGSipo m_oSipo;

        #endregion


        #region Konstruktor

        public GSipo(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oSipo = (IGSipo)this.UserProcess.CreateObject(typeof(IGSipo));
        }

        #endregion

        #region SIPO

        /// <summary>
        /// BUCDKPS při použití TELVOVIO platebního styku
        /// </summary>
        public GBucdkpsDataSet.BucdkpsDataTable SeznamBucdkps(GFilter<FilterBucdkps>[] filters)
        {
            // A null filters argument is forwarded as is; unlike other wrappers, these take an
            // array rather than params.
            return m_oSipo.SeznamBucdkps(filters);
        }

        /// <summary>
        /// Zpracování SIPO
        /// </summary>
        public void GenerujSIPO(GString cisOrg, GDate datOd, GDate datDo, GInt16 kodPoplSipo, bool rozlisitKodPopl,
                                 bool napojeniPoplatnici, bool kodPoplTypPhl, GInt32 typAlg)
        {
            m_oSipo.GenerujSIPO(cisOrg, datOd, datDo, kodPoplSipo, rozlisitKodPopl,
                                 napojeniPoplatnici, kodPoplTypPhl, typAlg);
        }

        /// <summary>
        /// BUCSKPS při použití TELVOVIO platebního styku
        /// </summary>
        public GBucskpsDataSet.BucskpsDataTable SeznamBucskps(GFilter<FilterBucskps>[] filters)
        {
           return m_oSipo.SeznamBucskps(filters);
        }

        /// <summary>
        /// Přiřazení kódu popl SIPO podle TYP_PHL
        /// </summary>
        public GInt16 KodPoplSipoTypPhl(GString typPhl, GInt16 rok)
        {
           return m_oSipo.KodPoplSipoTypPhl(typPhl, rok);
        }

        /// <summary>
        /// Seznam export BUCSKPS
        /// </summary>
        public GBucskpsDataSet.BucskpsDataTable SeznamDavek(GFilter<FilterBucskps>[] filters)
        {
            return m_oSipo.SeznamDavek(filters);
        }

        /// <summary>
        /// Schválení exportu BÚ SIPO
        /// </summary>
        public GInt32 SchvalDavkuSipo(GInt32 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            // The batch is identified by batch number, organisation, year and month together; the
            // same four are used to check approvability, read state and cancel.
            return m_oSipo.SchvalDavkuSipo( davka,  cisOrg,  rokObd,  mesicObd);
        }

        /// <summary>
        /// Jestli je možný schválit dávku
        /// </summary>
        public bool JeDavkaSchvalitelna(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            // Call before SchvalDavkuSipo to check whether approval may be offered.
            return m_oSipo.JeDavkaSchvalitelna( davka,  cisOrg,  rok,  mesic);
        }

        /// <summary>
        /// Vrací stav dávky
        /// </summary>
        public GInt16 StavDavky(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            return m_oSipo.StavDavky(davka, cisOrg, rok, mesic);
        }

        /// <summary>
        /// Typy pohledavek, které se mají zahrnout při výpočtu poplatků a penále. S napojením na pohledávky
        /// </summary>
        public DataTable TypyPohledavekVeVypoctech(GInt16 rok)
        {
            return m_oSipo.TypyPohledavekVeVypoctech(rok);
        }

        /// <summary>
        /// Vrací parametry EKO
        /// </summary>
        public GEkoParams GetEkoParams()
        {
            return m_oSipo.GetEkoParams();
        }

        /// <summary>
        /// Generování kompenzací 
        /// </summary>
        public void GenerujKompenzace(GInt16 davka, GInt16 rokObd, GString nks, GString ixpDen, GDate datUUP)
        {
            // Here the batch number is GInt16, while the approval methods take GInt32.
            m_oSipo.GenerujKompenzace(davka, rokObd, nks, ixpDen, datUUP);
        }

        /// <summary>
        /// Existuje otevřené obdobi BUC
        /// </summary>
        public bool OtevreneObdobiBUC(GInt16 rok, GString ico, GString ucs)
        {
            return m_oSipo.OtevreneObdobiBUC(rok, ico, ucs);
        }

        ///<summary>
        /// Zruší dávku odeslanou na SIPO.
        /// </summary>            
        public void ZrusDavku(GInt16 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            // Cancels a batch already sent to SIPO, identified by the same four keys used for
            // approval.
            m_oSipo.ZrusDavku(davka, cisOrg, rokObd, mesicObd);
        }

        /// <summary>
        /// Tabulka parametrů pro šifrování SIPO
        /// </summary>
        /// <returns></returns>
        public GBucsscpDataSet.BucsscpDataTable ParametryProSifrovaniSipo()
        {
            return m_oSipo.ParametryProSifrovaniSipo();
        }
        #endregion
    }
}
