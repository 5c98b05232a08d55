using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using IGBuccskp=Telvovio.ControlsLogic.Interface.IGBuccskp;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource( typeof(IGBuccskp), typeof(GBuccskpDataSet.BuccskpDataTable), typeof(FilterBuccskp) )]
    [Field( "s_kps", IsKey=true )]
    [Field( "s_kps_txt" )]
    [Filter( "s_kps" )]
    [Filter( "s_kps_txt" )]
    [System.CodeDom.Compiler.GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" )]
    public class GReaderBuccskp : GDataReader, ELDENIAClientGenerator482
    {
        protected virtual IGBuccskp Reader
        {
            get
            {
                if ( m_Reader == null ) 
                {
                    m_Reader = (IGBuccskp) UserProcess.CreateObject( typeof(IGBuccskp) );
                }
                return m_Reader;
            }
            set{ m_Reader = value;}
        }
        private IGBuccskp m_Reader;
        public Dto Data = new Dto();
        public GReaderBuccskp(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto() {
          return Data;  
        }

        [ Field( IsKey=true ) ]
        public GInt16 SKps 
        {
        	get
        	{
                return GInt16.Parse( Data.s_kps , true );
            }
        }
        
        [ Field() ]
        public GString SKpsTxt 
        {
        	get
        	{
                return GString.Parse( Data.s_kps_txt , 65535 , true );
            }
        }
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        GBaseFilter<GInt16> m_FilterSKps = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterSKpsTxt = new GBaseFilter<GString>();
        [ Filter( FilterColumn="s_kps" ) ]
        public GBaseFilter<GInt16> FilterSKps 
        {
            get
            {
                return m_FilterSKps;
            }
            set
            {
            	m_FilterSKps = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [ Filter( FilterColumn="s_kps_txt" ) ]
        public GBaseFilter<GString> FilterSKpsTxt 
        {
            get
            {
                return m_FilterSKpsTxt;
            }
            set
            {
            	m_FilterSKpsTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<FilterBuccskp>[] GetFilters()
        {
            return new GFilter<FilterBuccskp>[]{
                new GFilter<FilterBuccskp, GInt16>( FilterBuccskp.SKps , FilterSKps ),
                new GFilter<FilterBuccskp, GString>( FilterBuccskp.SKpsTxt , FilterSKpsTxt ),
            };
        }

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterBuccskp>>() { Filters = GetFilters() }; 
        }
        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered( GetFilters() );
        }

        public GBuccskpDataSet.BuccskpDataTable ReadData( params GFilter<FilterBuccskp>[] filters) {
            return ReadDbDataFiltered( GFilter<FilterBuccskp>.JoinFilters(GetFilters(), filters) );
        }

        protected virtual GBuccskpDataSet.BuccskpDataTable ReadDbDataFiltered( params GFilter<FilterBuccskp>[] filters ) {
            try {
                OnDbReadStart();
                return Reader.GetData( filters.Shrink() );
            } finally {
                OnDbReadEnd();
            }
        }
        public override IGAppLogicData ReadData( IGAppLogicDataRequest c) {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterBuccskp>>) c);
        }
        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterBuccskp>> c) {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ));
        }

        protected override void InternalSetData( DataRow row )
        {
            GBuccskpDataSet.BuccskpRow t = (GBuccskpDataSet.BuccskpRow)row;
            Data.s_kps = t.s_kps;
            Data.s_kps_txt = t.s_kps_txt.Trimmed;
        }

        public void CopyFrom( GReaderBuccskp from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_kps , GString s_kps_txt )  
        {
            if (s_kps == null || s_kps.IsNull ) {
                Clear();
                return false;
            }
            
            Data.s_kps = s_kps;
            Data.s_kps_txt = s_kps_txt;
            
            m_bDataValid = true;
            return true;
        }
        
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_kps )  
        {
            if (s_kps == null || s_kps.IsNull ) {
                Clear();
                return false;
            }
            
            if (DataValid && s_kps.Equals(Data.s_kps )) {
                return true;
            }
            
            GBuccskpDataSet.BuccskpDataTable t = ReadDbDataFiltered( new GFilter<FilterBuccskp>( FilterBuccskp.SKps, s_kps) );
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
            SetValidData( o.s_kps );
            return Data;
        }

        public class Dto : IGDto
        {
            [ GKey ] public   GInt16 s_kps;
         public   GString s_kps_txt;
        }
    }
}
