#pragma warning disable MA0003,MA0006,MA0019,MA0037,MA0039,MA0053,MA0068,IDE0004,MA0169
#pragma warning disable MA0004,MA0055,MA0057,MA0073,MA0076,MA0085,MA0099,MA0100,MA0102,MA0106,MA0129,MA0139,MA0145
#pragma warning disable MA0185,MA0011,MA0020,MA0050,MA0051,MA0136,MA0147,MA0158,MA0159,MA0163,MA0172,MA0179
namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Data;

    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;

    using Telvovio.ControlsLogic.Interface;

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [GDataReader.DataSourceAttribute(typeof(IGSslszvs), typeof(GSslszvsDataSet.SeznamDataTable), typeof(FilterSslszvs))]
    [GDataReader.Field( "zp_vyriz", IsKey = true )]
    [GDataReader.Field( "aktivita")]
    [GDataReader.Field( "zp_vyriz_txt", 31850221, 100)]
    [GDataReader.Field( "priz_cj_only")]
    [GDataReader.Filter( "zp_vyriz")]
    [GDataReader.Filter( "aktivita", DefaultValue = 100)]
    [GDataReader.Filter( "zp_vyriz_txt")]
    [GDataReader.Filter( "priz_cj_only")]
    public class GReaderSslszvs : GDataReader, ELDENIAClientGenerator482
    {
        private IGSslszvs m_Reader;
        protected virtual IGSslszvs Reader
            {
            get
                {
                if( m_Reader == null )
                    {
                    m_Reader = (IGSslszvs)UserProcess.CreateObject(typeof(IGSslszvs));
                    }
                return m_Reader;
                }
            set
                {
                m_Reader = value;
                }
            }

        public Dto Data = new();
        #region Dto
        public class Dto : IGDto
        {
            [GKeyAttribute] public GString zp_vyriz;
            public GInt16 aktivita;
            public GString zp_vyriz_txt;
            public GInt16 priz_cj_only;
        }
        #endregion
        private GBaseFilter<GString> m_FilterZpVyriz = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
        private GBaseFilter<GString> m_FilterZpVyrizTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterPrizCjOnly = new GBaseFilter<GInt16>();

        #region Constructor
        public GReaderSslszvs( GUserProcess userProcess ) : base( userProcess )
            {
            }
        #endregion

        public override object GetDto()
            {
            return Data;
            }

        #region Properties
        [GDataReader.Field( IsKey = true )]
        public GString ZpVyriz => GString.Parse( Data.zp_vyriz, 15, true );
        [GDataReader.Field]
        public GInt16 Aktivita => GInt16.Parse( Data.aktivita, true );
        [GDataReader.Field]
        public GString ZpVyrizTxt => GString.Parse( Data.zp_vyriz_txt, 50, true );
        [GDataReader.Field]
        public GInt16 PrizCjOnly => GInt16.Parse( Data.priz_cj_only, true );
        #endregion

        protected override void InternalClear()
            {
            Data = new Dto();
            }

        #region Filters
        [GDataReader.Filter(FilterColumn = "zp_vyriz")]
        public GBaseFilter<GString> FilterZpVyriz
            {
            get => m_FilterZpVyriz;
            set => m_FilterZpVyriz = GAppLogicClient.CheckNullFilter( value );
            }

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
            {
            get => m_FilterAktivita;
            set => m_FilterAktivita = GAppLogicClient.CheckNullFilter( value );
            }

        [GDataReader.Filter(FilterColumn = "zp_vyriz_txt")]
        public GBaseFilter<GString> FilterZpVyrizTxt
            {
            get => m_FilterZpVyrizTxt;
            set => m_FilterZpVyrizTxt = GAppLogicClient.CheckNullFilter( value );
            }

        [GDataReader.Filter(FilterColumn = "priz_cj_only")]
        public GBaseFilter<GInt16> FilterPrizCjOnly
            {
            get => m_FilterPrizCjOnly;
            set => m_FilterPrizCjOnly = GAppLogicClient.CheckNullFilter( value );
            }

        #endregion
        #region Methods

        private System.Collections.Generic.List<GFilter<FilterSslszvs>> InternalFilters()
            {
            return new System.Collections.Generic.List<GFilter<FilterSslszvs>>
                (
                new GFilter<FilterSslszvs> [] {
                new GFilter<FilterSslszvs, GString>(FilterSslszvs.zp_vyriz, FilterZpVyriz ),
                new GFilter<FilterSslszvs, GInt16>(FilterSslszvs.aktivita, FilterAktivita ),
                new GFilter<FilterSslszvs, GString>(FilterSslszvs.zp_vyriz_txt, FilterZpVyrizTxt ),
                new GFilter<FilterSslszvs, GInt16>(FilterSslszvs.priz_cj_only, FilterPrizCjOnly ),
                }
                );
            }

        public override IGAppLogicDataRequest CreateRequest()
            {
            return new GAppLogicDataRequest<GFilter<FilterSslszvs>> { Filters = GetFilters() };
            }

        protected override DataTable ReadDbData()
            {
            return ReadDbDataFiltered(GetFilters());
            }

        public GSslszvsDataSet.SeznamDataTable ReadData( params GFilter<FilterSslszvs>[] filters )
            {
#pragma warning disable IDE0022 // Use expression body for methods
            return ReadDbDataFiltered( GFilter<FilterSslszvs>.JoinFilters( GetFilters(), filters ) );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        protected virtual GSslszvsDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSslszvs>[] filters)
            {
            try
                {
#pragma warning disable IDE0022 // Use expression body for methods
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
#pragma warning restore IDE0022 // Use expression body for methods
                }
            finally
                {
                OnDbReadEnd();
                }
            }
        public override IGAppLogicData ReadData( IGAppLogicDataRequest c )
            {
#pragma warning disable IDE0022 // Use expression body for methods
            return ReadData( (GAppLogicDataRequest<GFilter<FilterSslszvs>>) c );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterSslszvs>> c )
            {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ) );
            }

        protected override void InternalSetData(DataRow row)
            {
            GSslszvsDataSet.SeznamRow d = (GSslszvsDataSet.SeznamRow)row;
            Data.zp_vyriz = d.zp_vyriz.Trimmed;
            Data.aktivita = d.aktivita;
            Data.zp_vyriz_txt = d.zp_vyriz_txt.Trimmed;
            Data.priz_cj_only = d.priz_cj_only;
            }

        public void CopyFrom( GReaderSslszvs from )
            {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
            }

        public bool SetValidData(GString zp_vyriz, GInt16 aktivita, GString zp_vyriz_txt, GInt16 priz_cj_only)
            {
            if (zp_vyriz == null || zp_vyriz.IsNull)
                {
                Clear();
                return false;
                }
            Data.zp_vyriz = zp_vyriz;
            Data.aktivita = aktivita;
            Data.zp_vyriz_txt = zp_vyriz_txt;
            Data.priz_cj_only = priz_cj_only;

            m_bDataValid = true;
            return true;
            }

        public bool SetValidData(GString zp_vyriz)
            {
            if (zp_vyriz == null || zp_vyriz.IsNull)
                {
                Clear();
                return false;
                }
            if (DataValid && zp_vyriz.Equals(Data.zp_vyriz) )
                {
                return true; // jeste nedoslo ke zmene
                }

#pragma warning disable IDE0022 // Use expression body for methods
            return SetValidData( ReadDbDataFiltered( new GFilter<FilterSslszvs>( FilterSslszvs.zp_vyriz, zp_vyriz ) ) );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        public override void SetValidDataFromKeys( string[] keys )
            {
            SetValidData( GString.Parse( keys[0] ) );
            }

        public override object Verify(object o)
            {
            return Verify( (Dto)o );
            }

        public virtual Dto Verify( Dto o )
            {
            SetValidData( o.zp_vyriz );
            return Data;
            }

        protected virtual GFilter<FilterSslszvs>[] GetFilters()
            {
            return AddGPlus(InternalFilters()).ToArray();
            }
        System.Collections.Generic.List<GFilter<FilterSslszvs>> AddGPlus( System.Collections.Generic.List<GFilter<FilterSslszvs>> filters )
            {
            if( FilterGplus != null && FilterGplus.NotEmpty )
                {
                filters.Add( FilterGplus );
                }
            return filters;
            }
        #endregion

        #region GPlus
        private GPlusFilter<FilterSslszvs> m_FilterGplus;
        [GDataReader.Filter(FilterColumn = "gplus")]
        public GPlusFilter<FilterSslszvs> FilterGplus
            {
            get => m_FilterGplus;
            set => m_FilterGplus = value;
            }
        #endregion
        }
#pragma warning restore  MA0003,MA0006,MA0019,MA0037,MA0039,MA0053,MA0068,IDE0004,MA0169
#pragma warning restore MA0004,MA0055,MA0057,MA0073,MA0076,MA0085,MA0099,MA0100,MA0102,MA0106,MA0129,MA0139,MA0145
#pragma warning restore MA0185,MA0011,MA0020,MA0050,MA0051,MA0136,MA0147,MA0158,MA0159,MA0163,MA0172,MA0179
}
