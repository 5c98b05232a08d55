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
using Telvovio.ControlsLogic.Client;

namespace Telvovio.Adm.Client {

	#region Dataset Data reader definition for GINSTRE

	/// <summary>
	/// Reader for the GINSTRE table
	/// </summary>
	[DataSource(typeof(IGReaderAdmGinstre), typeof(GGinstreDto), typeof(GFilterReaderAdmGinstre))]
	[Field("ixs_tre", IsKey = true)]
	[Field("nazev", 23920018, 80)]
	[Field("ico", 23920027, 20)]
	[Filter("ixs_tre")]
	[Filter("aktivita")]
	[Filter("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
	[Filter("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true)]
	[Filter("ico", FilterType = typeof(GString), IsValueFilter = true)]
	[Dependancy("ico", typeof(GReaderGinsico), ExtField = "ico", MyFilter = "ico")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderGinstre : GDataReader, ELDENIAClientGenerator482 {

		#region dependent reader/writers
		[Dependancy(ExtField = "ico", MyFilter = "ico")]
		public GReaderGinsico DependancyIco;
		#endregion

		protected virtual IGReaderAdmGinstre Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGReaderAdmGinstre)this.UserProcess.CreateObject(typeof(IGReaderAdmGinstre));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		private IGReaderAdmGinstre m_Reader;
		/// <summary>
		/// Actual data
		/// </summary>		
		public GGinstreDto Data = new GGinstreDto();
		/// <summary>
		/// must be contructed
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderGinstre(GUserProcess userProcess) : base(userProcess) {
		}

		public override object GetDto() {
			return Data;
		}

		#region columns mapping

		[Field(IsKey = true)]
		public GString IxsTre {
			get { return GString.Parse(Data.ixs_tre, (ushort)12); }
		}

		[Field()]
		public GString Nazev {
			get { return GString.Parse(Data.nazev, (ushort)50); }
		}

		[Field()]
		public GString Ico {
			get { return GString.Parse(Data.ico, (ushort)10); }
		}
		#endregion

		/// <summary>
		/// clear actual data to default 
		/// </summary>
		protected override void InternalClear() {
			Data = new GGinstreDto();
		}

		#region filters
		/// <summary>
		/// filter for IxsTre
		/// </summary>
		[Filter(FilterColumn = "ixs_tre")]
		public GBaseFilter<GString> FilterIxsTre {
			get {
				return m_FilterIxsTre;
			}
			set {
				m_FilterIxsTre = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterIxsTre = new GBaseFilter<GString>();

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
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		/// <summary>
		/// filter for GpcIcoOrSharedIco
		/// </summary>
		[Filter(FilterColumn = "GpcIcoOrSharedIco")]
		public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco {
			get {
				return m_FilterGpcIcoOrSharedIco;
			}
			set {
				m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);

		/// <summary>
		/// filter for IcoOrSharedIco
		/// </summary>
		[Filter(FilterColumn = "IcoOrSharedIco")]
		public GValueFilter<GString> FilterIcoOrSharedIco {
			get {
				return m_FilterIcoOrSharedIco;
			}
			set {
				m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();

		/// <summary>
		/// filter for Ico
		/// </summary>
		[Filter(FilterColumn = "ico")]
		public GValueFilter<GString> FilterIco {
			get {
				return m_FilterIco;
			}
			set {
				m_FilterIco = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GValueFilter<GString> m_FilterIco = new GValueFilter<GString>();

		#endregion

		protected virtual GFilter<GFilterReaderAdmGinstre>[] GetFilters() {
			GFilter<GFilterReaderAdmGinstre>[] aFilters = new GFilter<GFilterReaderAdmGinstre>[] {
				new GFilter<GFilterReaderAdmGinstre, GString>(GFilterReaderAdmGinstre.ixs_tre, this.FilterIxsTre),
				new GFilter<GFilterReaderAdmGinstre, GInt16>(GFilterReaderAdmGinstre.aktivita, this.FilterAktivita),
				new GFilter<GFilterReaderAdmGinstre, GBoolean>(GFilterReaderAdmGinstre.GpcIcoOrSharedIco, this.FilterGpcIcoOrSharedIco),
				new GFilter<GFilterReaderAdmGinstre, GString>(GFilterReaderAdmGinstre.IcoOrSharedIco, this.FilterIcoOrSharedIco),
				new GFilter<GFilterReaderAdmGinstre, GString>(GFilterReaderAdmGinstre.ico, this.FilterIco),
				new GFilter<GFilterReaderAdmGinstre, GString>(GFilterReaderAdmGinstre.ico, (DependancyIco != null && this.DependancyIco.DataValid) ? new GBaseFilter<GString>(this.DependancyIco.Ico) : new GBaseFilter<GString>()),
			};
			return aFilters;
		}

		public override IGAppLogicDataRequest CreateRequest() {
			GAppLogicDataRequest<GFilter<GFilterReaderAdmGinstre>> request = new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinstre>>();
			request.Filters = this.GetFilters();
			return request;
		}

		/// <summary>
		/// Executes DB reading.
		/// </summary>
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmGinstre>[] filters) {
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinstre>.JoinFilters(this.GetFilters(), filters)));
		}

		/// <summary>
		/// Database reading
		/// </summary>
		/// <param name="filters">Array of filters</param>
		/// <returns>All data from DB</returns>
		protected virtual IEnumerable<GGinstreDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinstre>[] filters) {
			try {
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			} finally {
				this.OnDbReadEnd();
			}
		}

		#region IDataReader methods
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinstre>>)c);
		}

		public virtual GAppLogicData<GGinstreDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinstre>> c) {
			return new GAppLogicData<GGinstreDto>(c, this.ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GGinstreDto>(row));
		}

		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData((GGinstreDto)dto);
		}

		protected virtual void InternalSetData(GGinstreDto dto) {
			Data.ixs_tre = dto.ixs_tre.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.ico = dto.ico.Trimmed;
		}
		#endregion

		#region SetValidData
		/// <summary>
		/// Copy valid data from another reader
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderGinstre from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_tre, GString nazev, GString ico) {
			if (ixs_tre == null || ixs_tre.IsNull) {
				this.Clear();
				return false;
			}

			this.Data.ixs_tre = ixs_tre;
			this.Data.nazev = nazev;
			this.Data.ico = ico;

			//constructed without null can not be NULL...
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_tre) {
			if (ixs_tre == null || ixs_tre.IsNull) {
				this.Clear();
				return false;
			}

			if (DataValid && ixs_tre.Equals(Data.ixs_tre)) return true;

			var o = this.ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinstre>(GFilterReaderAdmGinstre.ixs_tre, ixs_tre))
				.FirstOrDefault();
			return base.SetValidData(o);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GString.Parse(keys[0]));
		}
		#endregion

		#region Verify
		public override object Verify(object o) {
			return Verify((GGinstreDto)o);
		}

		public virtual GGinstreDto Verify(GGinstreDto o) {
			this.SetValidData(o.ixs_tre);
			return Data;
		}

		#endregion
	}

	#endregion

}
