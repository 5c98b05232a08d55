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
    [GDataReader.DataSourceAttribute(typeof(IGSspcrsp), typeof(GSspcrspDataSet.SspcrspDataTable), typeof(FilterSspcrsp))]
    [GDataReader.Field( "s_rezsp", IsKey = true )]
    [GDataReader.Field( "s_rezsp_txt", 31850261, 100)]
    [GDataReader.Filter( "s_rezsp")]
    [GDataReader.Filter( "s_rezsp_txt")]
    public class GReaderSspcrsp : GDataReader, ELDENIAClientGenerator482
    {
        private IGSspcrsp m_Reader;
        protected virtual IGSspcrsp Reader
            {
            get
                {
                if( m_Reader == null )
                    {
                    m_Reader = (IGSspcrsp)UserProcess.CreateObject(typeof(IGSspcrsp));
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
            [GKeyAttribute] public GInt16 s_rezsp;
            public GString s_rezsp_txt;
        }
        #endregion
        private GBaseFilter<GInt16> m_FilterSRezsp = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterSRezspTxt = new GBaseFilter<GString>();

        #region Constructor
        public GReaderSspcrsp( GUserProcess userProcess ) : base( userProcess )
            {
            }
        #endregion

        public override object GetDto()
            {
            return Data;
            }

        #region Properties
        [GDataReader.Field( IsKey = true )]
        public GInt16 SRezsp => GInt16.Parse( Data.s_rezsp, true );
        [GDataReader.Field]
        public GString SRezspTxt => GString.Parse( Data.s_rezsp_txt, 50, true );
        #endregion

        protected override void InternalClear()
            {
            Data = new Dto();
            }

        #region Filters
        [GDataReader.Filter(FilterColumn = "s_rezsp")]
        public GBaseFilter<GInt16> FilterSRezsp
            {
            get => m_FilterSRezsp;
            set => m_FilterSRezsp = GAppLogicClient.CheckNullFilter( value );
            }

        [GDataReader.Filter(FilterColumn = "s_rezsp_txt")]
        public GBaseFilter<GString> FilterSRezspTxt
            {
            get => m_FilterSRezspTxt;
            set => m_FilterSRezspTxt = GAppLogicClient.CheckNullFilter( value );
            }

        #endregion
        #region Methods

        protected virtual GFilter<FilterSspcrsp>[] GetFilters()
            {
            return new GFilter<FilterSspcrsp>[] {
                new GFilter<FilterSspcrsp, GInt16>(FilterSspcrsp.s_rezsp, FilterSRezsp ),
                new GFilter<FilterSspcrsp, GString>(FilterSspcrsp.s_rezsp_txt, FilterSRezspTxt ),
                };
            }

        public override IGAppLogicDataRequest CreateRequest()
            {
            return new GAppLogicDataRequest<GFilter<FilterSspcrsp>> { Filters = GetFilters() };
            }

        protected override DataTable ReadDbData()
            {
            return ReadDbDataFiltered(GetFilters());
            }

        public GSspcrspDataSet.SspcrspDataTable ReadData( params GFilter<FilterSspcrsp>[] filters )
            {
#pragma warning disable IDE0022 // Use expression body for methods
            return ReadDbDataFiltered( GFilter<FilterSspcrsp>.JoinFilters( GetFilters(), filters ) );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        protected virtual GSspcrspDataSet.SspcrspDataTable ReadDbDataFiltered(params GFilter<FilterSspcrsp>[] filters)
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
            return ReadData( (GAppLogicDataRequest<GFilter<FilterSspcrsp>>) c );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterSspcrsp>> c )
            {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ) );
            }

        protected override void InternalSetData(DataRow row)
            {
            GSspcrspDataSet.SspcrspRow d = (GSspcrspDataSet.SspcrspRow)row;
            Data.s_rezsp = d.s_rezsp;
            Data.s_rezsp_txt = d.s_rezsp_txt.Trimmed;
            }

        public void CopyFrom( GReaderSspcrsp from )
            {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
            }

        public bool SetValidData(GInt16 s_rezsp, GString s_rezsp_txt)
            {
            if (s_rezsp == null || s_rezsp.IsNull)
                {
                Clear();
                return false;
                }
            Data.s_rezsp = s_rezsp;
            Data.s_rezsp_txt = s_rezsp_txt;

            m_bDataValid = true;
            return true;
            }

        public bool SetValidData(GInt16 s_rezsp)
            {
            if (s_rezsp == null || s_rezsp.IsNull)
                {
                Clear();
                return false;
                }
            if (DataValid && s_rezsp.Equals(Data.s_rezsp) )
                {
                return true; // jeste nedoslo ke zmene
                }

#pragma warning disable IDE0022 // Use expression body for methods
            return SetValidData( ReadDbDataFiltered( new GFilter<FilterSspcrsp>( FilterSspcrsp.s_rezsp, s_rezsp ) ) );
#pragma warning restore IDE0022 // Use expression body for methods
            }

        public override void SetValidDataFromKeys( string[] keys )
            {
            SetValidData( GInt16.Parse( keys[0] ) );
            }

        public override object Verify(object o)
            {
            return Verify( (Dto)o );
            }

        public virtual Dto Verify( Dto o )
            {
            SetValidData( o.s_rezsp );
            return Data;
            }

        #endregion

        }
#pragma warning restore  MA0003,MA0006,MA0019,MA0037,MA0039,MA0053,MA0068,IDE0004,MA0169
#pragma warning restore MA0004,MA0055,MA0057,MA0073,MA0076,MA0085,MA0099,MA0100,MA0102,MA0106,MA0129,MA0139,MA0145
#pragma warning restore MA0185,MA0011,MA0020,MA0050,MA0051,MA0136,MA0147,MA0158,MA0159,MA0163,MA0172,MA0179
}
