using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GDdpctduDataSet;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Callbacks; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ApplicationInterface.ExprCallbacks; // namespace declared by no part
using SysData = System.Data;
using System.Data.SqlClient;

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSourceAttribute(typeof(IGDdpctdu), typeof(SeznamDataTable), typeof(FilterDdpctdu))]
	[GDataReader.FieldAttribute("typ_dud", IsKey = true)]
	[GDataReader.FieldAttribute("typ_dud_txt")]
	[GDataReader.FieldAttribute("k_v")]

	[GDataReader.FilterAttribute("typ_dud")]
	[GDataReader.FilterAttribute("typ_dud_txt")]
	[GDataReader.FilterAttribute("k_v")]
	public class GReaderDdpctdu : GDataReader, ELDENIAClientGenerator482
	{
		#region Classes

		public class Dto : IGDto
		{
		
			[GKeyAttribute]
			public GInt16 typ_dud;
			public GString typ_dud_txt;
			public GInt16 k_v;
		}

		#endregion

		#region Attributes

		private IGDdpctdu m_Reader;

		public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterTypDud = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypDudTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		#endregion

		#region Constructors

		public GReaderDdpctdu(GUserProcess userProcess) : base(userProcess) { 
		}
		
		#endregion

		#region Properties

		protected virtual IGDdpctdu Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGDdpctdu) UserProcess.CreateObject(typeof(IGDdpctdu));
				}

				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		#endregion

		#region IGDataReader Members

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.FieldAttribute(IsKey = true)]
		public GInt16 TypDud
		{	
			get
			{
				return GInt16.Parse(Data.typ_dud, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GString TypDudTxt
		{	
			get
			{
				return GString.Parse(Data.typ_dud_txt, 254, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GInt16 KV
		{	
			get
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[GDataReader.FilterAttribute(FilterColumn = "typ_dud")]
		public GBaseFilter<GInt16> FilterTypDud
        {
			get { return m_FilterTypDud; }
			set
            {
				m_FilterTypDud = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "typ_dud_txt")]
		public GBaseFilter<GString> FilterTypDudTxt
        {
			get { return m_FilterTypDudTxt; }
			set
            {
				m_FilterTypDudTxt = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
        {
			get { return m_FilterKV; }
			set
            {
				m_FilterKV = CheckNullFilter(value);
            }
        }

		protected virtual GFilter<FilterDdpctdu>[] GetFilters()
		{
			return new GFilter<FilterDdpctdu>[]
			{ 
				new GFilter<FilterDdpctdu, GInt16>(FilterDdpctdu.typ_dud, FilterTypDud),
				new GFilter<FilterDdpctdu, GString>(FilterDdpctdu.typ_dud_txt, FilterTypDudTxt),
				new GFilter<FilterDdpctdu, GInt16>(FilterDdpctdu.k_v, FilterKV),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpctdu>>()
			{
				Filters = GetFilters(),
			};
		}

		protected override SysData.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public SeznamDataTable ReadData(params GFilter<FilterDdpctdu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpctdu>.JoinFilters(GetFilters(), filters));
		}

		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterDdpctdu>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpctdu>>)c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpctdu>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(SysData.DataRow row)
		{
			SeznamRow data = (SeznamRow) row;
			Data.typ_dud = data.typ_dud;
			Data.typ_dud_txt = data.typ_dud_txt.Trimmed;
			Data.k_v = data.k_v;
		}

		public void CopyFrom(GReaderDdpctdu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_dud, GString typ_dud_txt, GInt16 k_v)
		{
			if ((typ_dud == null) || typ_dud.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_dud = typ_dud;
			Data.typ_dud_txt = typ_dud_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_dud)
		{
			if ((typ_dud == null) || typ_dud.IsNull)
			{
				Clear();
				return false;
			}

			if ((DataValid) && (typ_dud.Equals(Data.typ_dud)))
			{
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterDdpctdu>(FilterDdpctdu.typ_dud, typ_dud)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) {
			return Verify((Dto) o);
		}

		public virtual Dto Verify(Dto o) {
			SetValidData(o.typ_dud);
			return Data;
		}

		#endregion
	}
}
