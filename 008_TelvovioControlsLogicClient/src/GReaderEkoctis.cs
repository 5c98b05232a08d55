using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGEkoctis), typeof(GEkoctisDataSet.EkoctisDataTable), typeof(FilterEkoctis))]
	[Field("s_tis", IsKey = true)]
	[Field("s_tis_txt", 31850187, 100)]
	[Field("s_tis_zkr")]
	[Filter("s_tis")]
	[Filter("s_tis_txt")]
	[Filter("s_tis_zkr")]
	public class GReaderEkoctis : GDataReader, ELDENIAClientGenerator482 {
		protected virtual IGEkoctis Reader {
			get {
				if (m_Reader == null)
					m_Reader = (IGEkoctis)UserProcess.CreateObject(typeof(IGEkoctis));
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}

		private IGEkoctis m_Reader;

		public GReaderEkoctis(GUserProcess userProcess) : base(userProcess) {
		}

		/// <summary>
		/// Class Dto for data transfer
		/// </summary>
		public class Dto : IGDto {
			[GKey]
			public GInt16 s_tis;
			public GString s_tis_txt;
			public GString s_tis_zkr;
			public Dto() {}
		}

		public Dto Data = new Dto();

		public override object GetDto() {
			return this.Data;
		}


		[Field(IsKey = true)]
		public GInt16 STis {
			get {
				return GInt16.Parse(Data.s_tis, true);
			}
		}

		[Field]
		public GString STisTxt {
			get {
				return GString.Parse(Data.s_tis_txt, (ushort)65535, true);
			}
		}

		[Field]
		public GString STisZkr {
			get {
				return GString.Parse(Data.s_tis_zkr, (ushort)65535, true);
			}
		}

		protected override void InternalClear() {
			this.Data = new Dto();
		}



		private GBaseFilter<GInt16> m_FilterSTis = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "s_tis")]
		public GBaseFilter<GInt16> FilterSTis {
			get {
				return m_FilterSTis;
			}
			set {
				m_FilterSTis = GAppLogicClient.CheckNullFilter(value);
			}
		}

		private GBaseFilter<GString> m_FilterSTisTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "s_tis_txt")]
		public GBaseFilter<GString> FilterSTisTxt {
			get {
				return m_FilterSTisTxt;
			}
			set {
				m_FilterSTisTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		private GBaseFilter<GString> m_FilterSTisZkr = new GBaseFilter<GString>();

		[Filter(FilterColumn = "s_tis_zkr")]
		public GBaseFilter<GString> FilterSTisZkr {
			get {
				return m_FilterSTisZkr;
			}
			set {
				m_FilterSTisZkr = GAppLogicClient.CheckNullFilter(value);
			}
		}


		protected virtual GFilter<FilterEkoctis>[] GetFilters() {
			return new GFilter<FilterEkoctis>[] {
				new GFilter<FilterEkoctis, GInt16>(FilterEkoctis.s_tis, FilterSTis),
				new GFilter<FilterEkoctis, GString>(FilterEkoctis.s_tis_txt, FilterSTisTxt),
				new GFilter<FilterEkoctis, GString>(FilterEkoctis.s_tis_zkr, FilterSTisZkr)
			};
		}


		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEkoctis>>() {
				Filters = GetFilters()
			};
		}

		protected override System.Data.DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}

		public GEkoctisDataSet.EkoctisDataTable ReadData(params GFilter<FilterEkoctis>[] filters) {
			return ReadDbDataFiltered(GFilter<FilterEkoctis>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GEkoctisDataSet.EkoctisDataTable ReadDbDataFiltered(params GFilter<FilterEkoctis>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}


		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkoctis>>)c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoctis>> c) {
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData (System.Data.DataRow row) {
			GEkoctisDataSet.EkoctisRow r = (GEkoctisDataSet.EkoctisRow)row;
			this.Data.s_tis = r.s_tis;
			this.Data.s_tis_txt = r.s_tis_txt.Trimmed;
			this.Data.s_tis_zkr = r.s_tis_zkr.Trimmed;
		}


		public void CopyFrom(GReaderEkoctis from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 s_tis, GString s_tis_txt, GString s_tis_zkr) {
			if (s_tis == null || s_tis.IsNull) {
				Clear();
				return false;
			}
			this.Data.s_tis = s_tis;
			this.Data.s_tis_txt = s_tis_txt;
			this.Data.s_tis_zkr = s_tis_zkr;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 s_tis) {
			if (s_tis == null || s_tis.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && s_tis.Equals(Data.s_tis))
				return true;

			GEkoctisDataSet.EkoctisDataTable dt = ReadDbDataFiltered(new GFilter<FilterEkoctis>(FilterEkoctis.s_tis, (GBaseFilter<IGDbType>)s_tis));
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
			SetValidData(o.s_tis);
			return this.Data;
		}
	}
}
