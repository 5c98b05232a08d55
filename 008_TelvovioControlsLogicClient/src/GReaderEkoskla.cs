using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.Data;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [GDataReader.DataSource(typeof(IGEkoskla), typeof(GEkosklaDataSet.SeznamDataTable), typeof(FilterEkoskla))]
    [GDataReader.Field("skp", 31850043, 100, IsKey = true )]
    [GDataReader.Field("typ_kla")]
    [GDataReader.Field("typ_kla_txt", 31850006, 40)]
    [GDataReader.Field("nazev", 31850004, 300)]
    [GDataReader.Field("aktivita")]
    [GDataReader.Field("distribuce")]
    [GDataReader.Field("kla_cast1")]
    [GDataReader.Field("kla_cast2")]
    [GDataReader.Field("kla_cast3")]
    [GDataReader.Field("kla_cast4")]
    [GDataReader.Field("kla_cast5")]
    [GDataReader.Filter("skp")]
    [GDataReader.Filter("typ_kla")]
    [GDataReader.Filter("nazev")]
    [GDataReader.Filter("aktivita", DefaultValue = 100)]
    [GDataReader.Filter("distribuce")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoskla : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGEkoskla m_Reader;
        protected virtual IGEkoskla Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGEkoskla)UserProcess.CreateObject(typeof(IGEkoskla));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }

        }

        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterSkp = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterTypKla = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        private GBaseFilter<GInt16> m_FilterDistribuce = new GBaseFilter<GInt16>();

        public GReaderEkoskla(GUserProcess userProcess)
            : base (userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [GDataReader.Field( IsKey = true)]
        public GString Skp
        {
            get { return GString.Parse(Data.skp, 15, true); }
        }

        [GDataReader.Field]
        public GInt16 TypKla
        {
            get { return GInt16.Parse(Data.typ_kla, true); }
        }

        [GDataReader.Field]
        public GString TypKlaTxt
        {
            get { return GString.Parse(Data.typ_kla_txt, 50, true); }
        }

        [GDataReader.Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 600, true); }
        }

        [GDataReader.Field]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

        [GDataReader.Field]
        public GInt16 Distribuce
        {
            get { return GInt16.Parse(Data.distribuce, true); }
        }

        [GDataReader.Field]
        public GString KlaCast1
        {
            get { return GString.Parse(Data.kla_cast1, 2, true); }
        }

        [GDataReader.Field]
        public GString KlaCast2
        {
            get { return GString.Parse(Data.kla_cast2, 2, true); }
        }

        [GDataReader.Field]
        public GString KlaCast3
        {
            get { return GString.Parse(Data.kla_cast3, 2, true); }
        }

        [GDataReader.Field]
        public GString KlaCast4
        {
            get { return GString.Parse(Data.kla_cast4, 2, true); }
        }

        [GDataReader.Field]
        public GString KlaCast5
        {
            get { return GString.Parse(Data.kla_cast5, 2, true); }
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }      

        [GDataReader.Filter(FilterColumn = "skp")]
        public GBaseFilter<GString> FilterSkp
        {
            get { return m_FilterSkp; }
            set { m_FilterSkp = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [GDataReader.Filter(FilterColumn = "typ_kla")]
        public GBaseFilter<GInt16> FilterTypKla
        {
            get { return m_FilterTypKla; }
            set { m_FilterTypKla = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [GDataReader.Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [GDataReader.Filter(FilterColumn = "distribuce")]
        public GBaseFilter<GInt16> FilterDistribuce
        {
            get { return m_FilterDistribuce; }
            set { m_FilterDistribuce = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }


        protected virtual GFilter<FilterEkoskla>[] GetFilters()
        {
            return new GFilter<FilterEkoskla>[] 
			{
				new GFilter<FilterEkoskla, GString>( FilterEkoskla.skp, FilterSkp ),
				new GFilter<FilterEkoskla, GInt16>( FilterEkoskla.typ_kla, FilterTypKla ),
				new GFilter<FilterEkoskla, GString>( FilterEkoskla.nazev, FilterNazev ),
				new GFilter<FilterEkoskla, GInt16>( FilterEkoskla.aktivita, FilterAktivita ),
				new GFilter<FilterEkoskla, GInt16>( FilterEkoskla.distribuce, FilterDistribuce ),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkoskla>>()
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GEkosklaDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoskla>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoskla>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GEkosklaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoskla>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkoskla>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoskla>> c)
        {
            return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));           
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkosklaDataSet.SeznamRow dr = (GEkosklaDataSet.SeznamRow)row;
            Data.skp = dr.skp.Trimmed;
            Data.typ_kla = dr.typ_kla;
            Data.typ_kla_txt = dr.typ_kla_txt.Trimmed;
            Data.nazev = dr.nazev.Trimmed;
            Data.aktivita = dr.aktivita;
            Data.distribuce = dr.distribuce;
            Data.kla_cast1 = dr.kla_cast1.Trimmed;
            Data.kla_cast2 = dr.kla_cast2.Trimmed;
            Data.kla_cast3 = dr.kla_cast3.Trimmed;
            Data.kla_cast4 = dr.kla_cast4.Trimmed;
            Data.kla_cast5 = dr.kla_cast5.Trimmed;
        }


        public class Dto : IGDto
        {
    		[GKey]
		    public GString skp; 
		    public GInt16 typ_kla; 
		    public GString typ_kla_txt; 
		    public GString nazev; 
		    public GInt16 aktivita; 
		    public GInt16 distribuce; 
		    public GString kla_cast1; 
		    public GString kla_cast2; 
		    public GString kla_cast3; 
		    public GString kla_cast4; 
		    public GString kla_cast5; 
        }
        
        public void CopyFrom(GReaderEkoskla from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        public bool SetValidData(GString skp, GInt16 typ_kla, GString typ_kla_txt, GString nazev, GInt16 aktivita, GInt16 distribuce, GString kla_cast1, GString kla_cast2, GString kla_cast3, GString kla_cast4, GString kla_cast5)
        {
            if (skp == null || skp.IsNull)
            {
                Clear();
                return false;
            }

            Data.skp = skp;
            Data.typ_kla = typ_kla;
            Data.typ_kla_txt = typ_kla_txt;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.distribuce = distribuce;
            Data.kla_cast1 = kla_cast1;
            Data.kla_cast2 = kla_cast2;
            Data.kla_cast3 = kla_cast3;
            Data.kla_cast4 = kla_cast4;
            Data.kla_cast5 = kla_cast5;
            m_bDataValid = true;
            
            return true;
        }

        public bool SetValidData(GString skp)
        {
            if ( skp == null || skp.IsNull )
            {
                Clear();
                return false;
            }

            if (DataValid && skp.Equals(Data.skp))
            {
                return true;
            }

            var dt = ReadDbDataFiltered(new GFilter<FilterEkoskla>(FilterEkoskla.skp, skp));
            return SetValidData(dt);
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
            SetValidData(o.skp);
            return Data;
        }
    }
}
