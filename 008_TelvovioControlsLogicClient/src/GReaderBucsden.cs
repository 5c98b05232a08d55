using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGBucsden), typeof(GBucsdenDataSet.BucsdenDataTable), typeof(FilterBucsden))]
    [Field("ixp_den", IsKey = true)]
    [Field("nazev", 31850251, 200)]
    [Field("ico")]
    [Field("ucs")]
    [Field("rok", 31850371, 15)]
    [Field("ktg_den")]
    [Field("aktivita")]
    [Filter("ixp_den")]
    [Filter("nazev")]
    [Filter("ico")]
    [Filter("ucs")]
    [Filter("rok")]
    [Filter("ktg_den")]
    [Filter("aktivita")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderBucsden : GDataReader, ELDENIAClientGenerator482
    {
        private IGBucsden m_Reader = null;

        protected virtual IGBucsden Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGBucsden)UserProcess.CreateObject(typeof(IGBucsden));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        public class Dto : IGDto
        {
            [GKey] public GString ixp_den;

            public GString nazev;

            public GString ico;

            public GString ucs;

            public GInt16 rok;

            public GInt16 ktg_den;

            public GInt16 aktivita;
        }

        public Dto Data = new Dto();

        #region filters

        
        GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        
        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        
        GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        
        GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        
        GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        
        GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();
        
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        #endregion

        #region	constructors and destructors
        
        public GReaderBucsden(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #endregion
        #region properties

        
        [Field(IsKey = true)]
        public GString IxpDen
        {
            get
            {
                return GString.Parse(Data.ixp_den, 12, true);
            }
        }

        
        [Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 50, true);
            }
        }

        
        [Field]
        public GString Ico
        {
            get
            {
                return GString.Parse(Data.ico, 10, true);
            }
        }

        
        [Field]
        public GString Ucs
        {
            get
            {
                return GString.Parse(Data.ucs, 10, true);
            }
        }

        
        [Field]
        public GInt16 Rok
        {
            get
            {
                return GInt16.Parse(Data.rok, true);
            }
        }

        
        [Field]
        public GInt16 KtgDen
        {
            get
            {
                return GInt16.Parse(Data.ktg_den, true);
            }
        }

        
        [Field]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
        	Data = new Dto();                         
        }
    
        #region filter props


				
		[Filter(FilterColumn="ixp_den")]
    	public GBaseFilter<GString> FilterIxpDen 
    	{ 
    		get { return this.m_FilterIxpDen; }
    		set { this.m_FilterIxpDen = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="nazev")]
    	public GBaseFilter<GString> FilterNazev 
    	{ 
    		get { return this.m_FilterNazev; }
    		set { this.m_FilterNazev = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="ico")]
    	public GBaseFilter<GString> FilterIco 
    	{ 
    		get { return this.m_FilterIco; }
    		set { this.m_FilterIco = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="ucs")]
    	public GBaseFilter<GString> FilterUcs 
    	{ 
    		get { return this.m_FilterUcs; }
    		set { this.m_FilterUcs = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="rok")]
    	public GBaseFilter<GInt16> FilterRok 
    	{ 
    		get { return this.m_FilterRok; }
    		set { this.m_FilterRok = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="ktg_den")]
    	public GBaseFilter<GInt16> FilterKtgDen 
    	{ 
    		get { return this.m_FilterKtgDen; }
    		set { this.m_FilterKtgDen = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="aktivita")]
    	public GBaseFilter<GInt16> FilterAktivita 
    	{ 
    		get { return this.m_FilterAktivita; }
    		set { this.m_FilterAktivita = GAppLogicClient.CheckNullFilter( value ); }
    	}
		#endregion

        protected virtual GFilter<FilterBucsden>[] GetFilters()
        {
            return new GFilter<FilterBucsden>[]
            {
				new GFilter<FilterBucsden,GString>(FilterBucsden.IxpDen, FilterIxpDen),
				new GFilter<FilterBucsden,GString>(FilterBucsden.Nazev, FilterNazev),
				new GFilter<FilterBucsden,GString>(FilterBucsden.Ico, FilterIco),
				new GFilter<FilterBucsden,GString>(FilterBucsden.Ucs, FilterUcs),
				new GFilter<FilterBucsden,GInt16>(FilterBucsden.Rok, FilterRok),
				new GFilter<FilterBucsden,GInt16>(FilterBucsden.KtgDen, FilterKtgDen),
				new GFilter<FilterBucsden,GInt16>(FilterBucsden.Aktivita, FilterAktivita) 
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterBucsden>>
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
        	return ReadDbDataFiltered( GetFilters() );
        }

        public GBucsdenDataSet.BucsdenDataTable ReadData(params GFilter<FilterBucsden>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterBucsden>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GBucsdenDataSet.BucsdenDataTable ReadDbDataFiltered(params GFilter<FilterBucsden>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData( (GAppLogicDataRequest<GFilter<FilterBucsden>>)c );
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterBucsden>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            GBucsdenDataSet.BucsdenRow dr = (GBucsdenDataSet.BucsdenRow)row;
            this.Data.ixp_den = dr.ixp_den.Trimmed;
            this.Data.nazev = dr.nazev.Trimmed;
            this.Data.ico = dr.ico.Trimmed;
            this.Data.ucs = dr.ucs.Trimmed;
            this.Data.rok = dr.rok;
            this.Data.ktg_den = dr.ktg_den;
            this.Data.aktivita = dr.aktivita;
        }

        protected override void InternalSetData(IGDto dto)
        {
            Dto from = (Dto)dto;
            this.Data.ixp_den = from.ixp_den;
            this.Data.nazev = from.nazev;
            this.Data.ico = from.ico;
            this.Data.ucs = from.ucs;
            this.Data.rok = from.rok;
            this.Data.ktg_den = from.ktg_den;
            this.Data.aktivita = from.aktivita;
        }

        public void CopyFrom(GReaderBucsden from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixp_den, GString nazev, GString ico, GString ucs, GInt16 rok, GInt16 ktg_den, GInt16 aktivita)
        {
            if(ixp_den == null || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                this.Data.ixp_den = ixp_den;
                this.Data.nazev = nazev;
                this.Data.ico = ico;
                this.Data.ucs = ucs;
                this.Data.rok = rok;
                this.Data.ktg_den = ktg_den;
                this.Data.aktivita = aktivita;

                m_bDataValid = true;
                return true;
            }
        }

        public bool SetValidData(GString ixp_den)
        {
            if(ixp_den == null || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                if(this.DataValid && ixp_den.Equals(this.Data.ixp_den))
                {
                    return true;
                }

                var data = this.ReadDbDataFiltered(new GFilter<FilterBucsden>(FilterBucsden.IxpDen, ixp_den));
                return this.SetValidData(data);
            }
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }        
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixp_den);
            return Data;
}
    }
}
