using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
    // "ADE_SRVCTSP"
    [DataSource( typeof(IGReaderAdeSrvctsp), typeof(Telvovio.Adm.Interface.GSrvctspDto), typeof(FilterGAdeSrvctsp) )]
    [Field( "typ_spec", IsKey = true )]
    [Field( "typ_spec_txt" )]
    [Field( "k_v" )]
    [Field( "k_s" )]

    [Filter( "typ_spec" )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "ELDENIAClientGenerator482", "524.20.0.0" )]
    public class GReaderAdeSrvctsp : GDataReader, ELDENIAClientGenerator482
    {
        private IGReaderAdeSrvctsp m_Reader;
        #region IGDataReader
        protected virtual IGReaderAdeSrvctsp Reader
        {
            set { m_Reader = value; }
            get
            {
                if ( m_Reader == null )
                    m_Reader = (IGReaderAdeSrvctsp)UserProcess.CreateObject( typeof( IGReaderAdeSrvctsp ) );

                return m_Reader;
            }
        }
    
        public Telvovio.Adm.Interface.GSrvctspDto Data = new Telvovio.Adm.Interface.GSrvctspDto();

        #endregion //IGDataReader
    
        public GReaderAdeSrvctsp( GUserProcess userProcess ) : base( userProcess ) {}
    
        public override object GetDto()
        {
            return Data;
        }

        #region Get data

        [Field( IsKey = true )]
        public GInt16 TypSpec { get { return GInt16.Parse( Data.typ_spec, true ); } }

        [Field]
        public GString TypSpecTxt { get { return GString.Parse( Data.typ_spec_txt, 50, true ); } }

        [Field]
        public GInt16 KV { get { return GInt16.Parse( Data.k_v, true ); } }

        [Field]
        public GString KS { get { return GString.Parse( Data.k_s, 15, true ); } }

        #endregion //Get data

        #region Modify data

        protected override void InternalClear()
        {
            Data = new Telvovio.Adm.Interface.GSrvctspDto();
        }

        #endregion //Modify data

        #region Filters

        [Filter( FilterColumn = "typ_spec" )]
        public GBaseFilter<GInt16> FilterTypSpec
        {
            get { return m_FilterTypSpec; }
            set { m_FilterTypSpec = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GInt16> m_FilterTypSpec = new GBaseFilter<GInt16>(); // ADE_SRVCTSP.typ_spec

        #endregion //Filters

        protected virtual GFilter<FilterGAdeSrvctsp>[] GetFilters()
        {
            return new GFilter<FilterGAdeSrvctsp>[] {
                new GFilter<FilterGAdeSrvctsp,GInt16>(FilterGAdeSrvctsp.typ_spec, FilterTypSpec)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeSrvctsp>>() { Filters = GetFilters() };
        }

        #region IO methods

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered( GetFilters() ).ToDataTable();
        }

        public DataTable ReadData( params GFilter<FilterGAdeSrvctsp>[] filters )
        {
            return ReadDbDataFiltered( GFilter<FilterGAdeSrvctsp>.JoinFilters( GetFilters(), filters ) ).ToDataTable();
        }

        protected virtual IEnumerable<GSrvctspDto> ReadDbDataFiltered( params GFilter<FilterGAdeSrvctsp>[] filters )
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData( filters.Shrink() );
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData( IGAppLogicDataRequest c )
        {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterGAdeSrvctsp>>)c );
        }

        public virtual GAppLogicData<GSrvctspDto> ReadData( GAppLogicDataRequest<GFilter<FilterGAdeSrvctsp>> c )
        {
            return new GAppLogicData<GSrvctspDto>( c, ReadDbDataFiltered( c.Filters ) ); ;
        }

        protected override void InternalSetData( DataRow row )
        {
            InternalSetData( row.ToDto<GSrvctspDto>() );
        }

        protected override void InternalSetData( IGDto dto )
        {
            InternalSetData( (GSrvctspDto)dto );
        }

        protected virtual void InternalSetData( GSrvctspDto dto )
        {
            Data.typ_spec = dto.typ_spec;
            Data.typ_spec_txt = dto.typ_spec_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        public void CopyFrom( GReaderAdeSrvctsp from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData( GInt16 typ_spec, GString typ_spec_txt, GInt16 k_v, GString k_s )
        {
            if( typ_spec == null || typ_spec.IsNull )
            {
                Clear();
                return false;
            }

            Data.typ_spec = typ_spec;
            Data.typ_spec_txt = typ_spec_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData( GInt16 typ_spec )
        {
            if( typ_spec == null || typ_spec.IsNull )
            {
                Clear();
                return false;
            }
            if( DataValid && typ_spec.Equals( Data.typ_spec ) )
                return true;

            var result = ReadDbDataFiltered(new GFilter<FilterGAdeSrvctsp>(FilterGAdeSrvctsp.typ_spec, typ_spec));
            return base.SetValidData(result.FirstOrDefault());
        }

        public override void SetValidDataFromKeys( string[] keys )
        {
            SetValidData( GInt16.Parse( keys[0] ) );
        }

        #endregion //IO methods

        #region IGReaderVerify

        public override object Verify( object o )
        {
            return Verify( (GSrvctspDto)o );
        }

        public virtual GSrvctspDto Verify( GSrvctspDto o )
        {
            SetValidData( o.typ_spec );
            return Data;
        }

        #endregion //IGReaderVerify
    }

    // "ADE_SRVSOBL"
    [DataSource( typeof(IGReaderAdeSrvsobl), typeof(Telvovio.Adm.Interface.GSrvsoblExtDto), typeof(FilterGAdeSrvsobl) )]
    [Field( "ico", IsKey = true )]
    [Field( "rok", IsKey = true )]
    [Field( "id_tzd", IsKey = true )]
    [Field( "id_vyb", IsKey = true )]
    [Field( "id_eds", IsKey = true )]
    [Field( "id_tzd_txt" )]
    [Field( "id_vyb_txt" )]
    [Field( "id_eds_txt" )]
    [Field( "aktivita" )]

    [Filter( "ico" )]
    [Filter( "rok" )]
    [Filter( "id_tzd" )]
    [Filter( "id_vyb" )]
    [Filter( "id_eds" )]
    [Filter( "aktivita" )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "ELDENIAClientGenerator482", "524.20.0.0" )]
    public class GReaderAdeSrvsobl : GDataReader, ELDENIAClientGenerator482
    {
        private IGReaderAdeSrvsobl m_Reader;
        #region IGDataReader
        protected virtual IGReaderAdeSrvsobl Reader
        {
            set { m_Reader = value; }
            get
            {
                if ( m_Reader == null )
                    m_Reader = (IGReaderAdeSrvsobl)UserProcess.CreateObject( typeof( IGReaderAdeSrvsobl ) );

                return m_Reader;
            }
        }
    
        public Telvovio.Adm.Interface.GSrvsoblExtDto Data = new Telvovio.Adm.Interface.GSrvsoblExtDto();

        #endregion //IGDataReader
    
        public GReaderAdeSrvsobl( GUserProcess userProcess ) : base( userProcess ) {}
    
        public override object GetDto()
        {
            return Data;
        }

        #region Get data

        [Field( IsKey = true )]
        public GString Ico { get { return GString.Parse( Data.ico, 10, true ); } }

        [Field( IsKey = true )]
        public GInt16 Rok { get { return GInt16.Parse( Data.rok, true ); } }

        [Field( IsKey = true )]
        public GString IdTzd { get { return GString.Parse( Data.id_tzd, 20, true ); } }

        [Field( IsKey = true )]
        public GString IdVyb { get { return GString.Parse( Data.id_vyb, 20, true ); } }

        [Field( IsKey = true )]
        public GString IdEds { get { return GString.Parse( Data.id_eds, 63, true ); } }

        [Field]
        public GString IdTzdTxt { get { return GString.Parse( Data.id_tzd_txt, 65535, true ); } }

        [Field]
        public GString IdVybTxt { get { return GString.Parse( Data.id_vyb_txt, 65535, true ); } }

        [Field]
        public GString IdEdsTxt { get { return GString.Parse( Data.id_eds_txt, 65535, true ); } }

        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse( Data.aktivita, true ); } }

        #endregion //Get data

        #region Modify data

        protected override void InternalClear()
        {
            Data = new Telvovio.Adm.Interface.GSrvsoblExtDto();
        }

        #endregion //Modify data

        #region Filters

        [Filter( FilterColumn = "ico" )]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>(); // ADE_SRVSOBL.ico
        [Filter( FilterColumn = "rok" )]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>(); // ADE_SRVSOBL.rok
        [Filter( FilterColumn = "id_tzd" )]
        public GBaseFilter<GString> FilterIdTzd
        {
            get { return m_FilterIdTzd; }
            set { m_FilterIdTzd = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GString> m_FilterIdTzd = new GBaseFilter<GString>(); // ADE_SRVSOBL.id_tzd
        [Filter( FilterColumn = "id_vyb" )]
        public GBaseFilter<GString> FilterIdVyb
        {
            get { return m_FilterIdVyb; }
            set { m_FilterIdVyb = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GString> m_FilterIdVyb = new GBaseFilter<GString>(); // ADE_SRVSOBL.id_vyb
        [Filter( FilterColumn = "id_eds" )]
        public GBaseFilter<GString> FilterIdEds
        {
            get { return m_FilterIdEds; }
            set { m_FilterIdEds = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GString> m_FilterIdEds = new GBaseFilter<GString>(); // ADE_SRVSOBL.id_eds
        [Filter( FilterColumn = "aktivita" )]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter( value ); }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(); // ADE_SRVSOBL.aktivita

        #endregion //Filters

        protected virtual GFilter<FilterGAdeSrvsobl>[] GetFilters()
        {
            return new GFilter<FilterGAdeSrvsobl>[] {
                new GFilter<FilterGAdeSrvsobl,GString>(FilterGAdeSrvsobl.ico, FilterIco),
                new GFilter<FilterGAdeSrvsobl,GInt16>(FilterGAdeSrvsobl.rok, FilterRok),
                new GFilter<FilterGAdeSrvsobl,GString>(FilterGAdeSrvsobl.id_tzd, FilterIdTzd),
                new GFilter<FilterGAdeSrvsobl,GString>(FilterGAdeSrvsobl.id_vyb, FilterIdVyb),
                new GFilter<FilterGAdeSrvsobl,GString>(FilterGAdeSrvsobl.id_eds, FilterIdEds),
                new GFilter<FilterGAdeSrvsobl,GInt16>(FilterGAdeSrvsobl.aktivita, FilterAktivita)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeSrvsobl>>() { Filters = GetFilters() };
        }

        #region IO methods

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered( GetFilters() ).ToDataTable();
        }

        public DataTable ReadData( params GFilter<FilterGAdeSrvsobl>[] filters )
        {
            return ReadDbDataFiltered( GFilter<FilterGAdeSrvsobl>.JoinFilters( GetFilters(), filters ) ).ToDataTable();
        }

        protected virtual IEnumerable<GSrvsoblExtDto> ReadDbDataFiltered( params GFilter<FilterGAdeSrvsobl>[] filters )
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData( filters.Shrink() );
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData( IGAppLogicDataRequest c )
        {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterGAdeSrvsobl>>)c );
        }

        public virtual GAppLogicData<GSrvsoblExtDto> ReadData( GAppLogicDataRequest<GFilter<FilterGAdeSrvsobl>> c )
        {
            return new GAppLogicData<GSrvsoblExtDto>( c, ReadDbDataFiltered( c.Filters ) ); ;
        }

        protected override void InternalSetData( DataRow row )
        {
            InternalSetData( row.ToDto<GSrvsoblExtDto>() );
        }

        protected override void InternalSetData( IGDto dto )
        {
            InternalSetData( (GSrvsoblExtDto)dto );
        }

        protected virtual void InternalSetData( GSrvsoblExtDto dto )
        {
            Data.ico = dto.ico.Trimmed;
            Data.rok = dto.rok;
            Data.id_tzd = dto.id_tzd.Trimmed;
            Data.id_vyb = dto.id_vyb.Trimmed;
            Data.id_eds = dto.id_eds.Trimmed;
            Data.id_tzd_txt = dto.id_tzd_txt.Trimmed;
            Data.id_vyb_txt = dto.id_vyb_txt.Trimmed;
            Data.id_eds_txt = dto.id_eds_txt.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        public void CopyFrom( GReaderAdeSrvsobl from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData( GString ico, GInt16 rok, GString id_tzd, GString id_vyb, GString id_eds, GString id_tzd_txt, GString id_vyb_txt, GString id_eds_txt, GInt16 aktivita )
        {
            if( ico == null || ico.IsNull )
            {
                Clear();
                return false;
            }
            if( rok == null || rok.IsNull )
            {
                Clear();
                return false;
            }
            if( id_tzd == null || id_tzd.IsNull )
            {
                Clear();
                return false;
            }
            if( id_vyb == null || id_vyb.IsNull )
            {
                Clear();
                return false;
            }
            if( id_eds == null || id_eds.IsNull )
            {
                Clear();
                return false;
            }

            Data.ico = ico;
            Data.rok = rok;
            Data.id_tzd = id_tzd;
            Data.id_vyb = id_vyb;
            Data.id_eds = id_eds;
            Data.id_tzd_txt = id_tzd_txt;
            Data.id_vyb_txt = id_vyb_txt;
            Data.id_eds_txt = id_eds_txt;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData( GString ico, GInt16 rok, GString id_tzd, GString id_vyb, GString id_eds )
        {
            if( ico == null || ico.IsNull )
            {
                Clear();
                return false;
            }
            if( rok == null || rok.IsNull )
            {
                Clear();
                return false;
            }
            if( id_tzd == null || id_tzd.IsNull )
            {
                Clear();
                return false;
            }
            if( id_vyb == null || id_vyb.IsNull )
            {
                Clear();
                return false;
            }
            if( id_eds == null || id_eds.IsNull )
            {
                Clear();
                return false;
            }
            if( DataValid && ico.Equals( Data.ico ) && rok.Equals( Data.rok ) && id_tzd.Equals( Data.id_tzd ) && id_vyb.Equals( Data.id_vyb ) && id_eds.Equals( Data.id_eds ) )
                return true;

            var result = ReadDbDataFiltered(new GFilter<FilterGAdeSrvsobl>(FilterGAdeSrvsobl.ico, ico),
                                            new GFilter<FilterGAdeSrvsobl>(FilterGAdeSrvsobl.rok, rok),
                                            new GFilter<FilterGAdeSrvsobl>(FilterGAdeSrvsobl.id_tzd, id_tzd),
                                            new GFilter<FilterGAdeSrvsobl>(FilterGAdeSrvsobl.id_vyb, id_vyb),
                                            new GFilter<FilterGAdeSrvsobl>(FilterGAdeSrvsobl.id_eds, id_eds));
            return base.SetValidData(result.FirstOrDefault());
        }

        public override void SetValidDataFromKeys( string[] keys )
        {
            SetValidData( GString.Parse( keys[0] ), GInt16.Parse( keys[1] ), GString.Parse( keys[2] ), GString.Parse( keys[3] ), GString.Parse( keys[4] ) );
        }

        #endregion //IO methods

        #region IGReaderVerify

        public override object Verify( object o )
        {
            return Verify( (GSrvsoblExtDto)o );
        }

        public virtual GSrvsoblExtDto Verify( GSrvsoblExtDto o )
        {
            SetValidData( o.ico, o.rok, o.id_tzd, o.id_vyb, o.id_eds );
            return Data;
        }

        #endregion //IGReaderVerify
    }
}
