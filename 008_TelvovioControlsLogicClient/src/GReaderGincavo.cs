/*
 * Reads and holds one record of a table keyed by a 16-bit id_avo, with a text column and k_v,
 * through an IGGincavo service obtained from the user process. Three column filters, held as
 * properties, are turned by GetFilters into the filter set used by ReadDbData, the params ReadData
 * and CreateRequest. ReadDbDataFiltered is the only member that calls the service, and it brackets
 * each call with OnDbReadStart and OnDbReadEnd. The current record lives in the public Data
 * object, which InternalSetData, SetValidData, CopyFrom and InternalClear fill or replace,
 * alongside a validity flag that the key-based SetValidData checks before it queries.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGincavo), typeof(Telvovio.ControlsLogic.Interface.GGincavoDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincavo))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("id_avo", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("id_avo_txt", 31850194, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("id_avo")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("id_avo_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincavo : Telvovio.General.ApplicationClient.GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
		/// <summary>
		/// Backing field for the service proxy; it stays null until Reader is first read.
		/// </summary>
		private Telvovio.ControlsLogic.Interface.IGGincavo m_Reader;
		/// <summary>
		/// The getter creates the proxy through UserProcess.CreateObject on first use and reuses it
		/// after that; the setter lets a caller or subclass supply another instance, and assigning
		/// null makes the next get create a fresh one.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGGincavo Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Telvovio.ControlsLogic.Interface.IGGincavo)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGincavo));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// InternalClear and CopyFrom replace this object rather than editing it, so code holding
		/// the old instance will not see later changes.
		/// </summary>
		public GReaderGincavo.Dto Data = new GReaderGincavo.Dto();
		private GBaseFilter<GInt16> m_FilterIdAvo = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterIdAvoTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		public GReaderGincavo(GUserProcess userProcess)
			: base(userProcess)
		{
		}
		public override object GetDto() { return Data; }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
		public GInt16 IdAvo { get { return GInt16.Parse(Data.id_avo, true); } }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public GString IdAvoTxt { get { return GString.Parse(Data.id_avo_txt, 50, true); } }
		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }
		protected override void InternalClear()
		{
			Data = new GReaderGincavo.Dto();
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "id_avo")]
		public GBaseFilter<GInt16> FilterIdAvo
		{
			get { return m_FilterIdAvo; }
			// All three filter setters pass the value through CheckNullFilter instead of storing
			// it directly.
			set { m_FilterIdAvo = CheckNullFilter(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "id_avo_txt")]
		public GBaseFilter<GString> FilterIdAvoTxt
		{
			get { return m_FilterIdAvoTxt; }
			set { m_FilterIdAvoTxt = CheckNullFilter(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = CheckNullFilter(value); }
		}
		/// <summary>
		/// Builds a new array on each call from the filter objects the properties hold at that
		/// moment, in the order id_avo, id_avo_txt, k_v.
		/// </summary>
		protected virtual GFilter<FilterGincavo>[] GetFilters()
		{
			return new GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>[]{
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo, GInt16>(Telvovio.ControlsLogic.Interface.FilterGincavo.id_avo, FilterIdAvo),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo, GString>(Telvovio.ControlsLogic.Interface.FilterGincavo.id_avo_txt, FilterIdAvoTxt),
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo, GInt16>(Telvovio.ControlsLogic.Interface.FilterGincavo.k_v, FilterKV)};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			// The request gets a fresh array, but the filter objects inside it are the same ones
			// the properties hold.
			return new GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>>() { Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		/// <summary>
		/// Joins the property filters with the caller's extra filters through JoinFilters, so the
		/// property filters still apply to this read.
		/// </summary>
		public Telvovio.ControlsLogic.Interface.GGincavoDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>.JoinFilters(GetFilters(), filters));
		}
		/// <summary>
		/// SetValidData and the typed ReadData call this directly, which skips the filter
		/// properties.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.GGincavoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<Telvovio.ControlsLogic.Interface.FilterGincavo>());
			}
			finally
			{
				// Placed in finally so OnDbReadEnd still runs when GetData throws, keeping it
				// paired with OnDbReadStart.
				OnDbReadEnd();
			}
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			// A request built for another reader's filter type fails this cast with
			// InvalidCastException.
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>>)c);
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderGincavo.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincavo>> c)
		{
			// Only the request's own filters are used here, not the current filter properties; the
			// table that comes back is converted to a list of Dto objects.
			return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincavo.Dto>(c, GDtoConverter.ToDtoList<GReaderGincavo.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			// A row from any other table type fails the cast with InvalidCastException.
			var r = (Telvovio.ControlsLogic.Interface.GGincavoDataSet.SeznamRow)row;
			// Primary key a identifikace
			Data.id_avo = r.id_avo;
			// Hodnoty sloupců
			Data.id_avo_txt = r.id_avo_txt.Trimmed;
			// The validity flag is left as it was.
			Data.k_v = r.k_v;
		}
		protected override void InternalSetData(IGDto dto)
		{
			throw new System.NotImplementedException();
		}
		public void CopyFrom(GReaderGincavo from)
		{
			// Takes the data and the validity flag together, so DataValid matches the new
			// contents.
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Fills Data from values the caller already has, with no service read; a null key clears
		/// and returns false, while the other two fields are stored as given, even when null.
		/// </summary>
		public bool SetValidData(GInt16 id_avo, GString id_avo_txt, GInt16 k_v)
		{
			// neplatna hodnota key sloupce
			if (id_avo == null || id_avo.IsNull)
			{
				Clear();
				return false;
			}
			// mozna neni treba nic hledat, mame jiz spravna data
			Data.id_avo = id_avo;
			Data.id_avo_txt = id_avo_txt;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 id_avo)
		{
			// neplatna hodnota key sloupce
			if (id_avo == null || id_avo.IsNull)
			{
				Clear();
				return false;
			}
			// mozna neni treba nic hledat, mame jiz spravna data
			if (DataValid && id_avo.Equals(Data.id_avo))
				return true;
			// Example: with DataValid true and Data.id_avo 7, a call with 7 returns true above
			// with no read; a call with 8 reads with a single id_avo filter, ignoring the filter
			// properties, and returns the result of the base overload that takes the table.
			var t = ReadDbDataFiltered(new Telvovio.General.GFilter<FilterGincavo>(Telvovio.ControlsLogic.Interface.FilterGincavo.id_avo,  id_avo));
			return SetValidData(t);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only the first key is used, parsed as GInt16, and the boolean result is dropped.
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
			/// This is the only key field, and the key-based lookups compare and filter on it.
			/// </summary>
			[GKeyAttribute]
			public GInt16 id_avo;
			public GString id_avo_txt;
			public GInt16 k_v;
		}
		public override object Verify(object o)
		{
			return Verify((GReaderGincavo.Dto)o);
		}
		public virtual GReaderGincavo.Dto Verify(GReaderGincavo.Dto o)
		{
			// Only o.id_avo is used, and the lookup result is ignored; the returned object is this
			// reader's Data, not o, so the caller sees whatever state the lookup left.
			SetValidData(o.id_avo);
			return Data;
		}
	}
}
