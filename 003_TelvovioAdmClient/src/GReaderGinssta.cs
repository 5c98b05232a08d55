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

	#region Dataset Data reader definition for GINSSTA

	/// <summary>
	/// Reader for the GINSSTA table
	/// </summary>
	[DataSource(typeof(IGReaderGinssta), typeof(GGinsstaDto), typeof(FilterGinssta))]
	[Field("ip_adr", 23920026, 120, IsKey = true)]
	[Field("nazev", 29931494, 120)]
	[Field("priz_restrict")]
	[Filter("ip_adr")]
	[Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinssta : GDataReader, ELDENIAClientGenerator482 {

		protected virtual IGReaderGinssta Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGReaderGinssta)this.UserProcess.CreateObject(typeof(IGReaderGinssta));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		private IGReaderGinssta m_Reader;
		/// <summary>
		/// Actual data
		/// </summary>		
		public GGinsstaDto Data = new GGinsstaDto();
		/// <summary>
		/// must be contructed
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderGinssta(GUserProcess userProcess) : base(userProcess) {
		}

		public override object GetDto() {
			return Data;
		}

		#region columns mapping

		[Field(IsKey = true)]
		public GString IpAdr {
			get { return GString.Parse(Data.ip_adr, (ushort)50); }
		}

		[Field()]
		public GString Nazev {
			get { return GString.Parse(Data.nazev, (ushort)254); }
		}

		[Field()]
		public GInt16 PrizRestrict {
			get { return GInt16.Parse(Data.priz_restrict); }
		}
		#endregion

		/// <summary>
		/// clear actual data to default 
		/// </summary>
		protected override void InternalClear() {
			Data = new GGinsstaDto();
		}

		#region filters
		/// <summary>
		/// filter for IpAdr
		/// </summary>
		[Filter(FilterColumn = "ip_adr")]
		public GBaseFilter<GString> FilterIpAdr {
			get {
				return m_FilterIpAdr;
			}
			set {
				m_FilterIpAdr = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterIpAdr = new GBaseFilter<GString>();

		/// <summary>
		/// filter for Aktivita
		/// </summary>
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita {
			get {
				return m_FilterAktivita;
			}
			set {
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);

		#endregion

		protected virtual GFilter<FilterGinssta>[] GetFilters() {
			GFilter<FilterGinssta>[] aFilters = new GFilter<FilterGinssta>[] {
        		new GFilter<FilterGinssta, GString>(FilterGinssta.ip_adr, this.FilterIpAdr),
				new GFilter<FilterGinssta, GInt16>(FilterGinssta.aktivita, this.FilterAktivita),
			};
			return aFilters;
		}

		public override IGAppLogicDataRequest CreateRequest() {
			GAppLogicDataRequest<GFilter<FilterGinssta>> request = new GAppLogicDataRequest<GFilter<FilterGinssta>>();
			request.Filters = this.GetFilters();
			return request;
		}

		/// <summary>
		/// Executes DB reading.
		/// </summary>
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterGinssta>[] filters) {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGinssta>.JoinFilters(this.GetFilters(), filters)));
		}

		/// <summary>
		/// Database reading
		/// </summary>
		/// <param name="filters">Array of filters</param>
		/// <returns>All data from DB</returns>
		protected virtual IEnumerable<GGinsstaDto> ReadDbDataFiltered(params GFilter<FilterGinssta>[] filters) {
			try {
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			} finally {
				this.OnDbReadEnd();
			}
		}

		#region IDataReader methods
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinssta>>)c);
		}

		public virtual GAppLogicData<GGinsstaDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinssta>> c) {
			return new GAppLogicData<GGinsstaDto>(c, this.ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GGinsstaDto>(row));
		}

		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData((GGinsstaDto)dto);
		}

		protected virtual void InternalSetData(GGinsstaDto dto) {
			Data.ip_adr = dto.ip_adr.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.priz_restrict = dto.priz_restrict;
		}
		#endregion

		#region SetValidData
		/// <summary>
		/// Copy valid data from another reader
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderGinssta from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ip_adr, GString nazev, GInt16 priz_restrict) {
			if (ip_adr == null || ip_adr.IsNull) {
				this.Clear();
				return false;
			}

			this.Data.ip_adr = ip_adr;
			this.Data.nazev = nazev;
			this.Data.priz_restrict = priz_restrict;

			//constructed without null can not be NULL...
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ip_adr) {
			if (ip_adr == null || ip_adr.IsNull) {
				this.Clear();
				return false;
			}

			if (DataValid && ip_adr.Equals(Data.ip_adr)) return true;

			var o = this.ReadDbDataFiltered(new GFilter<FilterGinssta>(FilterGinssta.ip_adr, ip_adr))
				.FirstOrDefault();
			return base.SetValidData(o);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GString.Parse(keys[0]));
		}
		#endregion

		#region Verify
		public override object Verify(object o) {
			return Verify((GGinsstaDto)o);
		}

		public virtual GGinsstaDto Verify(GGinsstaDto o) {
			this.SetValidData(o.ip_adr);
			return Data;
		}

		#endregion
	}

	#endregion

}
