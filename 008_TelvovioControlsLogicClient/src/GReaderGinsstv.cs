using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// 'CLIENT' kód třídy načítající a vkládající data přímo z databáze do její vlastní instance.
    ///            Zdrojem dat jsou typisované DataSety přebírané ze specifické 'Interface' třídy (GGinsstv, 
    ///            kde klíčem k této instanci je 'ixs_stv' .
    /// </summary>
    [ DataSource( typeof(IGGinsstv), typeof(GGinsstvDataSet.SeznamDataTable), typeof(FilterGinsstv) )]
    [ Field( "ixs_stv", IsKey = true )]
    [ Field( "nazev", 31850004, 150 )]
    [ Field( "zkratka", 31850003, 80 )]
    [ Field( "kod" )]
    [ Field( "aktivita" )]
    [ Field( "dat_zmena" )]
    [ Field( "zmenu_prov" )]
    [ Field( "priz_vir" )]
    [ Filter( "ixs_stv" )]
    [ Filter( "nazev" )]
    [ Filter( "zkratka" )]
    [ Filter( "kod" )]
    [ Filter( "aktivita", DefaultValue = 100 )]
    [ Filter( "dat_zmena" )]
    [ Filter( "zmenu_prov" )]
    [ Filter( "priz_vir" )]
    [ Filter( "VtvlIxsTyp", FilterType = typeof( GString ), IsValueFilter = false )]

    [GeneratedCode( "ELDENIAClientGenerator482",  "488.4.0.0")]
    public class GReaderGinsstv : GDataReader, ELDENIAClientGenerator482
    {
        protected virtual IGGinsstv Reader
        {
            get => this.m_Reader ?? ( this.m_Reader = ( IGGinsstv )UserProcess.CreateObject( typeof( IGGinsstv )));
            set => this.m_Reader = value;
        }
        private IGGinsstv m_Reader;

        #region Data třídy
        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterIxsStv = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterKod = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>( 100 );
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterPrizVir = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterVtvlIxsTyp = new GBaseFilter<GString>();

        #endregion

        #region Konstruktor
        public GReaderGinsstv( GUserProcess userProcess ) : base( userProcess )
        {
        }
        #endregion

        #region Public property

        public override object GetDto()
        {
            return this.Data;
        }

        [Field( IsKey = true )]
        public GString IxsStv => GString.Parse( this.Data.ixs_stv, 12 );

        [Field]
        public GString Nazev => GString.Parse( this.Data.nazev, 50 );

        [Field]
        public GString Zkratka => GString.Parse( this.Data.zkratka, 16 );

        [Field]
        public GString Kod => GString.Parse( this.Data.kod, 6 );

        [Field]
        public GInt16 Aktivita => GInt16.Parse( this.Data.aktivita );

        [Field]
        public GDateTime DatZmena => GDateTime.Parse( this.Data.dat_zmena );

        [Field]
        public GString ZmenuProv => GString.Parse( this.Data.zmenu_prov, 12 );

        [Field]
        public GInt16 PrizVir => GInt16.Parse( this.Data.priz_vir );
        #endregion

        #region Data

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        [Filter( FilterColumn = "ixs_stv" )]
        public GBaseFilter<GString> FilterIxsStv
        {
            get { return this.m_FilterIxsStv; }
            set { this.m_FilterIxsStv = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "nazev" )]
        public GBaseFilter<GString> FilterNazev
        {
            get { return this.m_FilterNazev; }
            set { this.m_FilterNazev = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "zkratka" )]
        public GBaseFilter<GString> FilterZkratka
        {
            get { return this.m_FilterZkratka; }
            set { this.m_FilterZkratka = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "kod" )]
        public GBaseFilter<GString> FilterKod
        {
            get { return this.m_FilterKod; }
            set { this.m_FilterKod = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "aktivita" )]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return this.m_FilterAktivita; }
            set { this.m_FilterAktivita = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "dat_zmena" )]
        public GBaseFilter<GDateTime> FilterDatZmena
        {
            get { return this.m_FilterDatZmena; }
            set { this.m_FilterDatZmena = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "zmenu_prov" )]
        public GBaseFilter<GString> FilterZmenuProv
        {
            get { return this.m_FilterZmenuProv; }
            set { this.m_FilterZmenuProv = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "priz_vir" )]
        public GBaseFilter<GInt16> FilterPrizVir
        {
            get { return this.m_FilterPrizVir; }
            set { this.m_FilterPrizVir = CheckNullFilter( value ); }
        }

        [Filter( FilterColumn = "VtvlIxsTyp" )]
        public GBaseFilter<GString> FilterVtvlIxsTyp
        {
            get { return this.m_FilterVtvlIxsTyp; }
            set { this.m_FilterVtvlIxsTyp = CheckNullFilter( value ); }
        }

        #endregion
        #region Propojení objektu s kontejnerem dat (datovou tabulkou)
        protected virtual GFilter<FilterGinsstv>[] GetFilters()
        {
            return new GFilter<FilterGinsstv>[] 
            { 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.ixs_stv, this.FilterIxsStv ), 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.nazev, this.FilterNazev ), 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.zkratka, this.FilterZkratka ), 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.kod, this.FilterKod ), 
                new GFilter<FilterGinsstv, GInt16>( FilterGinsstv.aktivita, this.FilterAktivita ), 
                new GFilter<FilterGinsstv, GDateTime>( FilterGinsstv.dat_zmena, this.FilterDatZmena ), 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.zmenu_prov, this.FilterZmenuProv ), 
                new GFilter<FilterGinsstv, GInt16>( FilterGinsstv.priz_vir, this.FilterPrizVir ), 
                new GFilter<FilterGinsstv, GString>( FilterGinsstv.VtvlIxsTyp, this.FilterVtvlIxsTyp ) 
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinsstv>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered( GetFilters() );
        }

        public GGinsstvDataSet.SeznamDataTable ReadData( params GFilter<FilterGinsstv>[] filters )
        {
            return ReadDbDataFiltered( GFilter<FilterGinsstv>.JoinFilters( this.GetFilters(), filters ) );
        }

        protected virtual GGinsstvDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterGinsstv>[] filters )
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData( filters.Shrink() );
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData( IGAppLogicDataRequest c )
        {
            return ReadData( ( GAppLogicDataRequest<GFilter<FilterGinsstv>> )c );
        }

        public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterGinsstv>> c )
        {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ) );
        }

        protected override void InternalSetData( DataRow row )
        {
            GGinsstvDataSet.SeznamRow theRow = ( GGinsstvDataSet.SeznamRow )row;
            Data.ixs_stv = theRow.ixs_stv.Trimmed;
            Data.nazev = theRow.nazev.Trimmed;
            Data.zkratka = theRow.zkratka.Trimmed;
            Data.kod = theRow.kod.Trimmed;
            Data.aktivita = theRow.aktivita;
            Data.dat_zmena = theRow.dat_zmena;
            Data.zmenu_prov = theRow.zmenu_prov.Trimmed;
            Data.priz_vir = theRow.priz_vir;
        }

        public void CopyFrom( GReaderGinsstv from )
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData( GString ixs_stv
            ,GString nazev 
            ,GString zkratka 
            ,GString kod 
            ,GInt16 aktivita 
            ,GDateTime dat_zmena 
            ,GString zmenu_prov 
            ,GInt16 priz_vir
            )
        {
            if ( ixs_stv == null || ixs_stv.IsNull )
            {
                Clear();
                return false;
            }
            Data.ixs_stv = ixs_stv;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.kod = kod;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.priz_vir = priz_vir;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData( GString ixs_stv )
        {
            if ( ixs_stv == null || ixs_stv.IsNull )
            {
                Clear();
                return false;
            }
            if ( DataValid && ixs_stv.Equals( this.Data.ixs_stv ) ) return true;

            GGinsstvDataSet.SeznamDataTable data = ReadDbDataFiltered( new GFilter<FilterGinsstv>( FilterGinsstv.ixs_stv, ixs_stv ) );

            return SetValidData( data );
        }

        public override void SetValidDataFromKeys( string[] keys )
        {
            SetValidData( GString.Parse (keys[0]) ) ;
        }

        public override object Verify( object o )
        {
            return Verify( ( Dto )o );
        }

        public virtual Dto Verify( Dto o )
        {
            SetValidData( o.ixs_stv ) ;
            return Data;
        }
        #endregion
        

        public class Dto : IGDto
        {
            [GKey]
            public GString ixs_stv;
            public GString nazev;
            public GString zkratka;
            public GString kod;
            public GInt16 aktivita;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
            public GInt16 priz_vir;
        }
    }
}
