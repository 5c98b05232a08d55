using System.CodeDom.Compiler;
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
    [GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
    [DataSource(typeof(IGGinssbu), typeof(GGinssbuDataSet.SeznamDataTable), typeof(FilterGinssbu))]
    [Field("ico", IsKey = true)]
    [Field("budova_naz", 31850020, 80, NullValue = " ")]
    [Field("segment_naz", 31850021, 150)]
    [Field("budova_kod", IsKey = true, NullValue = " ")]
    [Field("segment_kod", IsKey = true, NullValue = " ")]
    [Field("aktivita")]
    [Field("sxs")]
    [Filter("ico")]
    [Filter("budova_kod")]
    [Dependancy("budova_kod", typeof(GReaderGinsbud), ExtField = "budova_kod", MyFilter = "budova_kod")]
    [Filter("segment_kod")]
    [Filter("segment_naz")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("ixs_spi", FilterType = typeof(GString), IsValueFilter = true)]
    public class GReaderGinssbu : GDataReader, ELDENIAClientGenerator482
    {
        private IGGinssbu m_Reader = null;
        [Dependancy(ExtField = "budova_kod", MyFilter = "budova_kod")]
        public GReaderGinsbud DependancyBudovaKod;
        
        protected virtual IGGinssbu Reader
        {
            get 
            {
                if (m_Reader == null)
                    m_Reader = (IGGinssbu)UserProcess.CreateObject(typeof(IGGinssbu)); 

                return m_Reader; 
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterBudovaKod = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterSegmentKod = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterSegmentNaz = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[]{100});
        private GValueFilter<GString> m_FilterIxsSpi = new GValueFilter<GString>();
        
        public GReaderGinssbu(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GString Ico
        {
            get { return GString.Parse(Data.ico, 10, true); }
        }

        [Field(NullValue = " ")]
        public GString BudovaNaz
        {
            get { return GString.Parse(Data.budova_naz, 50, true); }
        }

       
        [Field]
        public GString SegmentNaz
        {
            get { return GString.Parse(Data.segment_naz, 50, true); }
        }

        [Field(IsKey = true, NullValue = " ")]
        public GString BudovaKod
        {
            get { return GString.Parse(Data.budova_kod, 8, true); }
        }

        [Field(IsKey = true, NullValue = " ")]
        public GString SegmentKod
        {
            get { return GString.Parse(Data.segment_kod, 8, true); }
        }

        [Field]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

        [Field]
        public GString Sxs
        {
            get { return GString.Parse(Data.sxs, 254, true); }
        }

        
        protected override void InternalClear()
        {
            Data = new Dto();
        }


        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
        }
        
        [Filter(FilterColumn = "budova_kod")]
        public GBaseFilter<GString> FilterBudovaKod
        {
            get { return m_FilterBudovaKod; }
            set { m_FilterBudovaKod = GAppLogicClient.CheckNullFilter(value); }
        }
        
        [Filter(FilterColumn = "segment_kod")]
        public GBaseFilter<GString> FilterSegmentKod
        {
            get { return m_FilterSegmentKod; }
            set { m_FilterSegmentKod = GAppLogicClient.CheckNullFilter(value); }
        }
        
        [Filter(FilterColumn = "segment_naz")]
        public GBaseFilter<GString> FilterSegmentNaz
        {
            get { return m_FilterSegmentNaz; }
            set { m_FilterSegmentNaz = GAppLogicClient.CheckNullFilter(value); }
        }
        
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        [Filter(FilterColumn = "ixs_spi")]
        public GValueFilter<GString> FilterIxsSpi
        {
            get { return m_FilterIxsSpi; }
            set { m_FilterIxsSpi = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<FilterGinssbu>[] GetFilters()
        {
            return new GFilter<FilterGinssbu>[] {
                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.ico, FilterIco),
                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.budova_kod, FilterBudovaKod),
                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.segment_kod, FilterSegmentKod),
                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.segment_naz, FilterSegmentNaz),
                    new GFilter<FilterGinssbu, GInt16>(FilterGinssbu.aktivita, FilterAktivita),
                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.ixs_spi, FilterIxsSpi),

                    new GFilter<FilterGinssbu, GString>(FilterGinssbu.budova_kod, (DependancyBudovaKod != null && DependancyBudovaKod.DataValid) ? new GBaseFilter<GString>(DependancyBudovaKod.BudovaKod) : new GBaseFilter<GString>()),
                    };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinssbu>> { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGinssbuDataSet.SeznamDataTable ReadData(params GFilter<FilterGinssbu>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinssbu>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual GGinssbuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinssbu>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinssbu>>)c);
        }
        
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinssbu>> c)
        {
            return new GAppLogicData<Dto> (c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            GGinssbuDataSet.SeznamRow r = (GGinssbuDataSet.SeznamRow)row;
		
	    Data.ico = r.ico.Trimmed;
            Data.budova_naz = r.budova_naz.Trimmed;
            if (Data.budova_naz.IsNullOrEmpty)
                Data.budova_naz = " ";
            Data.segment_naz = r.segment_naz.Trimmed;
            Data.budova_kod = r.budova_kod.Trimmed; 
            if (Data.budova_kod.IsNullOrEmpty)
                Data.budova_kod = " ";
            Data.segment_kod = r.segment_kod.Trimmed; 
            if (Data.segment_kod.IsNullOrEmpty)
                Data.segment_kod = " ";
            Data.aktivita = r.aktivita;
            Data.sxs = r.sxs.Trimmed;
        }

        public void CopyFrom(GReaderGinssbu from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ico, GString budova_naz, GString segment_naz, GString budova_kod, GString segment_kod, GInt16 aktivita, GString sxs)
        {
            
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (budova_kod == null || budova_kod.IsNull)
            {
                Clear();
                return false;
            }
            if (segment_kod == null || segment_kod.IsNull)
            {
                Clear();
                return false;
            }

            Data.ico = ico;
            Data.budova_naz = budova_naz;
            Data.segment_naz = segment_naz;
            Data.budova_kod = budova_kod;
            Data.segment_kod = segment_kod;
            Data.aktivita = aktivita;
            Data.sxs = sxs;
            
            m_bDataValid = true;
            return true;     
        }

        public bool SetValidData(GString ico,GString budova_kod,GString segment_kod)
        {
            
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (budova_kod == null || budova_kod.IsNull)
            {
                Clear();
                return false;
            }
            if (segment_kod == null || segment_kod.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ico.Equals(Data.ico) && budova_kod.Equals(Data.budova_kod) && segment_kod.Equals(Data.segment_kod))
                return true;

            GGinssbuDataSet.SeznamDataTable o = ReadDbDataFiltered(
                 new GFilter<FilterGinssbu>(FilterGinssbu.ico, ico),new GFilter<FilterGinssbu>(FilterGinssbu.budova_kod, budova_kod),new GFilter<FilterGinssbu>(FilterGinssbu.segment_kod, segment_kod));
            return SetValidData(o);
        }
        

        public override void SetValidDataFromKeys(string[] keys)
        {
          SetValidData(GString.Parse(keys[0]),GString.Parse(keys[1]),GString.Parse(keys[2]));
        }
        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ico, o.budova_kod, o.segment_kod);
            return Data;
        }
        
        public class Dto : IGDtoWithCompositeKey 
        {
            [GKey]
            public GString ico;
            public GString budova_naz;
            public GString segment_naz;
            [GKey(Order = 1)]
            public GString budova_kod;
            [GKey(Order = 2)]
            public GString segment_kod;
            public GInt16 aktivita;
            public GString sxs;
            
        }
    }
}
