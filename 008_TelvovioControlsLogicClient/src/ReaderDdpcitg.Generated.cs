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
	[DataSource(typeof(Interface.IGDdpcitg), typeof(Interface.GDdpcitgDataSet.DdpcitgDataTable), typeof(Interface.FilterDdpcitg))]
	[Field("typ_gen", IsKey = true)]
	[Field("typ_gen_txt")]
	[Field("k_xml")]
	[Filter("typ_gen")]
	[Filter("typ_gen_txt")]
	[Filter("k_xml")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpcitg : GDataReader, ELDENIAClientGenerator482
	{
		private Interface.IGDdpcitg m_Reader;
		protected virtual Interface.IGDdpcitg Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGDdpcitg)UserProcess.CreateObject(typeof(Interface.IGDdpcitg));
				return m_Reader;
			}
			set => m_Reader = value;
		}
        #region Implementace IGDataReader
		public Dto Data = new Dto();
		private GBaseFilter<GInt16> m_FilterTypGen = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypGenTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		public GReaderDdpcitg(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GInt16 TypGen => GInt16.Parse(Data.typ_gen, true);
		[Field]
		public GString TypGenTxt => GString.Parse(Data.typ_gen_txt, 50, true);
		[Field]
		public GString KXml => GString.Parse(Data.k_xml, 254, true);
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[Filter(FilterColumn = "typ_gen")]
		public GBaseFilter<GInt16> FilterTypGen
		{
			get => m_FilterTypGen;
			set => m_FilterTypGen = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "typ_gen_txt")]
		public GBaseFilter<GString> FilterTypGenTxt
		{
			get => m_FilterTypGenTxt;
			set => m_FilterTypGenTxt = GAppLogicClient.CheckNullFilter(value);
		}
		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get => m_FilterKXml;
			set => m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
		}
		protected virtual GFilter<Interface.FilterDdpcitg>[] GetFilters()
		{
			return new GFilter<Interface.FilterDdpcitg>[]
			{
				new GFilter<Interface.FilterDdpcitg,GInt16>(Interface.FilterDdpcitg.TypGen, FilterTypGen),
				new GFilter<Interface.FilterDdpcitg,GString>(Interface.FilterDdpcitg.TypGenTxt, FilterTypGenTxt),
				new GFilter<Interface.FilterDdpcitg,GString>(Interface.FilterDdpcitg.KXml, FilterKXml)
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.FilterDdpcitg>> {Filters = GetFilters()};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public Interface.GDdpcitgDataSet.DdpcitgDataTable ReadData(params GFilter<Interface.FilterDdpcitg>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterDdpcitg>.JoinFilters(GetFilters(), filters));
		}
		protected virtual Interface.GDdpcitgDataSet.DdpcitgDataTable ReadDbDataFiltered(params GFilter<Interface.FilterDdpcitg>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterDdpcitg>>) c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterDdpcitg>> c)
		{
			return new GAppLogicData<Dto>(c, (ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
		}
		protected override void InternalSetData(DataRow row)
		{
			Interface.GDdpcitgDataSet.DdpcitgRow data = (Interface.GDdpcitgDataSet.DdpcitgRow)row;
			Data.typ_gen = data.typ_gen;
			Data.typ_gen_txt = data.typ_gen_txt.Trimmed;
			Data.k_xml = data.k_xml.Trimmed;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderDdpcitg from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 typ_gen, GString typ_gen_txt, GString k_xml)
		{
			if (typ_gen == null || typ_gen.IsNull)
			{
				Clear();
				return false;
			}
			Data.typ_gen = typ_gen;
			Data.typ_gen_txt = typ_gen_txt;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_gen)
		{
			if (typ_gen == null || typ_gen.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid == true && typ_gen.Equals(Data.typ_gen) == true)
				return true;
            // ReSharper disable once TooManyChainedReferences
			Interface.GDdpcitgDataSet.DdpcitgDataTable data = ReadDbDataFiltered(new[]{ new GFilter<Interface.FilterDdpcitg>(Interface.FilterDdpcitg.TypGen, typ_gen)});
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
			SetValidData(o.typ_gen);
			return Data;
		}
		#endregion
	    #region DTO
        public class Dto : IGDto
		{
			[GKey]
			public GInt16 typ_gen;
			public GString typ_gen_txt;
			public GString k_xml;
		}
		#endregion
	}
}
