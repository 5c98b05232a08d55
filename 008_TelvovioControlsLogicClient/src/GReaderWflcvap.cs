using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGWflcvap), typeof(GWflcvapDataSet.SeznamDataTable), typeof(FilterWflcvap))]
    

        [Field("ktg_typ", IsKey = true)]
        [Field("var_proc", IsKey = true)]
        [Field("var_proc_txt", 23350024, 100)]
        [Field("aktivita")]

            [Filter("ktg_typ")]
            [Filter("var_proc")]
            [Filter("var_proc_txt")]
            [Dependancy("ktg_typ", typeof(GReaderGinckat), ExtField = "ktg_typ", MyFilter = "ktg_typ")]
            [Filter("aktivita", DefaultValue = 100)]


    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflcvap : GDataReader, ELDENIAClientGenerator482
    {
        private IGWflcvap m_Reader;

        protected virtual IGWflcvap Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGWflcvap)UserProcess.CreateObject(typeof(IGWflcvap));

                return m_Reader;
            }
            set { m_Reader = value; }
        }

		
    [Dependancy(ExtField = "ktg_typ", MyFilter = "ktg_typ")]
    public GReaderGinckat DependancyKtgTyp;

        public Dto Data = new Dto();
        private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterVarProc = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterVarProcTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16(100));

        public GReaderWflcvap(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 KtgTyp => GInt16.Parse(Data.ktg_typ, true);
        [Field(IsKey = true)]
        public GInt16 VarProc => GInt16.Parse(Data.var_proc, true);
        [Field]
        public GString VarProcTxt => GString.Parse(Data.var_proc_txt, 100, true);
        [Field]
        public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [Filter(FilterColumn = "ktg_typ")]
        public GBaseFilter<GInt16> FilterKtgTyp
        {
            get => m_FilterKtgTyp;
            set => m_FilterKtgTyp = GAppLogicClient.CheckNullFilter(value);
        }
        [Filter(FilterColumn = "var_proc")]
        public GBaseFilter<GInt16> FilterVarProc
        {
            get => m_FilterVarProc;
            set => m_FilterVarProc = GAppLogicClient.CheckNullFilter(value);
        }
        [Filter(FilterColumn = "var_proc_txt")]
        public GBaseFilter<GString> FilterVarProcTxt
        {
            get => m_FilterVarProcTxt;
            set => m_FilterVarProcTxt = GAppLogicClient.CheckNullFilter(value);
        }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get => m_FilterAktivita;
            set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
        }

        protected virtual GFilter<FilterWflcvap>[] GetFilters()
	{
		return new GFilter<FilterWflcvap>[]
	       	{
	       		new GFilter<FilterWflcvap, GInt16>(FilterWflcvap.ktg_typ, m_FilterKtgTyp),
		        new GFilter<FilterWflcvap, GInt16>(FilterWflcvap.var_proc, m_FilterVarProc),
		        new GFilter<FilterWflcvap, GString>(FilterWflcvap.var_proc_txt, m_FilterVarProcTxt),
		        new GFilter<FilterWflcvap, GInt16>(FilterWflcvap.aktivita, m_FilterAktivita)
				, new GFilter<FilterWflcvap, GInt16>(FilterWflcvap.ktg_typ, DependancyKtgTyp != null && DependancyKtgTyp.DataValid ? new GBaseFilter<GInt16>(DependancyKtgTyp.KtgTyp) : new GBaseFilter<GInt16>())
				};
	}

        public override IGAppLogicDataRequest CreateRequest()
        {
            var request = new GAppLogicDataRequest<GFilter<FilterWflcvap>>();
            request.Filters = GetFilters();
            return request;
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GWflcvapDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcvap>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterWflcvap>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GWflcvapDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcvap>[]
            filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflcvap>>) c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcvap>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            var converted = ((GWflcvapDataSet.SeznamRow) row);
            Data.ktg_typ = converted.ktg_typ;
            Data.var_proc = converted.var_proc;
            Data.var_proc_txt = converted.var_proc_txt.Trimmed;
            Data.aktivita = converted.aktivita;

        }

        public void CopyFrom(GReaderWflcvap from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 ktg_typ, GInt16 var_proc, GString var_proc_txt, GInt16 aktivita)
        {
            if (ktg_typ==null || ktg_typ.IsNull)
            {
                Clear();
                return false;
            }
            
            if (var_proc==null || var_proc.IsNull)
            {
                Clear();
                return false;
            }
            
            

            Data.ktg_typ = ktg_typ;
            Data.var_proc = var_proc;
            Data.var_proc_txt = var_proc_txt;
            Data.aktivita = aktivita;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 ktg_typ, GInt16 var_proc)
        {
		if (ktg_typ==null || ktg_typ.IsNull)
		{
			Clear();
			return false;
		}
		if (var_proc==null || var_proc.IsNull)
		{
			Clear();
			return false;
		}

            if (DataValid && ktg_typ.Equals(Data.ktg_typ) && var_proc.Equals(Data.var_proc))
                return true;

            return SetValidData(ReadDbDataFiltered(
									 new GFilter<FilterWflcvap>(FilterWflcvap.ktg_typ, ktg_typ)
									,new GFilter<FilterWflcvap>(FilterWflcvap.var_proc, var_proc)
									));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]), GInt16.Parse(keys[1]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto) o);
        }
        
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ktg_typ, o.var_proc);
            return Data;
        }


	public class Dto : IGDtoWithCompositeKey
	{
        [GKey]
        public GInt16 ktg_typ;
        [GKey(Order = 1)]
        public GInt16 var_proc;
        public GString var_proc_txt;
        public GInt16 aktivita;
	}
	}
}
