#pragma warning disable 108,109

#region Using Directives

using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Data;



using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;


#endregion

namespace Telvovio.ControlsLogic.Client
{
	#region  Class GReaderSpisulm 

	[GeneratedCode("ELDENIAClientGenerator482", "482.50.0.0")]
	[DataSourceAttribute(typeof(IGSpisulm), typeof(GSpisulmDataSet.SeznamDataTable), typeof(FilterSpisulm))]
	[FieldAttribute("ixs_ulm", IsKey = true)]
	[FieldAttribute("aktivita")]
	[FieldAttribute("popis", 31850015, 100)]
	[FieldAttribute("kod_tyu", 31850006, 80)]
	[FieldAttribute("budova_kod", 31850020, 80)]
	[FieldAttribute("segment_kod", 31850021, 80)]
	[FieldAttribute("mistnost_kod", 31850024, 80)]
	[FieldAttribute("ixs_spi")]
	[FieldAttribute("vsxs")]
	[FilterAttribute("ixs_ulm")]
	[FilterAttribute("aktivita", DefaultValue = 100)]
	[FilterAttribute("mistnost_kod")]
	[FilterAttribute("budova_kod")]
	[FilterAttribute("segment_kod")]
	[FilterAttribute("kod_tyu")]
	[FilterAttribute("ixs_spi")]
	[FilterAttribute("popis")]
	public class GReaderSpisulm : GDataReader, ELDENIAClientGenerator482 {


		#region Class properties

		private IGSpisulm m_Reader;

		protected virtual IGSpisulm Reader {
			get {
				if (m_Reader == null)
					m_Reader = (IGSpisulm)this.UserProcess.CreateObject(typeof(IGSpisulm));
				return m_Reader;
			}
			set{ m_Reader = value; }
		}

		#endregion

		#region Data

		public class Dto: IGDto {
			[GKeyAttribute]
			public GString ixs_ulm;
			public GInt16 aktivita;
			public GString popis;
			public GInt16 kod_tyu;
			public GString budova_kod;
			public GString segment_kod;
			public GString mistnost_kod;
			public GString ixs_spi;
			public GString vsxs;
		}

		public Dto Data = new Dto();

		public override object GetDto() => Data;

		#endregion

		#region Get data

		[FieldAttribute(IsKey = true)]
		public GString IxsUlm {
			get{ return GString.Parse(Data.ixs_ulm, 12, true); }
		}

		[FieldAttribute]
		public GInt16 Aktivita {
			get{ return GInt16.Parse(Data.aktivita, true); }
		}

		[FieldAttribute]
		public GString Popis {
			get{ return GString.Parse(Data.popis, 50, true); }
		}

		[FieldAttribute]
		public GInt16 KodTyu {
			get{ return GInt16.Parse(Data.kod_tyu, true); }
		}

		[FieldAttribute]
		public GString BudovaKod {
			get{ return GString.Parse(Data.budova_kod, 8, true); }
		}

		[FieldAttribute]
		public GString SegmentKod {
			get{ return GString.Parse(Data.segment_kod, 8, true); }
		}

		[FieldAttribute]
		public GString MistnostKod {
			get{ return GString.Parse(Data.mistnost_kod, 8, true); }
		}

		[FieldAttribute]
		public GString IxsSpi {
			get{ return GString.Parse(Data.ixs_spi, 12, true); }
		}

		[FieldAttribute]
		public GString Vsxs {
			get{ return GString.Parse(Data.vsxs, 30, true); }
		}

		protected override void InternalClear() {
			Data = new Dto();
		}

		#endregion

		#region Class constructor

		public GReaderSpisulm(GUserProcess userProcess): base(userProcess) {
		}
		
		#endregion

		#region Filter values

		private GBaseFilter<GString> m_FilterIxsUlm = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "ixs_ulm")]
		public GBaseFilter<GString> FilterIxsUlm {
			get { return m_FilterIxsUlm; }
			set { m_FilterIxsUlm = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita {
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterMistnostKod = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "mistnost_kod")]
		public GBaseFilter<GString> FilterMistnostKod {
			get { return m_FilterMistnostKod; }
			set { m_FilterMistnostKod = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterBudovaKod = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "budova_kod")]
		public GBaseFilter<GString> FilterBudovaKod {
			get { return m_FilterBudovaKod; }
			set { m_FilterBudovaKod = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterSegmentKod = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "segment_kod")]
		public GBaseFilter<GString> FilterSegmentKod {
			get { return m_FilterSegmentKod; }
			set { m_FilterSegmentKod = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GInt16> m_FilterKodTyu = new GBaseFilter<GInt16>();

		[FilterAttribute(FilterColumn = "kod_tyu")]
		public GBaseFilter<GInt16> FilterKodTyu {
			get { return m_FilterKodTyu; }
			set { m_FilterKodTyu = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterIxsSpi = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "ixs_spi")]
		public GBaseFilter<GString> FilterIxsSpi {
			get { return m_FilterIxsSpi; }
			set { m_FilterIxsSpi = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "popis")]
		public GBaseFilter<GString> FilterPopis {
			get { return m_FilterPopis; }
			set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); }
		}
		
		#endregion

		#region Read data

		protected virtual GFilter<FilterSpisulm>[] GetFilters()
		{
			return new GFilter<FilterSpisulm>[] {
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.ixs_ulm, this.FilterIxsUlm),
				new GFilter<FilterSpisulm, GInt16>(FilterSpisulm.aktivita, this.FilterAktivita),
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.mistnost_kod, this.FilterMistnostKod),
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.budova_kod, this.FilterBudovaKod),
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.segment_kod, this.FilterSegmentKod),
				new GFilter<FilterSpisulm, GInt16>(FilterSpisulm.kod_tyu, this.FilterKodTyu),
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.ixs_spi, this.FilterIxsSpi),
				new GFilter<FilterSpisulm, GString>(FilterSpisulm.popis, this.FilterPopis)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSpisulm>>()	{
				Filters = this.GetFilters()
			};
		}

		protected override DataTable ReadDbData() => 
			this.ReadDbDataFiltered(this.GetFilters());

		public GSpisulmDataSet.SeznamDataTable ReadData(params GFilter<FilterSpisulm>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSpisulm>.JoinFilters(this.GetFilters(), filters));
		}

		protected virtual GSpisulmDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSpisulm>[] filters)
		{
			try {
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			} finally {
				this.OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterSpisulm>>)c);
		}

		public virtual GAppLogicData<GReaderSpisulm.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSpisulm>> c)
		{
			return new GAppLogicData<GReaderSpisulm.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderSpisulm.Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GSpisulmDataSet.SeznamRow r = (GSpisulmDataSet.SeznamRow)row;
			Data.ixs_ulm = r.ixs_ulm.Trimmed;
			Data.aktivita = r.aktivita;
			Data.popis = r.popis.Trimmed;
			Data.kod_tyu = r.kod_tyu;
			Data.budova_kod = r.budova_kod.Trimmed;
			Data.segment_kod = r.segment_kod.Trimmed;
			Data.mistnost_kod = r.mistnost_kod.Trimmed;
			Data.ixs_spi = r.ixs_spi.Trimmed;
			Data.vsxs = r.vsxs.Trimmed;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		public void CopyFrom(GReaderSpisulm from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_ulm, GInt16 aktivita, GString popis, GInt16 kod_tyu, GString budova_kod, GString segment_kod, GString mistnost_kod, GString ixs_spi, GString vsxs)
		{
			if (ixs_ulm == null || ixs_ulm.IsNull) {
				Clear();
				return false;
			}

			Data.ixs_ulm = ixs_ulm;
			Data.aktivita = aktivita;
			Data.popis = popis;
			Data.kod_tyu = kod_tyu;
			Data.budova_kod = budova_kod;
			Data.segment_kod = segment_kod;
			Data.mistnost_kod = mistnost_kod;
			Data.ixs_spi = ixs_spi;
			Data.vsxs = vsxs;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_ulm)
		{
			if (ixs_ulm == null || ixs_ulm.IsNull) {
				Clear();
				return false;
			}

			if (DataValid && ixs_ulm.Equals(Data.ixs_ulm))
				return true;
			
			GSpisulmDataSet.SeznamDataTable t = ReadDbDataFiltered(
				new GFilter<FilterSpisulm>(FilterSpisulm.ixs_ulm, ixs_ulm)
			);
			
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
	       	SetValidData(GString.Parse(keys[0]));
		}

		#endregion

		#region Verify

		public override object Verify(object o)
		{
			return Verify((GReaderSpisulm.Dto)o);
		}

		public virtual GReaderSpisulm.Dto Verify(GReaderSpisulm.Dto o)
		{
			SetValidData(o.ixs_ulm);
			return Data;
		}

		#endregion

	}
	
	#endregion
}
