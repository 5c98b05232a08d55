namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using Telvovio.ControlsLogic.Interface;

    /// <summary>
    /// Klientský reader nad entitou `Ginsusr`.
    /// </summary>
    [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    [DataSource(typeof(IGGinsusr), typeof(GGinsusrDataSet.SeznamDataTable), typeof(FilterGinsusr))]
    [Field("ixs_usr", IsKey = true)]
    [Field("lic")]
    [Field("aktivita")]
    [Field("arw")]
    [Field("dat_od")]
    [Field("dat_do")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("nazev", 31850004, 150)]
    [Field("zkratka", 31850003, 80)]
    [Field("poznamka", 31850038, 100)]
    [Field("ktg_usr")]
    [Field("dat_mpd")]
    [Field("typ_usr")]
    [Field("ixs_lpc")]
    [Field("ico")]
    [Filter("ixs_usr")]
    [Filter("lic")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("arw")]
    [Filter("poznamka")]
    [Filter("dat_od")]
    [Filter("dat_do")]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("zkratka")]
    [Filter("nazev")]
    [Filter("ktg_usr")]
    [Filter("dat_mpd")]
    [Filter("typ_usr")]
    [Filter("ixs_lpc")]
    [Filter("ico")]
    public class GReaderGinsusr : GDataReader, ELDENIAClientGenerator482
    {
        private IGGinsusr m_Reader;
        protected virtual IGGinsusr Reader { get => m_Reader ?? (m_Reader = (IGGinsusr)UserProcess.CreateObject(typeof(IGGinsusr))); set => m_Reader = value; }

        public Dto Data = new Dto();
        private GBaseFilter<GString> m_FilterIxsUsr = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterLic = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        private GBaseFilter<GInt16> m_FilterArw = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
        private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKtgUsr = new GBaseFilter<GInt16>();
        private GBaseFilter<GDateTime> m_FilterDatMpd = new GBaseFilter<GDateTime>();
        private GBaseFilter<GInt16> m_FilterTypUsr = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterIxsLpc = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

        #region Inicializace

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Klientský UserProcess</param>
        public GReaderGinsusr(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() => Data;

        #endregion

        #region Vlastnosti (properties)

        /// <summary>ixs_usr</summary>
        [Field(IsKey = true)]
        public GString IxsUsr => GString.Parse(Data.ixs_usr, 12, true); 
        /// <summary>lic</summary>
        [Field]
        public GString Lic => GString.Parse(Data.lic, 4, true); 
        /// <summary>aktivita/stav souhlasu</summary>
        [Field]
        public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true); 
        /// <summary>Provedl změnu na webu</summary>
        [Field]
        public GInt16 Arw => GInt16.Parse(Data.arw, true); 
        /// <summary>Datum vystavení</summary>
        [Field]
        public GDate DatOd => GDate.Parse(Data.dat_od, true); 
        /// <summary>Datum vypršení platnosti</summary>
        [Field]
        public GDate DatDo => GDate.Parse(Data.dat_do, true); 
        /// <summary>Datum poslední změny</summary>
        [Field]
        public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true); 
        /// <summary>Provedl změnu - uživatel</summary>
        [Field]
        public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true); 
        /// <summary>Název firmy/Jméno osoby</summary>
        [Field]
        public GString Nazev => GString.Parse(Data.nazev, 50, true); 
        /// <summary>Zkrácený název firmy - platné pouze pro právnické osoby</summary>
        [Field]
        public GString Zkratka => GString.Parse(Data.zkratka, 16, true); 
        /// <summary>Poznámka</summary>
        [Field]
        public GString Poznamka => GString.Parse(Data.poznamka, 254, true); 
        /// <summary>Kategorie zákazníka (význam u starých zákazníků)</summary>
        [Field]
        public GInt16 KtgUsr => GInt16.Parse(Data.ktg_usr, true); 
        /// <summary>Datum dotazu pro smůly na marketingová sdělení</summary>
        [Field]
        public GDateTime DatMpd => GDateTime.Parse(Data.dat_mpd, true); 
        /// <summary>Typ zákazníka</summary>
        [Field]
        public GInt16 TypUsr => GInt16.Parse(Data.typ_usr, true); 
        /// <summary>Kód klienta do platebního systému</summary>
        [Field]
        public GString IxsLpc => GString.Parse(Data.ixs_lpc, 12, true); 
        /// <summary>IČO člena</summary>
        [Field]
        public GString Ico => GString.Parse(Data.ico, 65535, true); 

        #endregion

        #region Smazani

        protected override void InternalClear() => Data = new Dto();

        #endregion

        #region Filtry

        /// <summary>ixs_usr</summary>
        [Filter(FilterColumn = "ixs_usr")]
        public GBaseFilter<GString> FilterIxsUsr { get => m_FilterIxsUsr; set => m_FilterIxsUsr = CheckNullFilter(value); }
        /// <summary>lic</summary>
        [Filter(FilterColumn = "lic")]
        public GBaseFilter<GString> FilterLic { get => m_FilterLic; set => m_FilterLic = CheckNullFilter(value); }
        /// <summary>aktivita/stav souhlasu</summary>
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = CheckNullFilter(value); }
        /// <summary>Provedl změnu na webu</summary>
        [Filter(FilterColumn = "arw")]
        public GBaseFilter<GInt16> FilterArw { get => m_FilterArw; set => m_FilterArw = CheckNullFilter(value); }
        /// <summary>Poznámka</summary>
        [Filter(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka { get => m_FilterPoznamka; set => m_FilterPoznamka = CheckNullFilter(value); }
        /// <summary>Datum vystavení</summary>
        [Filter(FilterColumn = "dat_od")]
        public GBaseFilter<GDate> FilterDatOd { get => m_FilterDatOd; set => m_FilterDatOd = CheckNullFilter(value); }
        /// <summary>Datum vypršení platnosti</summary>
        [Filter(FilterColumn = "dat_do")]
        public GBaseFilter<GDate> FilterDatDo { get => m_FilterDatDo; set => m_FilterDatDo = CheckNullFilter(value); }
        /// <summary>Datum poslední změny</summary>
        [Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena { get => m_FilterDatZmena; set => m_FilterDatZmena = CheckNullFilter(value); }
        /// <summary>Provedl změnu - uživatel</summary>
        [Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv { get => m_FilterZmenuProv; set => m_FilterZmenuProv = CheckNullFilter(value); }
        /// <summary>Zkrácený název firmy - platné pouze pro právnické osoby</summary>
        [Filter(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka { get => m_FilterZkratka; set => m_FilterZkratka = CheckNullFilter(value); }
        /// <summary>Název firmy/Jméno osoby</summary>
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev { get => m_FilterNazev; set => m_FilterNazev = CheckNullFilter(value); }
        /// <summary>Kategorie zákazníka (význam u starých zákazníků)</summary>
        [Filter(FilterColumn = "ktg_usr")]
        public GBaseFilter<GInt16> FilterKtgUsr { get => m_FilterKtgUsr; set => m_FilterKtgUsr = CheckNullFilter(value); }
        /// <summary>Datum dotazu pro smůly na marketingová sdělení</summary>
        [Filter(FilterColumn = "dat_mpd")]
        public GBaseFilter<GDateTime> FilterDatMpd { get => m_FilterDatMpd; set => m_FilterDatMpd = CheckNullFilter(value); }
        /// <summary>Typ zákazníka</summary>
        [Filter(FilterColumn = "typ_usr")]
        public GBaseFilter<GInt16> FilterTypUsr { get => m_FilterTypUsr; set => m_FilterTypUsr = CheckNullFilter(value); }
        /// <summary>Kód klienta do platebního systému</summary>
        [Filter(FilterColumn = "ixs_lpc")]
        public GBaseFilter<GString> FilterIxsLpc { get => m_FilterIxsLpc; set => m_FilterIxsLpc = CheckNullFilter(value); }
        /// <summary>IČO člena</summary>
        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco { get => m_FilterIco; set => m_FilterIco = CheckNullFilter(value); }
        protected virtual GFilter<FilterGinsusr>[] GetFilters() => new GFilter<FilterGinsusr>[] {
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.ixs_usr, FilterIxsUsr),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.lic, FilterLic),
          new GFilter<FilterGinsusr,GInt16> (FilterGinsusr.aktivita, FilterAktivita),
          new GFilter<FilterGinsusr,GInt16> (FilterGinsusr.arw, FilterArw),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.poznamka, FilterPoznamka),
          new GFilter<FilterGinsusr,GDate> (FilterGinsusr.dat_od, FilterDatOd),
          new GFilter<FilterGinsusr,GDate> (FilterGinsusr.dat_do, FilterDatDo),
          new GFilter<FilterGinsusr,GDateTime> (FilterGinsusr.dat_zmena, FilterDatZmena),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.zmenu_prov, FilterZmenuProv),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.zkratka, FilterZkratka),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.nazev, FilterNazev),
          new GFilter<FilterGinsusr,GInt16> (FilterGinsusr.ktg_usr, FilterKtgUsr),
          new GFilter<FilterGinsusr,GDateTime> (FilterGinsusr.dat_mpd, FilterDatMpd),
          new GFilter<FilterGinsusr,GInt16> (FilterGinsusr.typ_usr, FilterTypUsr),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.ixs_lpc, FilterIxsLpc),
          new GFilter<FilterGinsusr,GString> (FilterGinsusr.ico, FilterIco)
          };

        #endregion

        #region Cteni

        public override IGAppLogicDataRequest CreateRequest() =>
            new GAppLogicDataRequest<GFilter<FilterGinsusr>>() {
                Filters = GetFilters() };

        protected override DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

        public GGinsusrDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsusr>[] filters) =>
                ReadDbDataFiltered(GFilter<FilterGinsusr>.JoinFilters(GetFilters(), filters));

        protected virtual GGinsusrDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsusr>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<FilterGinsusr>>)c);

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsusr>> c) => new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());

        protected override void InternalSetData(DataRow row)
        {
            GGinsusrDataSet.SeznamRow rc = (GGinsusrDataSet.SeznamRow)row;
            Data.ixs_usr = rc.ixs_usr.Trimmed;
            Data.lic = rc.lic.Trimmed;
            Data.aktivita = rc.aktivita;
            Data.arw = rc.arw;
            Data.dat_od = rc.dat_od;
            Data.dat_do = rc.dat_do;
            Data.dat_zmena = rc.dat_zmena;
            Data.zmenu_prov = rc.zmenu_prov.Trimmed;
            Data.nazev = rc.nazev.Trimmed;
            Data.zkratka = rc.zkratka.Trimmed;
            Data.poznamka = rc.poznamka.Trimmed;
            Data.ktg_usr = rc.ktg_usr;
            Data.dat_mpd = rc.dat_mpd;
            Data.typ_usr = rc.typ_usr;
            Data.ixs_lpc = rc.ixs_lpc.Trimmed;
            Data.ico = rc.ico.Trimmed;
        }

        public void CopyFrom(GReaderGinsusr from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

        #endregion

        #region SetValidData

        public bool SetValidData(GString ixs_usr, GString lic, GInt16 aktivita, GInt16 arw, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GString nazev, GString zkratka, GString poznamka, GInt16 ktg_usr, GDateTime dat_mpd, GInt16 typ_usr, GString ixs_lpc, GString ico)
        {
            if (ixs_usr is null || ixs_usr.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_usr = ixs_usr; Data.lic = lic; Data.aktivita = aktivita; Data.arw = arw; Data.dat_od = dat_od; Data.dat_do = dat_do; Data.dat_zmena = dat_zmena; Data.zmenu_prov = zmenu_prov; Data.nazev = nazev; Data.zkratka = zkratka; Data.poznamka = poznamka; Data.ktg_usr = ktg_usr; Data.dat_mpd = dat_mpd; Data.typ_usr = typ_usr; Data.ixs_lpc = ixs_lpc; Data.ico = ico; m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_usr)
        {
            if (ixs_usr is null || ixs_usr.IsNull) { Clear(); return false; }
            if ((DataValid) && (ixs_usr.Equals(Data.ixs_usr))) return true;
            GGinsusrDataSet.SeznamDataTable t = ReadDbDataFiltered( new GFilter<FilterGinsusr> (FilterGinsusr.ixs_usr, ixs_usr) );
            return SetValidData(t);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o) => Verify((Dto)o);
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_usr);
            return Data;
        }

        #endregion

        /// <summary>
        /// DTO pro `Ginsusr`.
        /// </summary>
        public class Dto : IGDto
        {
            [GKey]
            public GString ixs_usr;
            public GString lic;
            public GInt16 aktivita;
            public GInt16 arw;
            public GDate dat_od;
            public GDate dat_do;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
            public GString nazev;
            public GString zkratka;
            public GString poznamka;
            public GInt16 ktg_usr;
            public GDateTime dat_mpd;
            public GInt16 typ_usr;
            public GString ixs_lpc;
            public GString ico;
        }
    }
}
