using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
	[DataSource(typeof(IGEkoctyb), typeof(GEkoctybDataSet.SeznamDataTable), typeof(FilterEkoctyb))]
	[Field("typ_ban", IsKey = true)]
	[Field("typ_ban_txt", 31850244, 100)]
	[Field("k_v")]
	[Field("k_s")]
	[Field("k_xml")]
	[Filter("typ_ban")]
	[Filter("typ_ban_txt")]
	[Filter("k_v")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkoctyb : GDataReader, ELDENIAClientGenerator482 {
		protected virtual IGEkoctyb Reader {
			get {
				if (m_Reader == null)
					m_Reader = (IGEkoctyb)UserProcess.CreateObject(typeof(IGEkoctyb));
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}

		private IGEkoctyb m_Reader;

		public GReaderEkoctyb(GUserProcess userProcess) : base(userProcess) {
		}

		/// <summary>
		/// Class Dto for data transfer
		/// </summary>
		public class Dto : IGDto {
			[GKey]
			public GInt16 typ_ban;
			public GString typ_ban_txt;
			public GInt16 k_v;
			public GString k_s;
			public GString k_xml;
			public Dto() {}
		}

		public Dto Data = new Dto();

		public override object GetDto() {
			return this.Data;
		}


		[Field(IsKey = true)]
		public GInt16 TypBan {
			get {
				return GInt16.Parse(Data.typ_ban, true);
			}
		}

		[Field]
		public GString TypBanTxt {
			get {
				return GString.Parse(Data.typ_ban_txt, (ushort)50, true);
			}
		}

		[Field]
		public GInt16 KV {
			get {
				return GInt16.Parse(Data.k_v, true);
			}
		}

		[Field]
		public GString KS {
			get {
				return GString.Parse(Data.k_s, (ushort)15, true);
			}
		}

		[Field]
		public GString KXml {
			get {
				return GString.Parse(Data.k_xml, (ushort)254, true);
			}
		}

		protected override void InternalClear() {
			this.Data = new Dto();
		}



		private GBaseFilter<GInt16> m_FilterTypBan = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "typ_ban")]
		public GBaseFilter<GInt16> FilterTypBan {
			get {
				return m_FilterTypBan;
			}
			set {
				m_FilterTypBan = GAppLogicClient.CheckNullFilter(value);
			}
		}

		private GBaseFilter<GString> m_FilterTypBanTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "typ_ban_txt")]
		public GBaseFilter<GString> FilterTypBanTxt {
			get {
				return m_FilterTypBanTxt;
			}
			set {
				m_FilterTypBanTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV {
			get {
				return m_FilterKV;
			}
			set {
				m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}
		}


		protected virtual GFilter<FilterEkoctyb>[] GetFilters() {
			return new GFilter<FilterEkoctyb>[] {
				new GFilter<FilterEkoctyb, GInt16>(FilterEkoctyb.typ_ban, FilterTypBan),
				new GFilter<FilterEkoctyb, GString>(FilterEkoctyb.typ_ban_txt, FilterTypBanTxt),
				new GFilter<FilterEkoctyb, GInt16>(FilterEkoctyb.k_v, FilterKV)
			};
		}


		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEkoctyb>>() {
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}

		public GEkoctybDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoctyb>[] filters) {
			return ReadDbDataFiltered(GFilter<FilterEkoctyb>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GEkoctybDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoctyb>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}


		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkoctyb>>)c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoctyb>> c) {
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData (System.Data.DataRow row) {
			GEkoctybDataSet.SeznamRow r = (GEkoctybDataSet.SeznamRow)row;
			this.Data.typ_ban = r.typ_ban;
			this.Data.typ_ban_txt = r.typ_ban_txt.Trimmed;
			this.Data.k_v = r.k_v;
			this.Data.k_s = r.k_s.Trimmed;
			this.Data.k_xml = r.k_xml.Trimmed;
		}


		public void CopyFrom(GReaderEkoctyb from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_ban, GString typ_ban_txt, GInt16 k_v, GString k_s, GString k_xml) {
			if (typ_ban == null || typ_ban.IsNull) {
				Clear();
				return false;
			}
			this.Data.typ_ban = typ_ban;
			this.Data.typ_ban_txt = typ_ban_txt;
			this.Data.k_v = k_v;
			this.Data.k_s = k_s;
			this.Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_ban) {
			if (typ_ban == null || typ_ban.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && typ_ban.Equals(Data.typ_ban))
				return true;

			GEkoctybDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterEkoctyb>(FilterEkoctyb.typ_ban, (GBaseFilter<IGDbType>)typ_ban));
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) {
			return Verify((Dto)o);
		}

		/// <returns>Ověřená data</returns>
		public virtual Dto Verify(Dto o) {
			SetValidData(o.typ_ban);
			return this.Data;
		}
	}
}
