using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using IGBuccuhr=Telvovio.ControlsLogic.Interface.IGBuccuhr;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource( typeof(IGBuccuhr), typeof(GBuccuhrDataSet.BuccuhrDataTable), typeof(FilterBuccuhr) )]
    [Field( "s_uhrp", IsKey=true )]
    [Field( "s_uhrp_txt", 31850160, 100 )]
    [Filter( "s_uhrp" )]
    [Filter( "s_uhrp_txt" )]
    [System.CodeDom.Compiler.GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" )]
    public class GReaderBuccuhr : GDataReader, ELDENIAClientGenerator482
    {
        protected virtual IGBuccuhr Reader
        {
            get
            {
                if ( m_Reader == null ) 
                {
                    m_Reader = (IGBuccuhr) UserProcess.CreateObject( typeof(IGBuccuhr) );
                }
                return m_Reader;
            }
            set{ m_Reader = value;}
        }
        private IGBuccuhr m_Reader;
        public Dto Data = new Dto();
        public GReaderBuccuhr(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto() {
          return Data;  
        }

        [ Field( IsKey=true ) ]
        public GInt16 SUhrp 
        {
        	get
        	{
                return GInt16.Parse( Data.s_uhrp , true );
            }
        }
        
        [ Field() ]
        public GString SUhrpTxt 
        {
        	get
        	{
                return GString.Parse( Data.s_uhrp_txt , 50 , true );
            }
        }
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        GBaseFilter<GInt16> m_FilterSUhrp = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterSUhrpTxt = new GBaseFilter<GString>();
        [ Filter( FilterColumn="s_uhrp" ) ]
        public GBaseFilter<GInt16> FilterSUhrp 
        {
            get
            {
                return m_FilterSUhrp;
            }
            set
            {
            	m_FilterSUhrp = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [ Filter( FilterColumn="s_uhrp_txt" ) ]
        public GBaseFilter<GString> FilterSUhrpTxt 
        {
            get
            {
                return m_FilterSUhrpTxt;
            }
            set
            {
            	m_FilterSUhrpTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<FilterBuccuhr>[] GetFilters()
        {
            return new GFilter<FilterBuccuhr>[]{
                new GFilter<FilterBuccuhr, GInt16>( FilterBuccuhr.SUhrp , FilterSUhrp ),
                new GFilter<FilterBuccuhr, GString>( FilterBuccuhr.SUhrpTxt , FilterSUhrpTxt ),
            };
        }

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterBuccuhr>>() { Filters = GetFilters() }; 
        }
        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered( GetFilters() );
        }

        public GBuccuhrDataSet.BuccuhrDataTable ReadData( params GFilter<FilterBuccuhr>[] filters) {
            return ReadDbDataFiltered( GFilter<FilterBuccuhr>.JoinFilters(GetFilters(), filters) );
        }

        protected virtual GBuccuhrDataSet.BuccuhrDataTable ReadDbDataFiltered( params GFilter<FilterBuccuhr>[] filters ) {
            try {
                OnDbReadStart();
                return Reader.GetData( filters.Shrink() );
            } finally {
                OnDbReadEnd();
            }
        }
        public override IGAppLogicData ReadData( IGAppLogicDataRequest c) {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterBuccuhr>>) c);
        }
        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterBuccuhr>> c) {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ));
        }

        protected override void InternalSetData( DataRow row )
        {
            GBuccuhrDataSet.BuccuhrRow t = (GBuccuhrDataSet.BuccuhrRow)row;
            Data.s_uhrp = t.s_uhrp;
            Data.s_uhrp_txt = t.s_uhrp_txt.Trimmed;
        }

        public void CopyFrom( GReaderBuccuhr from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_uhrp , GString s_uhrp_txt )  
        {
            if (s_uhrp == null || s_uhrp.IsNull ) {
                Clear();
                return false;
            }
            
            Data.s_uhrp = s_uhrp;
            Data.s_uhrp_txt = s_uhrp_txt;
            
            m_bDataValid = true;
            return true;
        }
        
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_uhrp )  
        {
            if (s_uhrp == null || s_uhrp.IsNull ) {
                Clear();
                return false;
            }
            
            if (DataValid && s_uhrp.Equals(Data.s_uhrp )) {
                return true;
            }
            
            GBuccuhrDataSet.BuccuhrDataTable t = ReadDbDataFiltered( new GFilter<FilterBuccuhr>( FilterBuccuhr.SUhrp, s_uhrp) );
            return SetValidData( t );
        }
        

        public override void SetValidDataFromKeys( string[] keys )
        {
            SetValidData( GInt16.Parse( keys[0] ) );
        }

        public override object Verify( object o )
        {
            return Verify( (Dto ) o );
        }

        public virtual Dto Verify( Dto o )
        {
            SetValidData( o.s_uhrp );
            return Data;
        }

        public class Dto : IGDto
        {
            [ GKey ] public   GInt16 s_uhrp;
         public   GString s_uhrp_txt;
        }
    }
}
