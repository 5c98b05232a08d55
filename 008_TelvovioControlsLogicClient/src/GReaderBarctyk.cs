using System;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationClient.GDataManager; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
namespace Telvovio.ControlsLogic.Client
{
	[DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGBarctyk), typeof(Telvovio.ControlsLogic.Interface.GBarctykDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterBarctyk))]
	[FieldAttribute("typ_komp", IsKey = true)]
	[FieldAttribute("typ_komp_txt",31850183, 100)]
	[FieldAttribute("k_v")]
	[Filter("typ_komp")]
	[Filter("typ_komp_txt")]
	[Filter("k_v")]
	[FilterNeurcenoAttribute("typ_komp")]
	
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderBarctyk: GDataReader,Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[Telvovio.General.GKeyAttribute]
			public Telvovio.General.GInt16 typ_komp;
			public Telvovio.General.GString typ_komp_txt;
			public Telvovio.General.GInt16 k_v;

		}

		IGBarctyk m_Reader;
		protected virtual IGBarctyk Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGBarctyk) UserProcess.CreateObject(typeof(IGBarctyk));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		public Dto Data = new Dto();
		GBaseFilter<GInt16> m_FilterTypKomp = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypKompTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		bool m_FilterNeurceno;
		public GReaderBarctyk(GUserProcess userProcess) : base(userProcess)
		{

		}
		public override object GetDto()
		{
			return Data;
		}
		
		[FieldAttribute(IsKey = true)]
		public Telvovio.General.GInt16 TypKomp {get{return Telvovio.General.GInt16.Parse(Data.typ_komp, true);}}
		
		[FieldAttribute]
		public Telvovio.General.GString TypKompTxt {get{return Telvovio.General.GString.Parse(Data.typ_komp_txt, 50, true);}}
		
		[FieldAttribute]
		public Telvovio.General.GInt16 KV {get{return Telvovio.General.GInt16.Parse(Data.k_v, true);}}
		

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[FilterAttribute(FilterColumn = "typ_komp")]
		public GBaseFilter<GInt16> FilterTypKomp
		{
			get { return m_FilterTypKomp; }
			set { m_FilterTypKomp = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "typ_komp_txt")]
		public GBaseFilter<GString> FilterTypKompTxt
		{
			get { return m_FilterTypKompTxt; }
			set { m_FilterTypKompTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute]
		public bool FilterNeurceno
		{
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}
		
		protected virtual GFilter<FilterBarctyk>[] GetFilters()
		{
			return new GFilter<FilterBarctyk>[]
			{

				new GFilter<FilterBarctyk, GInt16>(FilterBarctyk.TypKomp, FilterTypKomp),
				new GFilter<FilterBarctyk, GString>(FilterBarctyk.TypKompTxt, FilterTypKompTxt),
				new GFilter<FilterBarctyk, GInt16>(FilterBarctyk.KV, FilterKV),
				FilterNeurceno ? new GFilter<FilterBarctyk, GInt16>(FilterBarctyk.TypKomp, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterBarctyk, GInt16>(FilterBarctyk.TypKomp)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterBarctyk>>{Filters = GetFilters()};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GBarctykDataSet.SeznamDataTable ReadData(params GFilter<FilterBarctyk>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterBarctyk>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GBarctykDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterBarctyk>[] filters)
		{
			var table = default(GBarctykDataSet.SeznamDataTable);
			try
			{
				OnDbReadStart();
				table = Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
			return table;
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterBarctyk>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterBarctyk>> c)
		{
			return new GAppLogicData<Dto>(c,
						ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			var r = (GBarctykDataSet.SeznamRow)row;
			Data.typ_komp = r.typ_komp;
			Data.typ_komp_txt = r.typ_komp_txt.Trimmed;
			Data.k_v = r.k_v;
		}
		public void CopyFrom(GReaderBarctyk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(Telvovio.General.GInt16 typ_komp, Telvovio.General.GString typ_komp_txt, Telvovio.General.GInt16 k_v)
		{
			if (typ_komp == null || typ_komp.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_komp = typ_komp;
			Data.typ_komp_txt = typ_komp_txt;
			Data.k_v = k_v;
			
			return m_bDataValid = true;
		}
		
		
			
		public bool SetValidData(Telvovio.General.GInt16 typ_komp)
		{
			if (typ_komp == null || typ_komp.IsNull)
			{
				Clear();
				return false;
			}
			if(DataValid)
			{
				if (typ_komp.Equals(Data.typ_komp))
				return true;
			}
			var tb = ReadDbDataFiltered(
				GFilter<FilterBarctyk>.Create(FilterBarctyk.TypKomp, "=",typ_komp));
			return base.SetValidData(tb);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_komp);
			return Data;
		}
	}
}
