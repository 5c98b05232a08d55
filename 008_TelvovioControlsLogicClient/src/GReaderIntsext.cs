using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GIntsextDataSet;


namespace Telvovio.ControlsLogic.Client
{
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    [DataSource(typeof(IGIntsext), typeof(SeznamDataTable), typeof(FilterIntsext))]
    [Field("ixs_ext", IsKey = true)]
    [Field("nazev", 31850004, 120)]
    [Field("aktivita")]
    [Field("mutace_ess", 31850377, 120)]
    [Field("priz_no_is")]
    [Field("priz_ess")]
    [Field("priz_ruc_pre_do_ea")]
    [Field("je_sed_list")]
    [Filter("ixs_ext")]
    [Filter("nazev")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("mutace_ess")]
    [Filter("priz_no_is")]
    [Filter("priz_ess")]
    [Filter("priz_ruc_pre_do_ea")]
    [Filter("je_sed_list")]
    [Filter("verze_ess")]
    [Filter("ZodpovednaOsobaDleIxsFun", FilterType = typeof(GString), IsValueFilter = true)]
    [Filter("PovolenDleTypuDokumentuVIntvpty", FilterType = typeof(GString), IsValueFilter = true)]
    [Filter("PovolenDleTypuDokumentuVIntvaty", FilterType = typeof(GString), IsValueFilter = true)]
    public class GReaderIntsext : GDataReader, ELDENIAClientGenerator482
    {
        #region ELDENIAGenerator

        #region Properties

        private IGIntsext m_Reader = null;

        protected virtual IGIntsext Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGIntsext)UserProcess.CreateObject(typeof(IGIntsext));

                return m_Reader;
            }
            set { m_Reader = value; }
        }

        #endregion
        #region Initialize

        public GReaderIntsext(GUserProcess userProcess): base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #endregion
        #region Read

        public Dto Data = new Dto();


        [FieldAttribute(IsKey = true)]
        public GString IxsExt { get { return GString.Parse(Data.ixs_ext, 12, true); } }

        [FieldAttribute()]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }

        [FieldAttribute()]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

        [FieldAttribute()]
        public GString MutaceEss { get { return GString.Parse(Data.mutace_ess, 50, true); } }

        [FieldAttribute()]
        public GInt16 PrizNoIs { get { return GInt16.Parse(Data.priz_no_is, true); } }

        [FieldAttribute()]
        public GInt16 PrizEss { get { return GInt16.Parse(Data.priz_ess, true); } }

        [FieldAttribute()]
        public GInt16 PrizRucPreDoEa { get { return GInt16.Parse(Data.priz_ruc_pre_do_ea, true); } }

        [FieldAttribute()]
        public GInt16 JeSedList { get { return GInt16.Parse(Data.je_sed_list, true); } }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #endregion
        #region Filtering

        private GBaseFilter<GString> m_FilterIxsExt = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "ixs_ext")]
        public GBaseFilter<GString> FilterIxsExt
        {
            get { return m_FilterIxsExt; }
            set { m_FilterIxsExt = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        [FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterMutaceEss = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "mutace_ess")]
        public GBaseFilter<GString> FilterMutaceEss
        {
            get { return m_FilterMutaceEss; }
            set { m_FilterMutaceEss = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterPrizNoIs = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "priz_no_is")]
        public GBaseFilter<GInt16> FilterPrizNoIs
        {
            get { return m_FilterPrizNoIs; }
            set { m_FilterPrizNoIs = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterPrizEss = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "priz_ess")]
        public GBaseFilter<GInt16> FilterPrizEss
        {
            get { return m_FilterPrizEss; }
            set { m_FilterPrizEss = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterPrizRucPreDoEa = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "priz_ruc_pre_do_ea")]
        public GBaseFilter<GInt16> FilterPrizRucPreDoEa
        {
            get { return m_FilterPrizRucPreDoEa; }
            set { m_FilterPrizRucPreDoEa = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterJeSedList = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "je_sed_list")]
        public GBaseFilter<GInt16> FilterJeSedList
        {
            get { return m_FilterJeSedList; }
            set { m_FilterJeSedList = GAppLogicClient.CheckNullFilter(value); }
        }

        private GValueFilter<GString> m_FilterZodpovednaOsobaDleIxsFun = new GValueFilter<GString>();
        [FilterAttribute(FilterColumn = "ZodpovednaOsobaDleIxsFun")]
        public GValueFilter<GString> FilterZodpovednaOsobaDleIxsFun
        {
            get { return m_FilterZodpovednaOsobaDleIxsFun; }
            set { m_FilterZodpovednaOsobaDleIxsFun = GAppLogicClient.CheckNullFilter(value); }
        }

        private GValueFilter<GString> m_FilterPovolenDleTypuDokumentuVIntvpty = new GValueFilter<GString>();
        [FilterAttribute(FilterColumn = "PovolenDleTypuDokumentuVIntvpty")]
        public GValueFilter<GString> FilterPovolenDleTypuDokumentuVIntvpty
        {
            get { return m_FilterPovolenDleTypuDokumentuVIntvpty; }
            set { m_FilterPovolenDleTypuDokumentuVIntvpty = GAppLogicClient.CheckNullFilter(value); }
        }

        private GValueFilter<GString> m_FilterPovolenDleTypuDokumentuVIntvaty = new GValueFilter<GString>();
        [FilterAttribute(FilterColumn = "PovolenDleTypuDokumentuVIntvaty")]
        public GValueFilter<GString> FilterPovolenDleTypuDokumentuVIntvaty
        {
            get { return m_FilterPovolenDleTypuDokumentuVIntvaty; }
            set { m_FilterPovolenDleTypuDokumentuVIntvaty = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<FilterIntsext>[] GetFilters()
        {
            return new GFilter<FilterIntsext>[] {
                new GFilter<FilterIntsext, GString>(FilterIntsext.ixs_ext, FilterIxsExt),
                new GFilter<FilterIntsext, GString>(FilterIntsext.nazev, FilterNazev),
                new GFilter<FilterIntsext, GInt16>(FilterIntsext.aktivita, FilterAktivita),
                new GFilter<FilterIntsext, GString>(FilterIntsext.mutace_ess, FilterMutaceEss),
                new GFilter<FilterIntsext, GInt16>(FilterIntsext.priz_no_is, FilterPrizNoIs),
                new GFilter<FilterIntsext, GInt16>(FilterIntsext.priz_ess, FilterPrizEss),
                new GFilter<FilterIntsext, GInt16>(FilterIntsext.priz_ruc_pre_do_ea, FilterPrizRucPreDoEa),
                new GFilter<FilterIntsext, GInt16>(FilterIntsext.je_sed_list, FilterJeSedList),
                new GFilter<FilterIntsext, GString>(FilterIntsext.ZodpovednaOsobaDleIxsFun, FilterZodpovednaOsobaDleIxsFun),
                new GFilter<FilterIntsext, GString>(FilterIntsext.PovolenDleTypuDokumentuVIntvpty, FilterPovolenDleTypuDokumentuVIntvpty),
                new GFilter<FilterIntsext, GString>(FilterIntsext.PovolenDleTypuDokumentuVIntvaty, FilterPovolenDleTypuDokumentuVIntvaty),
            };
        }

        #endregion
        #region Request

        /// <summary>
        /// Virtuální metoda pro vytvoření nového requestu
        /// </summary>
        /// <returns>Metoda vrací request s již nastavenými filtry</returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            GAppLogicDataRequest<GFilter<FilterIntsext>> request = new GAppLogicDataRequest<GFilter<FilterIntsext>>();

            request.Filters = GetFilters();

            return request;
        }

        #endregion
        #region ReadData

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public SeznamDataTable ReadData(params GFilter<FilterIntsext>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterIntsext>.JoinFilters(GetFilters(), filters));
        }

        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterIntsext>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterIntsext>>)c); }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterIntsext>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        #endregion
        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;

            Data.ixs_ext = r.ixs_ext.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.aktivita = r.aktivita;
            Data.mutace_ess = r.mutace_ess.Trimmed;
            Data.priz_no_is = r.priz_no_is;
            Data.priz_ess = r.priz_ess;
            Data.priz_ruc_pre_do_ea = r.priz_ruc_pre_do_ea;
            Data.je_sed_list = r.je_sed_list;
        }


        /// <summary>
        /// Metoda převezme data z existujícího čtenáře.
        /// </summary>
        /// <param name="from">Existující čtenář s daty.</param>
        public void CopyFrom(GReaderIntsext from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixs_ext, GString nazev, GInt16 aktivita, GString mutace_ess, GInt16 priz_no_is, GInt16 priz_ess, GInt16 priz_ruc_pre_do_ea, GInt16 je_sed_list)
        {
            if (ixs_ext == null || ixs_ext.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_ext = ixs_ext;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.mutace_ess = mutace_ess;
            Data.priz_no_is = priz_no_is;
            Data.priz_ess = priz_ess;
            Data.priz_ruc_pre_do_ea = priz_ruc_pre_do_ea;
            Data.je_sed_list = je_sed_list;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_ext)
        {
            if (ixs_ext == null || ixs_ext.IsNull)
            {
                Clear();
                return false;
            }

            // Проверка на первичный ключ.
            if (DataValid && ixs_ext.Equals(Data.ixs_ext))
            {
                return true;
            }

            // Читаем новые данные из базы.
            SeznamDataTable data = ReadDbDataFiltered(new GFilter<FilterIntsext>(FilterIntsext.ixs_ext, ixs_ext));

            return SetValidData(data);
        }

        /// <summary>
        /// Метод для установки данных в текущий объект по ключам.
        /// </summary>
        /// <param name="keys">Значения ключей.</param>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o) { return Verify((Dto)o); }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_ext);
            
            return Data;
        }

        #endregion
        #region DTO

        public class Dto : IGDto
        {
            [GKeyAttribute()]
            public GString ixs_ext;
            public GString nazev;
            public GInt16 aktivita;
            public GString mutace_ess;
            public GInt16 priz_no_is;
            public GInt16 priz_ess;
            public GInt16 priz_ruc_pre_do_ea;
            public GInt16 je_sed_list;

            public Dto()
            {
            }
        }
        #endregion;
        #endregion;
    }
}
