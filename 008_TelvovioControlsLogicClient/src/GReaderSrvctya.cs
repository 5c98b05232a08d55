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
	#region  Class GReaderSrvctya 

	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSourceAttribute(typeof(IGSrvctya), typeof(GSrvctyaDataSet.SeznamDataTable), typeof(FilterSrvctya))]
	[FieldAttribute("typ_akce", IsKey = true)]
	[FieldAttribute("typ_akce_txt", 31850096, 100)]
	[FieldAttribute("k_v")]
	[FilterAttribute("typ_akce")]
	[FilterAttribute("typ_akce_txt")]
	[FilterAttribute("k_v")]
	[FilterNeurcenoAttribute("typ_akce")]
	public class GReaderSrvctya : GDataReader, ELDENIAClientGenerator482 {


		#region Class properties

		private IGSrvctya m_Reader;

		protected virtual IGSrvctya Reader {
			get {
				if (m_Reader == null)
					m_Reader = (IGSrvctya)this.UserProcess.CreateObject(typeof(IGSrvctya));
				return m_Reader;
			}
			set{ m_Reader = value; }
		}

		#endregion

		#region Data

		public class Dto: IGDto {
			[GKeyAttribute]
			public GInt16 typ_akce;
			public GString typ_akce_txt;
			public GInt16 k_v;
		}

		public Dto Data = new Dto();

		public override object GetDto() => Data;

		#endregion

		#region Get data

		[FieldAttribute(IsKey = true)]
		public GInt16 TypAkce {
			get{ return GInt16.Parse(Data.typ_akce, true); }
		}

		[FieldAttribute]
		public GString TypAkceTxt {
			get{ return GString.Parse(Data.typ_akce_txt, 50, true); }
		}

		[FieldAttribute]
		public GInt16 KV {
			get{ return GInt16.Parse(Data.k_v, true); }
		}

		protected override void InternalClear() {
			Data = new Dto();
		}

		#endregion

		#region Class constructor

		public GReaderSrvctya(GUserProcess userProcess): base(userProcess) {
		}
		
		#endregion

		#region Filter values

		private GBaseFilter<GInt16> m_FilterTypAkce = new GBaseFilter<GInt16>();

		[FilterAttribute(FilterColumn = "typ_akce")]
		public GBaseFilter<GInt16> FilterTypAkce {
			get { return m_FilterTypAkce; }
			set { m_FilterTypAkce = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GString> m_FilterTypAkceTxt = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "typ_akce_txt")]
		public GBaseFilter<GString> FilterTypAkceTxt {
			get { return m_FilterTypAkceTxt; }
			set { m_FilterTypAkceTxt = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV {
			get { return m_FilterKV; }
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
		}
		
		private bool m_FilterNeurceno;

		[FilterAttribute]
		public bool FilterNeurceno {
			get { return m_FilterNeurceno; }
			set { m_FilterNeurceno = value; }
		}
		
		#endregion

		#region Read data

		protected virtual GFilter<FilterSrvctya>[] GetFilters()
		{
			return new GFilter<FilterSrvctya>[] {
				new GFilter<FilterSrvctya, GInt16>(FilterSrvctya.typ_akce, this.FilterTypAkce),
				new GFilter<FilterSrvctya, GString>(FilterSrvctya.typ_akce_txt, this.FilterTypAkceTxt),
				new GFilter<FilterSrvctya, GInt16>(FilterSrvctya.k_v, this.FilterKV),
				this.FilterNeurceno ? new GFilter<FilterSrvctya, GInt16>(FilterSrvctya.typ_akce, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterSrvctya, GInt16>(FilterSrvctya.typ_akce)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSrvctya>>()	{
				Filters = this.GetFilters()
			};
		}

		protected override DataTable ReadDbData() => 
			this.ReadDbDataFiltered(this.GetFilters());

		public GSrvctyaDataSet.SeznamDataTable ReadData(params GFilter<FilterSrvctya>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSrvctya>.JoinFilters(this.GetFilters(), filters));
		}

		protected virtual GSrvctyaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSrvctya>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSrvctya>>)c);
		}

		public virtual GAppLogicData<GReaderSrvctya.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSrvctya>> c)
		{
			return new GAppLogicData<GReaderSrvctya.Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<GReaderSrvctya.Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			GSrvctyaDataSet.SeznamRow r = (GSrvctyaDataSet.SeznamRow)row;
			Data.typ_akce = r.typ_akce;
			Data.typ_akce_txt = r.typ_akce_txt.Trimmed;
			Data.k_v = r.k_v;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		public void CopyFrom(GReaderSrvctya from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_akce, GString typ_akce_txt, GInt16 k_v)
		{
			if (typ_akce == null || typ_akce.IsNull) {
				Clear();
				return false;
			}

			Data.typ_akce = typ_akce;
			Data.typ_akce_txt = typ_akce_txt;
			Data.k_v = k_v;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_akce)
		{
			if (typ_akce == null || typ_akce.IsNull) {
				Clear();
				return false;
			}

			if (DataValid && typ_akce.Equals(Data.typ_akce))
				return true;
			
			GSrvctyaDataSet.SeznamDataTable t = ReadDbDataFiltered(
				new GFilter<FilterSrvctya>(FilterSrvctya.typ_akce, typ_akce)
			);
			
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
	       	SetValidData(GInt16.Parse(keys[0]));
		}

		#endregion

		#region Verify

		public override object Verify(object o)
		{
			return Verify((GReaderSrvctya.Dto)o);
		}

		public virtual GReaderSrvctya.Dto Verify(GReaderSrvctya.Dto o)
		{
			SetValidData(o.typ_akce);
			return Data;
		}

		#endregion

	}
	
	#endregion
}
