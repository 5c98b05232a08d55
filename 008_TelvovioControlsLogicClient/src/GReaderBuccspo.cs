using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using IGBuccspo=Telvovio.ControlsLogic.Interface.IGBuccspo;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource( typeof(IGBuccspo), typeof(GBuccspoDataSet.BuccspoDataTable), typeof(FilterBuccspo) )]
    [Field( "s_pol", IsKey=true )]
    [Field( "s_pol_zkr", 31850003, 20 )]
    [Field( "s_pol_txt", 31850332, 100 )]
    [Field( "k_xml" )]
    [Field( "polnazev" )]
    [Filter( "s_pol" )]
    [Filter( "s_pol_txt" )]
    [Filter( "s_pol_zkr" )]
    [Filter( "k_xml" )]
    [System.CodeDom.Compiler.GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" )]
    public class GReaderBuccspo : GDataReader, ELDENIAClientGenerator482
    {
        protected virtual IGBuccspo Reader
        {
            get
            {
                if ( m_Reader == null ) 
                {
                    m_Reader = (IGBuccspo) UserProcess.CreateObject( typeof(IGBuccspo) );
                }
                return m_Reader;
            }
            set{ m_Reader = value;}
        }
        private IGBuccspo m_Reader;
        public Dto Data = new Dto();
        public GReaderBuccspo(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto() {
          return Data;  
        }

        [ Field( IsKey=true ) ]
        public GInt16 SPol 
        {
        	get
        	{
                return GInt16.Parse( Data.s_pol , true );
            }
        }
        
        [ Field() ]
        public GString SPolZkr 
        {
        	get
        	{
                return GString.Parse( Data.s_pol_zkr , 16 , true );
            }
        }
        
        [ Field() ]
        public GString SPolTxt 
        {
        	get
        	{
                return GString.Parse( Data.s_pol_txt , 50 , true );
            }
        }
        
        [ Field() ]
        public GString KXml 
        {
        	get
        	{
                return GString.Parse( Data.k_xml , 254 , true );
            }
        }
        
        [ Field() ]
        public GString Polnazev 
        {
        	get
        	{
                return GString.Parse( Data.polnazev , 70 , true );
            }
        }
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        GBaseFilter<GInt16> m_FilterSPol = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterSPolTxt = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterSPolZkr = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        [ Filter( FilterColumn="s_pol" ) ]
        public GBaseFilter<GInt16> FilterSPol 
        {
            get
            {
                return m_FilterSPol;
            }
            set
            {
            	m_FilterSPol = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [ Filter( FilterColumn="s_pol_txt" ) ]
        public GBaseFilter<GString> FilterSPolTxt 
        {
            get
            {
                return m_FilterSPolTxt;
            }
            set
            {
            	m_FilterSPolTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [ Filter( FilterColumn="s_pol_zkr" ) ]
        public GBaseFilter<GString> FilterSPolZkr 
        {
            get
            {
                return m_FilterSPolZkr;
            }
            set
            {
            	m_FilterSPolZkr = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [ Filter( FilterColumn="k_xml" ) ]
        public GBaseFilter<GString> FilterKXml 
        {
            get
            {
                return m_FilterKXml;
            }
            set
            {
            	m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<FilterBuccspo>[] GetFilters()
        {
            return new GFilter<FilterBuccspo>[]{
                new GFilter<FilterBuccspo, GInt16>( FilterBuccspo.SPol , FilterSPol ),
                new GFilter<FilterBuccspo, GString>( FilterBuccspo.SPolTxt , FilterSPolTxt ),
                new GFilter<FilterBuccspo, GString>( FilterBuccspo.SPolZkr , FilterSPolZkr ),
                new GFilter<FilterBuccspo, GString>( FilterBuccspo.KXml , FilterKXml ),
            };
        }

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterBuccspo>>() { Filters = GetFilters() }; 
        }
        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered( GetFilters() );
        }

        public GBuccspoDataSet.BuccspoDataTable ReadData( params GFilter<FilterBuccspo>[] filters) {
            return ReadDbDataFiltered( GFilter<FilterBuccspo>.JoinFilters(GetFilters(), filters) );
        }

        protected virtual GBuccspoDataSet.BuccspoDataTable ReadDbDataFiltered( params GFilter<FilterBuccspo>[] filters ) {
            try {
                OnDbReadStart();
                return Reader.GetData( filters.Shrink() );
            } finally {
                OnDbReadEnd();
            }
        }
        public override IGAppLogicData ReadData( IGAppLogicDataRequest c) {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterBuccspo>>) c);
        }
        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterBuccspo>> c) {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ));
        }

        protected override void InternalSetData( DataRow row )
        {
            GBuccspoDataSet.BuccspoRow t = (GBuccspoDataSet.BuccspoRow)row;
            Data.s_pol = t.s_pol;
            Data.s_pol_zkr = t.s_pol_zkr.Trimmed;
            Data.s_pol_txt = t.s_pol_txt.Trimmed;
            Data.k_xml = t.k_xml.Trimmed;
            Data.polnazev = t.polnazev.Trimmed;
        }

        public void CopyFrom( GReaderBuccspo from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_pol , GString s_pol_zkr , GString s_pol_txt , GString k_xml , GString polnazev )  
        {
            if (s_pol == null || s_pol.IsNull ) {
                Clear();
                return false;
            }
            
            Data.s_pol = s_pol;
            Data.s_pol_zkr = s_pol_zkr;
            Data.s_pol_txt = s_pol_txt;
            Data.k_xml = k_xml;
            Data.polnazev = polnazev;
            
            m_bDataValid = true;
            return true;
        }
        
        
        /// <summary>
        /// Nastav validni hodnoty zaznamu dat
        /// </summary>
        public bool SetValidData( GInt16 s_pol )  
        {
            if (s_pol == null || s_pol.IsNull ) {
                Clear();
                return false;
            }
            
            if (DataValid && s_pol.Equals(Data.s_pol )) {
                return true;
            }
            
            GBuccspoDataSet.BuccspoDataTable t = ReadDbDataFiltered( new GFilter<FilterBuccspo>( FilterBuccspo.SPol, s_pol) );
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
            SetValidData( o.s_pol );
            return Data;
        }

        public class Dto : IGDto
        {
            [ GKey ] public   GInt16 s_pol;
         public   GString s_pol_zkr;
         public   GString s_pol_txt;
         public   GString k_xml;
         public   GString polnazev;
        }
    }
}
