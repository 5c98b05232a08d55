#pragma warning disable 1591
namespace Telvovio.ControlsLogic.Client
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using System.Data;
    using Telvovio.ControlsLogic.Interface;
    using System.CodeDom.Compiler;

    [DataSource(typeof(IGSslstss), typeof(GSslstssDataSet.SeznamDataTable), typeof(FilterSslstss))]

    [FieldAttribute("ixs_tss", IsKey = true)]
    [FieldAttribute("sslden")]
    [FieldAttribute("ixs_typ")]
    [FieldAttribute("st_utaj_id")]
    [FieldAttribute("zkratka")]
    [FieldAttribute("nazev", 31850265, 100)]
    [FieldAttribute("poznamka")]
    [FieldAttribute("priz_vycet_typu")]
    [FieldAttribute("format_cj")]
    [FieldAttribute("typ_stys")]
    [FieldAttribute("dat_od")]
    [FieldAttribute("dat_do")]
    [FieldAttribute("aktivita")]
    [FieldAttribute("dat_zmena")]
    [FieldAttribute("zmenu_prov")]
    [FilterAttribute("ixs_tss")]
    [FilterAttribute("sslden")]
    [FilterAttribute("ixs_typ")]
    [FilterAttribute("st_utaj_id")]
    [FilterAttribute("zkratka")]
    [FilterAttribute("nazev")]
    [FilterAttribute("poznamka")]
    [FilterAttribute("priz_vycet_typu")]
    [FilterAttribute("format_cj")]
    [FilterAttribute("typ_stys")]
    [FilterAttribute("dat_od")]
    [FilterAttribute("dat_do")]
    [FilterAttribute("aktivita", DefaultValue = 100)]
    [FilterAttribute("dat_zmena")]
    [FilterAttribute("zmenu_prov")]


    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderSslstss : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private IGSslstss m_Reader;

        protected virtual IGSslstss Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGSslstss)UserProcess.CreateObject(typeof(IGSslstss));
                }
                return m_Reader;
            }
            set => m_Reader = value;
        }

        public Dto Data = new Dto();

        public GReaderSslstss(GUserProcess userProcess)
         : base(userProcess)
        {
        }
        public override object GetDto()
        {
            return Data;
        }

        #region get-set
        [Field(IsKey = true)]
        public GString IxsTss
        {
            get => GString.Parse(Data.ixs_tss, 12, true);
        }

        [Field]
        public GString Sslden
        {
            get => GString.Parse(Data.sslden, 7, true);
        }

        [Field]
        public GString IxsTyp
        {
            get => GString.Parse(Data.ixs_typ, 12, true);
        }

        [Field]
        public GInt16 StUtajId
        {
            get => GInt16.Parse(Data.st_utaj_id, true);
        }

        [Field]
        public GString Zkratka
        {
            get => GString.Parse(Data.zkratka, 16, true);
        }

        [Field]
        public GString Nazev
        {
            get => GString.Parse(Data.nazev, 100, true);
        }

        [Field]
        public GString Poznamka
        {
            get => GString.Parse(Data.poznamka, 254, true);
        }

        [Field]
        public GInt16 PrizVycetTypu
        {
            get => GInt16.Parse(Data.priz_vycet_typu, true);
        }

        [Field]
        public GString FormatCj
        {
            get => GString.Parse(Data.format_cj, 60, true);
        }

        [Field]
        public GInt16 TypStys
        {
            get => GInt16.Parse(Data.typ_stys, true);
        }

        [Field]
        public GDate DatOd
        {
            get => GDate.Parse(Data.dat_od, true);
        }

        [Field]
        public GDate DatDo
        {
            get => GDate.Parse(Data.dat_do, true);
        }

        [Field]
        public GInt16 Aktivita
        {
            get => GInt16.Parse(Data.aktivita, true);
        }

        [Field]
        public GDateTime DatZmena
        {
            get => GDateTime.Parse(Data.dat_zmena, true);
        }

        [Field]
        public GString ZmenuProv
        {
            get => GString.Parse(Data.zmenu_prov, 12, true);
        }
        #endregion get-set

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region filtry
        private GBaseFilter<GString> m_FilterIxsTss = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterSslden = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterStUtajId = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterPrizVycetTypu = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterFormatCj = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterTypStys = new GBaseFilter<GInt16>();
        private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
        private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou IxsTss
        /// </summary>
        [FilterAttribute(FilterColumn = "ixs_tss")]
        public GBaseFilter<GString> FilterIxsTss { get => m_FilterIxsTss; set => m_FilterIxsTss = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou Sslden
        /// </summary>
        [FilterAttribute(FilterColumn = "sslden")]
        public GBaseFilter<GString> FilterSslden { get => m_FilterSslden; set => m_FilterSslden = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou IxsTyp
        /// </summary>
        [FilterAttribute(FilterColumn = "ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp { get => m_FilterIxsTyp; set => m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou StUtajId
        /// </summary>
        [FilterAttribute(FilterColumn = "st_utaj_id")]
        public GBaseFilter<GInt16> FilterStUtajId { get => m_FilterStUtajId; set => m_FilterStUtajId = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou Zkratka
        /// </summary>
        [FilterAttribute(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka { get => m_FilterZkratka; set => m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou Nazev
        /// </summary>
        [FilterAttribute(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev { get => m_FilterNazev; set => m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou Poznamka
        /// </summary>
        [FilterAttribute(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka { get => m_FilterPoznamka; set => m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou PrizVycetTypu
        /// </summary>
        [FilterAttribute(FilterColumn = "priz_vycet_typu")]
        public GBaseFilter<GInt16> FilterPrizVycetTypu { get => m_FilterPrizVycetTypu; set => m_FilterPrizVycetTypu = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou FormatCj
        /// </summary>
        [FilterAttribute(FilterColumn = "format_cj")]
        public GBaseFilter<GString> FilterFormatCj { get => m_FilterFormatCj; set => m_FilterFormatCj = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou TypStys
        /// </summary>
        [FilterAttribute(FilterColumn = "typ_stys")]
        public GBaseFilter<GInt16> FilterTypStys { get => m_FilterTypStys; set => m_FilterTypStys = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou DatOd
        /// </summary>
        [FilterAttribute(FilterColumn = "dat_od")]
        public GBaseFilter<GDate> FilterDatOd { get => m_FilterDatOd; set => m_FilterDatOd = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou DatDo
        /// </summary>
        [FilterAttribute(FilterColumn = "dat_do")]
        public GBaseFilter<GDate> FilterDatDo { get => m_FilterDatDo; set => m_FilterDatDo = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou Aktivita
        /// </summary>
        [FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou DatZmena
        /// </summary>
        [FilterAttribute(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena { get => m_FilterDatZmena; set => m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
        /// <summary>
        /// vraci nebo nastavuje filtr nad hodnotou ZmenuProv
        /// </summary>
        [FilterAttribute(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv { get => m_FilterZmenuProv; set => m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }

        protected virtual GFilter<FilterSslstss>[] GetFilters()
        {
            return new GFilter<FilterSslstss>[]
            {
              new GFilter<FilterSslstss,GString>( FilterSslstss.ixs_tss,FilterIxsTss)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.sslden,FilterSslden)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.ixs_typ,FilterIxsTyp)
              ,new GFilter<FilterSslstss,GInt16>( FilterSslstss.st_utaj_id,FilterStUtajId)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.zkratka,FilterZkratka)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.nazev,FilterNazev)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.poznamka,FilterPoznamka)
              ,new GFilter<FilterSslstss,GInt16>( FilterSslstss.priz_vycet_typu,FilterPrizVycetTypu)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.format_cj,FilterFormatCj)
              ,new GFilter<FilterSslstss,GInt16>( FilterSslstss.typ_stys,FilterTypStys)
              ,new GFilter<FilterSslstss,GDate>( FilterSslstss.dat_od,FilterDatOd)
              ,new GFilter<FilterSslstss,GDate>( FilterSslstss.dat_do,FilterDatDo)
              ,new GFilter<FilterSslstss,GInt16>( FilterSslstss.aktivita,FilterAktivita)
              ,new GFilter<FilterSslstss,GDateTime>( FilterSslstss.dat_zmena,FilterDatZmena)
              ,new GFilter<FilterSslstss,GString>( FilterSslstss.zmenu_prov,FilterZmenuProv)
            };

        }
        #endregion filtry

        #region ReadData
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSslstss>>()
            {
                Filters = GetFilters()
            };
        }
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// vraci data readeru
        /// </summary>
        /// <param name="filters">filtry nad daty</param>
        /// <returns>vraci data readeru</returns>
        public GSslstssDataSet.SeznamDataTable ReadData(params GFilter<FilterSslstss>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSslstss>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GSslstssDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSslstss>[] filters)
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


        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSslstss>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSslstss>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }
        #endregion ReadData

        #region SetData
        protected override void InternalSetData(DataRow row)
        {
            GSslstssDataSet.SeznamRow r = (GSslstssDataSet.SeznamRow)row;
            Data.ixs_tss = r.ixs_tss.Trimmed;
            Data.sslden = r.sslden.Trimmed;
            Data.ixs_typ = r.ixs_typ.Trimmed;
            Data.st_utaj_id = r.st_utaj_id;
            Data.zkratka = r.zkratka.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.poznamka = r.poznamka.Trimmed;
            Data.priz_vycet_typu = r.priz_vycet_typu;
            Data.format_cj = r.format_cj.Trimmed;
            Data.typ_stys = r.typ_stys;
            Data.dat_od = r.dat_od;
            Data.dat_do = r.dat_do;
            Data.aktivita = r.aktivita;
            Data.dat_zmena = r.dat_zmena;
            Data.zmenu_prov = r.zmenu_prov.Trimmed;
        }

        #endregion SetData

        public void CopyFrom(GReaderSslstss from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }


        #region setValidData

        public bool SetValidData(GString ixs_tss, GString sslden, GString ixs_typ, GInt16 st_utaj_id, GString zkratka, GString nazev, GString poznamka, GInt16 priz_vycet_typu, GString format_cj, GInt16 typ_stys, GDate dat_od, GDate dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
        {
            if (ixs_tss == null || ixs_tss.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_tss = ixs_tss;
            Data.sslden = sslden;

            Data.ixs_typ = ixs_typ;

            Data.st_utaj_id = st_utaj_id;

            Data.zkratka = zkratka;

            Data.nazev = nazev;

            Data.poznamka = poznamka;

            Data.priz_vycet_typu = priz_vycet_typu;

            Data.format_cj = format_cj;

            Data.typ_stys = typ_stys;

            Data.dat_od = dat_od;

            Data.dat_do = dat_do;

            Data.aktivita = aktivita;

            Data.dat_zmena = dat_zmena;

            Data.zmenu_prov = zmenu_prov;

            m_bDataValid = true;

            return true;
        }

        /// <summary>
        /// Pokusi se nacist data na zaklade primarniho klice.
        /// Pokud se nacitani nepovede, nastavi DataValid = false.
        /// </summary>
        /// <returns>vraci true v pripade uspesneho nacteni</returns>
        public bool SetValidData(GString ixs_tss)
        {
            if (ixs_tss == null || ixs_tss.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ixs_tss.Equals(Data.ixs_tss))
            {
                return true;
            }

            return SetValidData(ReadDbDataFiltered(new GFilter<FilterSslstss>(FilterSslstss.ixs_tss, ixs_tss)));

        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        #endregion

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_tss);

            return Data;
        }


        /// <summary>
        /// Stiti prehled strukturovanych stitku
        /// </summary>
        public class Dto : IGDto
        {
            /// <summary>
            /// klic
            /// </summary>
            [GKey]
            public GString ixs_tss;

            /// <summary>
            /// Bussines identifikátor
            /// </summary>
            public GString sslden;

            /// <summary>
            /// klic skupiny
            /// </summary>
            public GString ixs_typ;

            public GInt16 st_utaj_id;

            public GString zkratka;

            public GString nazev;

            public GString poznamka;

            /// <summary>
            /// Priznak, zda tiskove pole nabizi vycet hodnot
            /// </summary>
            public GInt16 priz_vycet_typu;

            /// <summary>
            /// format Cj
            /// </summary>
            public GString format_cj;

            /// <summary>
            /// Informace, zda se jedna o hodnotu, nebo o bloky textu
            /// </summary>
            public GInt16 typ_stys;

            /// <summary>
            /// Platny od
            /// </summary>
            public GDate dat_od;

            /// <summary>
            /// Platny do
            /// </summary>
            public GDate dat_do;

            public GInt16 aktivita;

            /// <summary>
            /// Datum posledni zmeny
            /// </summary>
            public GDateTime dat_zmena;

            /// <summary>
            /// Uživatel, který provedl poslední změnu
            /// </summary>
            public GString zmenu_prov;
        }
    }

}
#pragma warning restore 1591
