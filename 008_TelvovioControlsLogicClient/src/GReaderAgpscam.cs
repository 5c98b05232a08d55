using System;
using System.ComponentModel;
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
	[DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGAgpscam), typeof(Telvovio.ControlsLogic.Interface.GAgpscamDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterAgpscam))]
	[FieldAttribute("cis_cam_txt",31850089, 120)]
	[FieldAttribute("cis_cam",31850090, 30, IsKey = true)]
	[FieldAttribute("aktivita")]
	[Filter("cis_cam")]
	[Filter("cis_cam_txt")]
	[Filter("aktivita", DefaultValue = 100)]
	
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderAgpscam: GDataReader,Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			public Telvovio.General.GString cis_cam_txt;
			[Telvovio.General.GKeyAttribute]
			public Telvovio.General.GInt32 cis_cam;
			public Telvovio.General.GInt16 aktivita;

		}

		IGAgpscam m_Reader;
		protected virtual IGAgpscam Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGAgpscam) UserProcess.CreateObject(typeof(IGAgpscam));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		public Dto Data = new Dto();
		GBaseFilter<GInt32> m_FilterCisCam = new GBaseFilter<GInt32>();
		GBaseFilter<GString> m_FilterCisCamTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		public GReaderAgpscam(GUserProcess userProcess) : base(userProcess)
		{

		}
		public override object GetDto()
		{
			return Data;
		}
		
		[FieldAttribute]
		public Telvovio.General.GString CisCamTxt {get{return Telvovio.General.GString.Parse(Data.cis_cam_txt, 50, true);}}
		
		[FieldAttribute(IsKey = true)]
		public Telvovio.General.GInt32 CisCam {get{return Telvovio.General.GInt32.Parse(Data.cis_cam, true);}}
		
		[FieldAttribute]
		public Telvovio.General.GInt16 Aktivita {get{return Telvovio.General.GInt16.Parse(Data.aktivita, true);}}
		

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[FilterAttribute(FilterColumn = "cis_cam")]
		public GBaseFilter<GInt32> FilterCisCam
		{
			get { return m_FilterCisCam; }
			set { m_FilterCisCam = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "cis_cam_txt")]
		public GBaseFilter<GString> FilterCisCamTxt
		{
			get { return m_FilterCisCamTxt; }
			set { m_FilterCisCamTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		
		
		protected virtual GFilter<FilterAgpscam>[] GetFilters()
		{
			return new GFilter<FilterAgpscam>[]
			{

				new GFilter<FilterAgpscam, GInt32>(FilterAgpscam.CisCam, FilterCisCam),
				new GFilter<FilterAgpscam, GString>(FilterAgpscam.CisCamTxt, FilterCisCamTxt),
				new GFilter<FilterAgpscam, GInt16>(FilterAgpscam.Aktivita, FilterAktivita)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterAgpscam>>{Filters = GetFilters()};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GAgpscamDataSet.SeznamDataTable ReadData(params GFilter<FilterAgpscam>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterAgpscam>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GAgpscamDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterAgpscam>[] filters)
		{
			var table = default(GAgpscamDataSet.SeznamDataTable);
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterAgpscam>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterAgpscam>> c)
		{
			return new GAppLogicData<Dto>(c,
						ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			var r = (GAgpscamDataSet.SeznamRow)row;
			Data.cis_cam_txt = r.cis_cam_txt.Trimmed;
			Data.cis_cam = r.cis_cam;
			Data.aktivita = r.aktivita;
		}
		public void CopyFrom(GReaderAgpscam from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(Telvovio.General.GString cis_cam_txt, Telvovio.General.GInt32 cis_cam, Telvovio.General.GInt16 aktivita)
		{
			if (cis_cam == null || cis_cam.IsNull)
			{
				Clear();
				return false;
			}
			Data.cis_cam_txt = cis_cam_txt;
			Data.cis_cam = cis_cam;
			Data.aktivita = aktivita;
			
			return m_bDataValid = true;
		}
		
		
			
		public bool SetValidData(Telvovio.General.GInt32 cis_cam)
		{
			if (cis_cam == null || cis_cam.IsNull)
			{
				Clear();
				return false;
			}
			if(DataValid)
			{
				if (cis_cam.Equals(Data.cis_cam))
				return true;
			}
			var tb = ReadDbDataFiltered(
				GFilter<FilterAgpscam>.Create(FilterAgpscam.CisCam, "=",cis_cam));
			return base.SetValidData(tb);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt32.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.cis_cam);
			return Data;
		}
	}
}
