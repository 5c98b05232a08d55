/*
 * Reads and holds one record of a table keyed by a 16-bit id_ppa, with a text column and k_v,
 * through an IGGincppa service obtained from the user process. GetFilters turns three column
 * filters, held as properties, into the filter set used by ReadDbData, the params ReadData and
 * CreateRequest. ReadDbDataFiltered alone calls the service and wraps each call in OnDbReadStart
 * and OnDbReadEnd. The current record sits in the public Data object, which InternalSetData,
 * SetValidData, CopyFrom and InternalClear fill or replace, together with a validity flag that the
 * key-based SetValidData checks before querying.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGincppa), typeof(Telvovio.ControlsLogic.Interface.GGincppaDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincppa))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("id_ppa", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("id_ppa_txt", 31850199, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("id_ppa")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("id_ppa_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincppa : Telvovio.General.ApplicationClient.GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		/// <summary>
		/// Backing field for the service proxy; it is null until Reader is first read.
		/// </summary>
		private Telvovio.ControlsLogic.Interface.IGGincppa m_Reader;
		/// <summary>
		/// The getter creates the proxy once through UserProcess.CreateObject and reuses it; the
		/// setter allows injecting another instance, and setting null causes a new one to be
		/// created on the next get.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGGincppa Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Telvovio.ControlsLogic.Interface.IGGincppa)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGincppa));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// InternalClear and CopyFrom swap in a new object rather than modifying this one, so old
		/// references go stale.
		/// </summary>
		public GReaderGincppa.Dto Data = new GReaderGincppa.Dto();
		private GBaseFilter<GInt16> m_FilterIdPpa = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterIdPpaTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		public GReaderGincppa(GUserProcess userProcess)
			: base(userProcess)
		{
		}
		public override object GetDto() { return Data; }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
		public GInt16 IdPpa { get { return GInt16.Parse(Data.id_ppa, true); } }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public GString IdPpaTxt { get { return GString.Parse(Data.id_ppa_txt, 50, true); } }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }
		protected override void InternalClear()
		{
			Data = new GReaderGincppa.Dto();
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "id_ppa")]
		public GBaseFilter<GInt16> FilterIdPpa
		{
			get { return m_FilterIdPpa; }
			// Each filter setter routes the value through CheckNullFilter rather than storing it
			// as is.
			set { m_FilterIdPpa = CheckNullFilter(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "id_ppa_txt")]
		public GBaseFilter<GString> FilterIdPpaTxt
		{
			get { return m_FilterIdPpaTxt; }
			set { m_FilterIdPpaTxt = CheckNullFilter(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = CheckNullFilter(value); }
		}
		/// <summary>
		/// Returns a new array on each call, built from the filter objects the properties currently
		/// hold, in the order id_ppa, id_ppa_txt, k_v.
		/// </summary>
		protected virtual GFilter<FilterGincppa>[] GetFilters()
		{
			return new GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>[]{
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa, GInt16>(Telvovio.ControlsLogic.Interface.FilterGincppa.id_ppa, FilterIdPpa),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa, GString>(Telvovio.ControlsLogic.Interface.FilterGincppa.id_ppa_txt, FilterIdPpaTxt),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa, GInt16>(Telvovio.ControlsLogic.Interface.FilterGincppa.k_v, FilterKV)};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			// The array is new, but it shares the filter objects held by the properties.
			return new GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>>() { Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public Telvovio.ControlsLogic.Interface.GGincppaDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>[] filters)
		{
			// JoinFilters merges the property filters with the extra filters, so both sets
			// constrain this read.
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>.JoinFilters(GetFilters(), filters));
		}
		/// <summary>
		/// SetValidData and the typed ReadData call this directly, which bypasses the filter
		/// properties.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.GGincppaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<Telvovio.ControlsLogic.Interface.FilterGincppa>());
			}
			finally
			{
				// Runs in finally so the end notification follows OnDbReadStart even when GetData
				// throws.
				OnDbReadEnd();
			}
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			// A request carrying another reader's filter type throws InvalidCastException on this
			// cast.
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>>)c);
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderGincppa.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincppa>> c)
		{
			// Uses only the filters carried by the request, then converts the returned table to a
			// list of Dto objects.
			return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincppa.Dto>(c, GDtoConverter.ToDtoList<GReaderGincppa.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			// Rows of any other table type fail this cast.
			var r = (Telvovio.ControlsLogic.Interface.GGincppaDataSet.SeznamRow)row;
			// Primary key a identifikace
			Data.id_ppa = r.id_ppa;
			// Hodnoty sloupců
			Data.id_ppa_txt = r.id_ppa_txt.Trimmed;
			// The validity flag is not changed here.
			Data.k_v = r.k_v;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new System.NotImplementedException();
		}
		public void CopyFrom(GReaderGincppa from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			// Copies the data and the flag together so DataValid describes the copied contents.
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Stores caller-supplied values without reading the service; a null key clears and returns
		/// false, and the other fields are taken as given, even null.
		/// </summary>
		public bool SetValidData(GInt16 id_ppa, GString id_ppa_txt, GInt16 k_v)
		{
			// neplatna hodnota key sloupce
			if (id_ppa == null || id_ppa.IsNull)
			{
				Clear();
				return false;
			}
			// mozna neni treba nic hledat, mame jiz spravna data
			Data.id_ppa = id_ppa;
			Data.id_ppa_txt = id_ppa_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 id_ppa)
		{
			// neplatna hodnota key sloupce
			if (id_ppa == null || id_ppa.IsNull)
			{
				Clear();
				return false;
			}
			// mozna neni treba nic hledat, mame jiz spravna data
			if (DataValid && id_ppa.Equals(Data.id_ppa))
				return true;
			// Example: if DataValid is true and Data.id_ppa is 3, a call with 3 returns true
			// above; a call with 4 queries with a single id_ppa filter, ignoring the filter
			// properties, and returns the result of the base overload that takes the table.
			var t = ReadDbDataFiltered(new Telvovio.General.GFilter<FilterGincppa>(Telvovio.ControlsLogic.Interface.FilterGincppa.id_ppa,  id_ppa));
			return SetValidData(t);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Uses only keys[0], parsed as GInt16, and discards the boolean result.
			SetValidData(GInt16.Parse(keys[0]));
		}
		//////////////////////////////////////////////////////////////////////////////////////////////////
		///
		///  DTO object
		/// 
		//////////////////////////////////////////////////////////////////////////////////////////////////
		public class Dto : Telvovio.General.IGDto
		{
			/// <summary>
			/// This is the sole key field that the key lookups compare and filter on.
			/// </summary>
			[GKeyAttribute]
			public GInt16 id_ppa;
			public GString id_ppa_txt;
			public GInt16 k_v;
		}
		public override object Verify(object o)
		{
			return Verify((GReaderGincppa.Dto)o);
		}
		public virtual GReaderGincppa.Dto Verify(GReaderGincppa.Dto o)
		{
			// Only o.id_ppa matters, and the lookup result is ignored; the return value is this
			// reader's Data, not o.
			SetValidData(o.id_ppa);
			return Data;
		}
	}
}
