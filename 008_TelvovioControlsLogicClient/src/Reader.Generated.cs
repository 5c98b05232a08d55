using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(Interface.IGDdpcitp), typeof(Interface.GDdpcitpDataSet.DdpcitpDataTable), typeof(Interface.FilterDdpcitp))]
	[Field("typ_poz", IsKey = true)]
	[Field("typ_poz_txt", 0x01E5FEC1, 100)]
	[Field("k_xml")]
	[Filter("typ_poz")]
	[Filter("typ_poz_txt")]
	[Filter("k_xml")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcitp : GDataReader, ELDENIAClientGenerator482
	{
		private Interface.IGDdpcitp m_Reader;
		protected virtual Interface.IGDdpcitp Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGDdpcitp)UserProcess.CreateObject(typeof(Interface.IGDdpcitp));
				return m_Reader;
			}
			set => m_Reader = value;
		}
        #region Implementace IGDataReader
		public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterTypPoz = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypPozTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		public GReaderDdpcitp(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 TypPoz => GInt16.Parse(Data.typ_poz, true);
		[Field]
		public GString TypPozTxt => GString.Parse(Data.typ_poz_txt, 65535, true);
		[Field]
		public GString KXml => GString.Parse(Data.k_xml, 65535, true);
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[Filter(FilterColumn = "typ_poz")]
		public GBaseFilter<GInt16> FilterTypPoz
		{
			get => m_FilterTypPoz;
			set => m_FilterTypPoz = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "typ_poz_txt")]
		public GBaseFilter<GString> FilterTypPozTxt
		{
			get => m_FilterTypPozTxt;
			set => m_FilterTypPozTxt = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get => m_FilterKXml;
			set => m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
		}
		protected virtual GFilter<Interface.FilterDdpcitp>[] GetFilters()
		{
			return new GFilter<Interface.FilterDdpcitp>[]
			{
				new GFilter<Interface.FilterDdpcitp,GInt16>(Interface.FilterDdpcitp.TypPoz, FilterTypPoz),
				new GFilter<Interface.FilterDdpcitp,GString>(Interface.FilterDdpcitp.TypPozTxt, FilterTypPozTxt),
				new GFilter<Interface.FilterDdpcitp,GString>(Interface.FilterDdpcitp.KXml, FilterKXml)
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.FilterDdpcitp>> {Filters = GetFilters()};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public Interface.GDdpcitpDataSet.DdpcitpDataTable ReadData(params GFilter<Interface.FilterDdpcitp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterDdpcitp>.JoinFilters(GetFilters(), filters));
		}
		protected virtual Interface.GDdpcitpDataSet.DdpcitpDataTable ReadDbDataFiltered(params GFilter<Interface.FilterDdpcitp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterDdpcitp>>) c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterDdpcitp>> c)
		{
			return new GAppLogicData<Dto>(c, (ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(DataRow row)
		{
			Interface.GDdpcitpDataSet.DdpcitpRow data = (Interface.GDdpcitpDataSet.DdpcitpRow)row;
			Data.typ_poz = data.typ_poz;
			Data.typ_poz_txt = data.typ_poz_txt.Trimmed;
			Data.k_xml = data.k_xml.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcitp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 typ_poz, GString typ_poz_txt, GString k_xml)
		{
			if (typ_poz == null || typ_poz.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_poz = typ_poz;
			Data.typ_poz_txt = typ_poz_txt;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_poz)
		{
			if (typ_poz == null || typ_poz.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid == true && typ_poz.Equals(Data.typ_poz) == true)
				return true;
            // ReSharper disable once TooManyChainedReferences
			Interface.GDdpcitpDataSet.DdpcitpDataTable data = ReadDbDataFiltered(new[]{ new GFilter<Interface.FilterDdpcitp>(Interface.FilterDdpcitp.TypPoz, typ_poz)});
			return SetValidData(data);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_poz);
			return Data;
		}
		#endregion
	    #region DTO
        public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_poz;
			public GString typ_poz_txt;
			public GString k_xml;
		}
		#endregion
	}
}
