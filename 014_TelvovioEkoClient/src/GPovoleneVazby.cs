using Telvovio.ControlsLogic.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Třída pro práci s možnostmi vazby účetního dokladu na doklady ostatních agend.
    /// </summary>
    public class GPovoleneVazby : IGPovoleneVazby
    {
        #region Deklarace a implementace členských proměnných
        /// <summary>
        /// Service used for every lookup; constructors create it, and LoadData recreates it if it
        /// is still null.
        /// </summary>
        private IGVazebniDoklady dok;
        private GString ixp;
        private GString ixp_hla;
        /// <summary>
        /// Agendas allowed for linking the current document to a primary document. These are filled
        /// from rows where the current agenda is on the secondary side.
        /// </summary>
        private List<GInt16> vazbaSebeNaPrimarniAgendu = new List<GInt16>();
        /// <summary>
        /// Agendas whose documents may be linked to the current one as secondary. These are filled
        /// from rows where the current agenda is on the primary side.
        /// </summary>
        private List<GInt16> vazbaSekundarniAgendyNaSebe = new List<GInt16>();
        /// <summary>
        /// Starts true but is always rewritten by LoadData, and forced to false when linking is not
        /// allowed at all.
        /// </summary>
        private bool lzePracovatSDokladem = true;
        private GInt16 priz_urIxpHla;
        private GInt16 priz_ur;
        private bool povolitAktivniPristupKCizimDokladum;
        /// <summary>
        /// IXS funkce účetních jednotek pro aktivný přístup k cizím dokladům.
        /// </summary>
        private GString ixs_fun_akt;
        /// <summary>
        /// Agenda ryze vazebního hlavního dokladu.
        /// </summary>
        private GString ixpHlaAgendaZkratka;
        /// <summary>
        /// Definice typu agendy ryze vazebního hlavního dokladu.
        /// </summary>
        private GInt16 ixpHlaAgenda;
        /// <summary>
        /// Zkratka agendy aktuálního dokladu.
        /// </summary>
        private GString vlastniAgendaZkratka;
        /// <summary>
        /// Povolení vazby.
        /// </summary>
        private GEPovoleniVazbyDokladu moznostVazby;
        /// <summary>
        /// EKO přízn. dd/ne.
        /// </summary>
        private bool priz_dd;
        /// <summary>
        /// Holds -1 when the service returns no value, so callers must treat -1 as "not set".
        /// </summary>
        private int priz_poro;
        /// <summary>
        /// Kategorie typu EKO dokladu.
        /// </summary>
        private GInt16 ktg_typ;
        /// <summary>
        /// Typ agendy účetního dokladu.
        /// </summary>
        private GInt16 vlastniAgenda;
        /// <summary>
        /// Flag označující že se jedná o ryze vazebního hlavního dokladu.
        /// </summary>
        private bool jeHlavniDoklad;
        private GInt16 drd;
        private GUserProcess up;

        /// <summary>Typ práce.</summary>
        private GERezimPraceSVazbami rezim = GERezimPraceSVazbami.Nenastaven;
        #endregion
        #region Konstruktory
        /// <summary>
        /// Konstruktor pro otevření editovaného nebo aktuálního dokladu.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="ekoParams"></param>
        /// <param name="ixp"></param>
        /// <param name="drd"></param>
        /// <param name="ktg_typ"></param>
        public GPovoleneVazby(GUserProcess userProcess, GEkoParams ekoParams, GString ixp, GInt16 drd, GInt16 ktg_typ, bool povolitAktivniPristupKCizimDokladum)
        {
            // All four constructors set the same fields in the same order, and LoadData runs last
            // because it reads ixp, drd, ktg_typ and povolitAktivniPristupKCizimDokladum.
            up = userProcess;
            this.povolitAktivniPristupKCizimDokladum = povolitAktivniPristupKCizimDokladum;
            this.ixp = ixp;
            this.drd = drd;
            this.ktg_typ = ktg_typ;
            dok = (IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady));
            LoadData(ekoParams.Rok, ekoParams.Ico);
        }
        /// <summary>
        /// Konstruktro pro otevření editovaného nebo aktuálního dokladu s vlastním určením režimu práce s vazbami.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="ekoParams"></param>
        /// <param name="ixp"></param>
        /// <param name="drd"></param>
        /// <param name="ktg_typ"></param>
        /// <param name="povolitAktivniPristupKCizimDokladum"></param>
        /// <param name="rezim"></param>
        public GPovoleneVazby(GUserProcess userProcess, GEkoParams ekoParams, GString ixp, GInt16 drd, GInt16 ktg_typ, bool povolitAktivniPristupKCizimDokladum, GERezimPraceSVazbami rezim)
        {
            this.rezim = rezim;
            up = userProcess;
            this.povolitAktivniPristupKCizimDokladum = povolitAktivniPristupKCizimDokladum;
            this.ixp = ixp;
            this.drd = drd;
            this.ktg_typ = ktg_typ;
            dok = (IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady));
            LoadData(ekoParams.Rok, ekoParams.Ico);
        }

        /// <summary>
        /// Konstruktor pro otevření dokladu z vazebního seznamu.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="rok"></param>
        /// <param name="ico"></param>
        /// <param name="ixp"></param>
        /// <param name="drd"></param>
        /// <param name="ktg_typ"></param>
        /// <param name="povolitAktivniPristupKCizimDokladum"></param>
        /// <param name="rezim"></param>
        public GPovoleneVazby(GUserProcess userProcess, GInt16 rok, GString ico, GString ixp, GInt16 drd, GInt16 ktg_typ, bool povolitAktivniPristupKCizimDokladum, GERezimPraceSVazbami rezim)
        {
            this.rezim = rezim;
            up = userProcess;
            this.povolitAktivniPristupKCizimDokladum = povolitAktivniPristupKCizimDokladum;
            this.ixp = ixp;
            this.drd = drd;
            this.ktg_typ = ktg_typ;
            dok = (IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady));
            LoadData(rok, ico);
        }

        /// <summary>
        /// Konstruktor pro otevření dokladu z vazebního seznamu.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="ixp"></param>
        /// <param name="drd"></param>
        /// <param name="ktg_typ"></param>
        /// <param name="povolitAktivniPristupKCizimDokladum"></param>
        /// <param name="rezim"></param>
        public GPovoleneVazby(GUserProcess userProcess, GString ixp, GInt16 drd, GInt16 ktg_typ, bool povolitAktivniPristupKCizimDokladum, GERezimPraceSVazbami rezim)
        {
            this.rezim = rezim;
            up = userProcess;
            this.povolitAktivniPristupKCizimDokladum = povolitAktivniPristupKCizimDokladum;
            this.ixp = ixp;
            this.drd = drd;
            this.ktg_typ = ktg_typ;
            dok = (IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady));
            // The year and ICO come from the user process's current EkoParams rather than from
            // arguments.
            LoadData(userProcess.EkoParams.Rok, userProcess.EkoParams.Ico);
        }
        /// <summary>
        /// Načte data.
        /// </summary>
        /// <param name="rok"></param>
        /// <param name="ico"></param>
        /// <exception cref="GException"></exception>
        /// <exception cref="GInternalException"></exception>
        /// <exception cref="GSqlException"></exception>
        private void LoadData(GInt16 rok, GString ico)
        {
            if (dok == null)
                dok = (IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady));
            // The agenda must be known before reading the link table, because both the query and
            // the row matching below use it.
            vlastniAgenda = dok.GetAgenduDokladu(ixp, out vlastniAgendaZkratka);
            DataTable _ekcprtable = dok.GetEkocoprTable(vlastniAgenda, drd);

            // The lists are cleared so a repeated load does not keep entries from an earlier one.
            vazbaSebeNaPrimarniAgendu.Clear();
            vazbaSekundarniAgendyNaSebe.Clear();

            // A row counts only if either of its link flags equals 10. If a row has the current
            // agenda on both sides, its agenda goes into both lists. Duplicates are kept here and
            // removed only in GPovoleneAgendyProVazbyBezRozliseni.
            foreach (DataRow _row in _ekcprtable.Rows)
            {
                if (GInt16.Parse(_row["typ_ag_pri"]) == vlastniAgenda)
                {
                    if (GInt16.Parse(_row["priz_vaz_pri"]) == 10 || GInt16.Parse(_row["priz_vaz_sek"]) == 10)
                    {
                        vazbaSekundarniAgendyNaSebe.Add(GInt16.Parse(_row["typ_ag_sek"]));
                    }
                }

                if (GInt16.Parse(_row["typ_ag_sek"]) == vlastniAgenda)
                {
                    if (GInt16.Parse(_row["priz_vaz_pri"]) == 10 || GInt16.Parse(_row["priz_vaz_sek"]) == 10)
                    {
                        vazbaSebeNaPrimarniAgendu.Add(GInt16.Parse(_row["typ_ag_pri"]));
                    }
                }
            }
            ixs_fun_akt = dok.GetIxsFunAktDokladu(ixp);
            // The user may work with the document when its active-function code matches the
            // session's, or when access to other units' documents was granted explicitly.
            if ((ixs_fun_akt == up.SessionInfo.IxsFun || povolitAktivniPristupKCizimDokladum) == true)
            {
                lzePracovatSDokladem = true;
            }
            else
            {
                lzePracovatSDokladem = false;
            }
            // zjisteni prizn. ridiciho doklad - Ryze vazeny hlavni doklad
            string ixp_hla_td = "";
            bool jeHlavniDokladTd = dok.JeHlavnimDokladem(ixp, out ixp_hla_td);
            jeHlavniDoklad = jeHlavniDokladTd;
            this.ixp_hla = ixp_hla_td;
            var readerekocdrd = new GReaderEkocdrd(up);
            readerekocdrd.SetValidData(this.drd);
            this.priz_ur = readerekocdrd.PrizUr;
            // When there is no main document, the related fields are set to -1 and an empty
            // abbreviation, so callers can test for -1.
            if (ixp_hla.IsNullOrEmpty == false)
            {
                this.ixpHlaAgenda = dok.GetAgenduDokladu(ixp_hla, out ixpHlaAgendaZkratka);
                // If the document is its own main document, its own priz_ur is reused and no
                // second lookup is made.
                if (ixp_hla == this.ixp)
                {
                    this.priz_urIxpHla = this.priz_ur;
                }
                else
                {
                    this.priz_urIxpHla = dok.GetPrizUrDokladuWFLspid(this.ixp_hla);
                }
            }
            else
            {
                this.ixpHlaAgenda = -1;
                this.ixpHlaAgendaZkratka = "";
                this.priz_urIxpHla = -1;
            }

            GInt32 _priz_poro;
            _priz_poro = dok.GetPrizPoro(rok, ico);
            // A null reference and a GInt32 null are both mapped to -1.
            if (_priz_poro == null || _priz_poro.IsNull)
            {
                priz_poro = -1;
            }
            else
            {
                priz_poro = _priz_poro.Value;
            }
            GInt16 t_priz_vaz;
            GInt16 t_priz_vaz_dd;
            dok.GetInformaceMoznostiVazby(ktg_typ, out t_priz_vaz, out t_priz_vaz_dd);
            // A value of 0 means no link is allowed. The method then returns early, overriding the
            // access rule above and leaving priz_dd at its previous value. Any value other than 0,
            // 10 or 20 leaves moznostVazby unchanged.
            if (t_priz_vaz == 0)
            {
                moznostVazby = GEPovoleniVazbyDokladu.nelze;
                lzePracovatSDokladem = false;
                return;
            }
            else if (t_priz_vaz == 10)
            {
                moznostVazby = GEPovoleniVazbyDokladu.nepovinne;
            }
            else if (t_priz_vaz == 20)
            {
                moznostVazby = GEPovoleniVazbyDokladu.povinne;
            }
            // Only 0 and 10 are mapped; any other value keeps the previous priz_dd.
            if (t_priz_vaz_dd == 0)
            {
                priz_dd = false;
            }
            else if (t_priz_vaz_dd == 10)
            {
                priz_dd = true;
            }
        }

        #endregion

        #region Interface IGPovoleneVazby

        /// <summary>
        /// Vrací režim práce s vazbami.
        /// </summary>
        public GERezimPraceSVazbami Rezim
        {
            get { return rezim; }
        }

        /// <summary>
        /// Rozlišovací znak účetního dokladu ryze vazebního dokladu.
        /// </summary>
        public GInt16 Priz_urIxpHla
        {
            get { return this.priz_urIxpHla; }
            set { this.priz_urIxpHla = value; }
        }
        /// <summary>
        /// Rozlišovací znak účetního dokladu.
        /// </summary>
        public GInt16 Priz_ur
        {
            get { return this.priz_ur; }
            set { this.priz_ur = value; }
        }

        public GString IxpHlaAgendaZkratka
        {
            get
            {
                return this.ixpHlaAgendaZkratka;
            }
            set
            {
                this.ixpHlaAgendaZkratka = value;
            }
        }
        /// <summary>
        /// Agenda účetního dokladu do které dostačí navázat vazbu.
        /// </summary>
        public GInt16 IxpHlaAgenda
        {
            get
            {
                return this.ixpHlaAgenda;
            }
            set
            {
                this.ixpHlaAgenda = value;
            }
        }
        /// <summary>
        /// Vrací ryze vazebního účetního dokladu, do kterého je aktuální doklad povinně vazán.
        /// </summary>
        public GString Ixp_hla
        {
            get { return this.ixp_hla; }
            set { this.ixp_hla = value; }
        }
        /// <summary>
        /// Vrací povolené agendy pro vazby bez rozlišení příznaků.
        /// </summary>
        public List<GInt16> GPovoleneAgendyProVazbyBezRozliseni
        {
            get
            {
                // Merges both directions, drops the gaEKO agenda and duplicates, and keeps
                // first-seen order, so the primary-direction agendas come first.
                List<GInt16> _seznam = new List<GInt16> { };
                foreach (GInt16 _agenda in this.vazbaSebeNaPrimarniAgendu)
                {
                    if (_agenda != (short)GEAgenda.EKO && _seznam.Contains(_agenda) == false)
                    {
                        _seznam.Add(_agenda);
                    }
                }
                foreach (GInt16 _agenda in this.vazbaSekundarniAgendyNaSebe)
                {
                    if (_agenda != (short)GEAgenda.EKO && _seznam.Contains(_agenda) == false)
                    {
                        _seznam.Add(_agenda);
                    }
                }
                return _seznam;
            }
        }
        /// <summary>
        /// Vrací zkratku agendy aktuálního dokladu.
        /// </summary>
        public GString VlastniAgendaZkratka
        {
            get
            {
                return this.vlastniAgendaZkratka;
            }
        }
        /// <summary>
        /// Vrací zda je možné s aktuálním dokladem pracovat.
        /// </summary>
        public bool LzePracovatSDokladem
        {
            get { return this.lzePracovatSDokladem; }
        }

        public GEPovoleniVazbyDokladu MoznostVazby
        {
            get { return moznostVazby; }
        }
        /// <summary>
        /// Vrací zda je definované datum dokladu.
        /// </summary>
        public bool Priz_dd
        {
            get { return this.priz_dd; }
        }
        /// <summary>
        /// Vrací pořadové číslo příznaku účetního dokladu.
        /// </summary>
        public int Priz_poro
        {
            get { return this.priz_poro; }
            set { this.priz_poro = value; }
        }

        /// <summary>
        /// Kategorie typu EKO dokladu.
        /// </summary>
        public GInt16 Ktg_typ
        {
            get { return ktg_typ; }
        }

        /// <summary>
        /// Kód vazebního účetního dokladu WFL.
        /// </summary>
        public GString Ixp
        {
            get { return ixp; }
        }

        /// <summary>
        /// Vrací true pracujeli s lazebním hlavním dokladem.
        /// </summary>
        public bool JeHlavniDoklad
        {
            get { return jeHlavniDoklad; }
        }

        /// <summary>
        /// Typ agendy účetního dokladu.
        /// </summary>
        public GInt16 VlastniAgenda
        {
            get { return vlastniAgenda; }
        }

        public GInt16 Drd
        {
            get { return drd; }
            set { drd = value; }
        }

        #endregion

        #region Metody
        /// <summary>
        /// Metoda zjistí, zda je možné vytvoření vazby s aktuálním dokladem.
        /// </summary>
        /// <returns>True, pokud je lze vytvořit.</returns>
        public Tuple<bool, string> CanCreate(bool povolitVazbuDanovyDokladNaPrim)
        {
            //kontrola parametru
            if (GUserProcess.Current.Configuration.GetDatabaseParameter("uct_rad_vaznova", false) == false)
            {
                return new Tuple<bool, string>(false, GResources.GetResourceText(30250111));
            }
            // Category 1001 skips the allowed-agenda checks when the caller permits linking to a
            // primary document.
            if (!((ktg_typ == 1001) && povolitVazbuDanovyDokladNaPrim)) //dokud se nebude implementovat mozne typy vazby pro konkretni typ dokladu
            {
                // && binds tighter than ||. Creation is refused when linking is not allowed and
                // eko_rad_linkktg is on, or when both agenda lists are empty.
                if (((this.MoznostVazby == GEPovoleniVazbyDokladu.nelze) &&
                    GUserProcess.Current.Configuration.GetDatabaseParameter("eko_rad_linkktg", false)) ||
                    this.GetPovoleneAgendyProNavazaniSekundarnihoDokladuNaSebe().Count == 0 &&
                    this.GetPovoleneAgendyProVazbuSebeNaPrimarniDoklad().Count == 0)
                {
                    return new Tuple<bool, string>(false, GResources.GetResourceText(30250110));
                }
            }
            return new Tuple<bool, string>(true, "");
        }
        /// <summary>
        /// Removal is allowed unless one of these applies: uct_rad_vazdele is off; the agenda check
        /// fails, in which case the message is empty; or the link is required. Category 1001 with
        /// eko_rad_linkktg on skips the "required" check.
        /// </summary>
        public Tuple<bool, string> CanRemove()
        {
            var mozno_vazby = GUserProcess.Current.Configuration.GetDatabaseParameter("uct_rad_vazdele", false);
            if (mozno_vazby == false)
            {
                return new Tuple<bool, string>(false, GResources.GetResourceText(30250111));
            }
            if ((this.MoznostVazby == GEPovoleniVazbyDokladu.nelze &&
               GUserProcess.Current.Configuration.GetDatabaseParameter("eko_rad_linkktg", false)) ||
               this.GetPovoleneAgendyProNavazaniSekundarnihoDokladuNaSebe().Count == 0 &&
               this.GetPovoleneAgendyProVazbuSebeNaPrimarniDoklad().Count == 0)
            {
                return new Tuple<bool, string>(false, "");
            }
            else if (((ktg_typ == 1001 && GUserProcess.Current.Configuration.GetDatabaseParameter("eko_rad_linkktg", false)) && mozno_vazby))
            {
                return new Tuple<bool, string>(true, "");
            }
            else if (this.MoznostVazby == GEPovoleniVazbyDokladu.povinne)
            {
                return new Tuple<bool, string>(false, GResources.GetResourceText(30250113));
            }
            return new Tuple<bool, string>(true, "");
        }
        /// <summary>
        /// Vrací povolené agendy pro vytvoření vazby směrem od aktuálního dokladu (sebe) na primární doklad.
        /// </summary>
        /// <returns>Seznam definic agend pro vazbu sebe na primární doklad.</returns>
        public List<GInt16> GetPovoleneAgendyProVazbuSebeNaPrimarniDoklad()
        {
            // Returns the internal list itself and not a copy, so a caller that changes it also
            // changes what CanCreate and CanRemove see.
            return vazbaSebeNaPrimarniAgendu;
        }
        /// <summary>
        /// Vrací povolené agendy pro vytvoření vazby směrem od aktuálního dokladu (sebe) na sekundární doklad.
        /// </summary>
        /// <returns>Seznam definic agend pro vazbu sebe na sekundární doklad.</returns>
        public List<GInt16> GetPovoleneAgendyProNavazaniSekundarnihoDokladuNaSebe()
        {
            return vazbaSekundarniAgendyNaSebe;
        }

        /// <summary>
        /// Vrací povolené agendy pro vytvoření vazby směrem od aktuálního dokladu (sebe) na primární doklad.
        /// </summary>
        /// <returns>Seznam agend pro vazbu sebe na primární doklad.</returns>
        public List<GTypAgendyInfoDO> GetSeznamAgendProVazbuSebeNaPrimarniDoklad()
        {
            return dok.GetNazvyAgend(vazbaSebeNaPrimarniAgendu);
        }
        /// <summary>
        /// Vrací povolené agendy pro vytvoření vazby směrem od aktuálního dokladu (sebe) na sekundární doklad.
        /// </summary>
        /// <returns>Seznam agend pro vazbu sebe na sekundární doklad.</returns>
        public List<GTypAgendyInfoDO> GetSeznamAgendProNavazaniSekundarnihoDokladuNaSebe()
        {
            return dok.GetNazvyAgend(vazbaSekundarniAgendyNaSebe);
        }
        #endregion
    }
}
