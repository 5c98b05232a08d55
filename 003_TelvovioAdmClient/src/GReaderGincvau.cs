using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Adm.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Client {

	#region Dataset Data reader definition for GINCVAU

	/// <summary>
	/// Reader for the GINCVAU table
	/// </summary>
	[DataSource(typeof(IGReaderGincvau), typeof(GGincvauDto), typeof(GFilterReaderGincvau))]
	[Field("typ_vau", IsKey = true)]
	[Field("typ_vau_txt")]
	[Filter("typ_vau")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincvau : GDataReader, ELDENIAClientGenerator482 {

		protected virtual IGReaderGincvau Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGReaderGincvau)this.UserProcess.CreateObject(typeof(IGReaderGincvau));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		private IGReaderGincvau m_Reader;
		/// <summary>
		/// Actual data
		/// </summary>		
		public GGincvauDto Data = new GGincvauDto();
		/// <summary>
		/// must be contructed
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderGincvau(GUserProcess userProcess) : base(userProcess) {
		}

		public override object GetDto() {
			return Data;
		}

		#region columns mapping

		[Field(IsKey = true)]
		public GInt16 TypVau {
			get { return GInt16.Parse(Data.typ_vau); }
		}

		[Field()]
		public GString TypVauTxt {
			get { return GString.Parse(Data.typ_vau_txt, (ushort)100); }
		}
		#endregion

		/// <summary>
		/// clear actual data to default 
		/// </summary>
		protected override void InternalClear() {
			Data = new GGincvauDto();
		}

		#region filters
		/// <summary>
		/// filter for TypVau
		/// </summary>
		[Filter(FilterColumn = "typ_vau")]
		public GBaseFilter<GInt16> FilterTypVau {
			get {
				return m_FilterTypVau;
			}
			set {
				m_FilterTypVau = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterTypVau = new GBaseFilter<GInt16>();

		#endregion

		protected virtual GFilter<GFilterReaderGincvau>[] GetFilters() {
			GFilter<GFilterReaderGincvau>[] aFilters = new GFilter<GFilterReaderGincvau>[] {
				new GFilter<GFilterReaderGincvau, GInt16>(GFilterReaderGincvau.typ_vau, this.FilterTypVau),
			};
			return aFilters;
		}

		public override IGAppLogicDataRequest CreateRequest() {
			GAppLogicDataRequest<GFilter<GFilterReaderGincvau>> request = new GAppLogicDataRequest<GFilter<GFilterReaderGincvau>>();
			request.Filters = this.GetFilters();
			return request;
		}

		/// <summary>
		/// Executes DB reading.
		/// </summary>
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderGincvau>[] filters) {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGincvau>.JoinFilters(this.GetFilters(), filters)));
		}

		/// <summary>
		/// Database reading
		/// </summary>
		/// <param name="filters">Array of filters</param>
		/// <returns>All data from DB</returns>
		protected virtual IEnumerable<GGincvauDto> ReadDbDataFiltered(params GFilter<GFilterReaderGincvau>[] filters) {
			try {
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			} finally {
				this.OnDbReadEnd();
			}
		}

		#region IDataReader methods
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincvau>>)c);
		}

		public virtual GAppLogicData<GGincvauDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGincvau>> c) {
			return new GAppLogicData<GGincvauDto>(c, this.ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GGincvauDto>(row));
		}

		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData((GGincvauDto)dto);
		}

		protected virtual void InternalSetData(GGincvauDto dto) {
			Data.typ_vau = dto.typ_vau;
			Data.typ_vau_txt = dto.typ_vau_txt.Trimmed;
		}
		#endregion

		#region SetValidData
		/// <summary>
		/// Copy valid data from another reader
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderGincvau from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_vau, GString typ_vau_txt) {
			if (typ_vau == null || typ_vau.IsNull) {
				this.Clear();
				return false;
			}

			this.Data.typ_vau = typ_vau;
			this.Data.typ_vau_txt = typ_vau_txt;

			//constructed without null can not be NULL...
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_vau) {
			if (typ_vau == null || typ_vau.IsNull) {
				this.Clear();
				return false;
			}

			if (DataValid && typ_vau.Equals(Data.typ_vau)) return true;

			var o = this.ReadDbDataFiltered(new GFilter<GFilterReaderGincvau>(GFilterReaderGincvau.typ_vau, typ_vau))
				.FirstOrDefault();
			return base.SetValidData(o);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GInt16.Parse(keys[0]));
		}
		#endregion

		#region Verify
		public override object Verify(object o) {
			return Verify((GGincvauDto)o);
		}

		public virtual GGincvauDto Verify(GGincvauDto o) {
			this.SetValidData(o.typ_vau);
			return Data;
		}

		#endregion
	}

	#endregion

}
