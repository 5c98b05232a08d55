namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;
    using Telvovio.ControlsLogic.Interface;
    using static Telvovio.ControlsLogic.Interface.GSslctvyDataSet;

    /*
        Class providing all data from the Sslctvy reader.
    */

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [GDataReader.DataSource(typeof(IGSslctvy), typeof(SeznamDataTable), typeof(FilterSslctvy))]
    [GDataReader.Field("typ_vyriz", IsKey = true)]
    [GDataReader.Field("typ_vyriz_txt", 31850219, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("typ_vyriz")]
    [GDataReader.Filter("typ_vyriz_txt")]
    [GDataReader.Filter("k_v")]
    public class GReaderSslctvy: GDataReader, ELDENIAClientGenerator482
    {
        // Interface to the data reader logic class
        private IGSslctvy m_Reader = null;
        protected virtual IGSslctvy Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGSslctvy)UserProcess.CreateObject(typeof(IGSslctvy));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public class Dto: IGDto
        {
            [GKey] public GInt16 typ_vyriz;
            public GString typ_vyriz_txt;
            public GInt16 k_v;
        }

        // Actual data fields
        public Dto Data = new Dto();

        // DB filters
        private GBaseFilter<GInt16> m_FilterTypVyriz = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterTypVyrizTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        // Constructor
        public GReaderSslctvy(GUserProcess userProcess) : base(userProcess)
        {
        }

        // Get DTO object
        public override object GetDto()
        {
            return Data;
        }

        // Data access getters to GDbTypes
        [GDataReader.Field(IsKey = true)]
        public GInt16 TypVyriz
        {
            get
            {
                return GInt16.Parse(Data.typ_vyriz, true);
            }
        }

        [GDataReader.Field()]
        public GString TypVyrizTxt
        {
            get
            {
                return GString.Parse(Data.typ_vyriz_txt, 50, true);
            }
        }

        [GDataReader.Field()]
        public GInt16 KV
        {
            get
            {
                return GInt16.Parse(Data.k_v, true);
            }
        }

        // Clear data
        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [GDataReader.Filter(FilterColumn = "typ_vyriz")]
        public GBaseFilter<GInt16> FilterTypVyriz
        {
            get { return m_FilterTypVyriz; }
            set { m_FilterTypVyriz = (GBaseFilter<GInt16>)GAppLogicClient.CheckNullFilter(value); }
        }

        [GDataReader.Filter(FilterColumn = "typ_vyriz_txt")]
        public GBaseFilter<GString> FilterTypVyrizTxt
        {
            get { return m_FilterTypVyrizTxt; }
            set { m_FilterTypVyrizTxt = (GBaseFilter<GString>)GAppLogicClient.CheckNullFilter(value); }
        }

        [GDataReader.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get { return m_FilterKV; }
            set { m_FilterKV = (GBaseFilter<GInt16>)GAppLogicClient.CheckNullFilter(value); }
        }

        // Get array of filters from any properties designated as filters
        protected virtual GFilter<FilterSslctvy>[] GetFilters()
        {
            return new GFilter<FilterSslctvy>[] {
                new GFilter<FilterSslctvy, GInt16>(FilterSslctvy.typ_vyriz, FilterTypVyriz),
                new GFilter<FilterSslctvy, GString>(FilterSslctvy.typ_vyriz_txt, FilterTypVyrizTxt),
                new GFilter<FilterSslctvy, GInt16>(FilterSslctvy.k_v, FilterKV)
            };
        }

        // Create request to be passed to the server
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSslctvy>>() {
                Filters = GetFilters()
            };
        }

        // Read data from server
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        // Read data with specified filters
        public SeznamDataTable ReadData(params GFilter<FilterSslctvy>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSslctvy>.JoinFilters(GetFilters(), filters));
        }

        // Read filtered data from the server
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSslctvy>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(GFilterExtensions.Shrink(filters));
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        // Read data for request from the server
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSslctvy>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSslctvy>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        // Load data from the data row
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;
            Data.typ_vyriz = r.typ_vyriz;
            Data.typ_vyriz_txt = r.typ_vyriz_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        // Copy data from another reader
        public void CopyFrom(GReaderSslctvy from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        // Set valid data from given values
        public bool SetValidData(
            GInt16 typ_vyriz,
            GString typ_vyriz_txt,
            GInt16 k_v)
        {
            // Check mandatory parameters
            if (typ_vyriz == null || typ_vyriz.IsNull)
            {
                Clear();
                return false;
            }
            // Set data
            Data.typ_vyriz = typ_vyriz;
            Data.typ_vyriz_txt = typ_vyriz_txt;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }

        // Set valid data by a record key
        public bool SetValidData(
            GInt16 typ_vyriz)
        {
            // Check mandatory parameters
            if (typ_vyriz == null || typ_vyriz.IsNull)
            {
                Clear();
                return false;
            }
            // Check if new record is requested
            if (DataValid && typ_vyriz.Equals(Data.typ_vyriz))
                return true;
            // Read data and set
            SeznamDataTable t = ReadDbDataFiltered(
                new GFilter<FilterSslctvy>(FilterSslctvy.typ_vyriz, typ_vyriz)
            );
            return SetValidData(t);
        }

        // Set valid data by key data retrieved from another reader
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.typ_vyriz);

            return Data;
        }
    }
}
