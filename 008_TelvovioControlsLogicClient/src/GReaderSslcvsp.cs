namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;
    using Telvovio.ControlsLogic.Interface;
    using static Telvovio.ControlsLogic.Interface.GSslcvspDataSet;

    /*
        Class providing all data from the Sslcvsp reader.
    */

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [GDataReader.DataSource(typeof(IGSslcvsp), typeof(SeznamDataTable), typeof(FilterSslcvsp))]
    [GDataReader.Field("vztah_spis", IsKey = true)]
    [GDataReader.Field("vztah_spis_txt", 31850220, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("vztah_spis")]
    [GDataReader.Filter("vztah_spis_txt")]
    [GDataReader.Filter("k_v")]
    public class GReaderSslcvsp: GDataReader, ELDENIAClientGenerator482
    {
        // Interface to the data reader logic class
        private IGSslcvsp m_Reader = null;
        protected virtual IGSslcvsp Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGSslcvsp)UserProcess.CreateObject(typeof(IGSslcvsp));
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
            [GKey] public GInt16 vztah_spis;
            public GString vztah_spis_txt;
            public GInt16 k_v;
        }

        // Actual data fields
        public Dto Data = new Dto();

        // DB filters
        private GBaseFilter<GInt16> m_FilterVztahSpis = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterVztahSpisTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        // Constructor
        public GReaderSslcvsp(GUserProcess userProcess) : base(userProcess)
        {
        }

        // Get DTO object
        public override object GetDto()
        {
            return Data;
        }

        // Data access getters to GDbTypes
        [GDataReader.Field(IsKey = true)]
        public GInt16 VztahSpis
        {
            get
            {
                return GInt16.Parse(Data.vztah_spis, true);
            }
        }

        [GDataReader.Field()]
        public GString VztahSpisTxt
        {
            get
            {
                return GString.Parse(Data.vztah_spis_txt, 50, true);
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

        [GDataReader.Filter(FilterColumn = "vztah_spis")]
        public GBaseFilter<GInt16> FilterVztahSpis
        {
            get { return m_FilterVztahSpis; }
            set { m_FilterVztahSpis = (GBaseFilter<GInt16>)GAppLogicClient.CheckNullFilter(value); }
        }

        [GDataReader.Filter(FilterColumn = "vztah_spis_txt")]
        public GBaseFilter<GString> FilterVztahSpisTxt
        {
            get { return m_FilterVztahSpisTxt; }
            set { m_FilterVztahSpisTxt = (GBaseFilter<GString>)GAppLogicClient.CheckNullFilter(value); }
        }

        [GDataReader.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get { return m_FilterKV; }
            set { m_FilterKV = (GBaseFilter<GInt16>)GAppLogicClient.CheckNullFilter(value); }
        }

        // Get array of filters from any properties designated as filters
        protected virtual GFilter<FilterSslcvsp>[] GetFilters()
        {
            return new GFilter<FilterSslcvsp>[] {
                new GFilter<FilterSslcvsp, GInt16>(FilterSslcvsp.vztah_spis, FilterVztahSpis),
                new GFilter<FilterSslcvsp, GString>(FilterSslcvsp.vztah_spis_txt, FilterVztahSpisTxt),
                new GFilter<FilterSslcvsp, GInt16>(FilterSslcvsp.k_v, FilterKV)
            };
        }

        // Create request to be passed to the server
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSslcvsp>>() {
                Filters = GetFilters()
            };
        }

        // Read data from server
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        // Read data with specified filters
        public SeznamDataTable ReadData(params GFilter<FilterSslcvsp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSslcvsp>.JoinFilters(GetFilters(), filters));
        }

        // Read filtered data from the server
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSslcvsp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterSslcvsp>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSslcvsp>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        // Load data from the data row
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;
            Data.vztah_spis = r.vztah_spis;
            Data.vztah_spis_txt = r.vztah_spis_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        // Copy data from another reader
        public void CopyFrom(GReaderSslcvsp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        // Set valid data from given values
        public bool SetValidData(
            GInt16 vztah_spis,
            GString vztah_spis_txt,
            GInt16 k_v)
        {
            // Check mandatory parameters
            if (vztah_spis == null || vztah_spis.IsNull)
            {
                Clear();
                return false;
            }
            // Set data
            Data.vztah_spis = vztah_spis;
            Data.vztah_spis_txt = vztah_spis_txt;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }

        // Set valid data by a record key
        public bool SetValidData(
            GInt16 vztah_spis)
        {
            // Check mandatory parameters
            if (vztah_spis == null || vztah_spis.IsNull)
            {
                Clear();
                return false;
            }
            // Check if new record is requested
            if (DataValid && vztah_spis.Equals(Data.vztah_spis))
                return true;
            // Read data and set
            SeznamDataTable t = ReadDbDataFiltered(
                new GFilter<FilterSslcvsp>(FilterSslcvsp.vztah_spis, vztah_spis)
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
            SetValidData(o.vztah_spis);

            return Data;
        }
    }
}
