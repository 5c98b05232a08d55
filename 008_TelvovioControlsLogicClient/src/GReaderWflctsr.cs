/*
 * Looks up service types by a short integer key and its text through an IGWflctsrReader service,
 * keeping the current record in a GWflctsrReaderDto. The service returns DTO sequences instead of
 * a typed table. ToDataTable converts them where the DataTable-based API needs a table, and
 * FirstOrDefault picks the record for a key lookup. All reads go through ReadDbDataFiltered, which
 * brackets the service call with OnDbReadStart and OnDbReadEnd. Every path that sets data from a
 * row or DTO ends in the typed InternalSetData overload.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq;

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Datovy zdroj WFL_CTSR pro Obrazovka WFL_CTSR WFLW225C001 WFL_A
	/// </summary>
	/// <remarks>
	///  Types of belonging fields:
	///  Fields:  len.posit
	///   TYP_SRV         3 30028709x4.19
	///       - TYP_SRV               30028709   4.19
	///   TYP_SRV_TXT     150 30025945x3.19
	///       - TYP_SRV_TXT           30025945   3.19
	///  Parameters:
	///   SCREEN_CODE     4 30000150
	///   TYP_AUTO                7  3.1
	///       - TYP_AUTO     11984555
	///   USER                    9  1.10
	///       - USER               5167  1.10
	///   TYP_TISKU       2 30025574
	///       - TYP_TISKU    30025574
	///  KEY:
	///       - TYP_SRV 
	///  Passing parameters:
	///  -------------------
	///       - TYP_SRV_TXT 
	///       + TYP_SRV 
	///
	///</remarks>
	[DataSource(typeof(IGWflctsrReader), typeof(GWflctsrReaderDto), typeof(FilterWflctsrReader))]
	[Field("typ_srv", 30028709, 150, IsKey=true)]
	[Field("typ_srv_txt", 30025945, 300)]
	[Filter("typ_srv")]
	[Filter("typ_srv_txt")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.49.0.0")]
	public class GReaderWflctsr : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// Cached service; it is created on the first get of Reader.
		/// </summary>
		IGWflctsrReader m_Reader;
		/// <summary>
		/// The getter creates the service through UserProcess once. Assigning a value replaces it,
		/// and assigning null forces a new one on the next get.
		/// </summary>
		protected virtual IGWflctsrReader Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflctsrReader) UserProcess.CreateObject(typeof(IGWflctsrReader));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// CopyFrom and InternalClear swap in a new object, so references held elsewhere go stale.
		/// </summary>
		public GWflctsrReaderDto Data = new GWflctsrReaderDto();
		/// <summary>
		/// Filters start as empty objects, so GetFilters never sees a null before a setter runs.
		/// </summary>
		GBaseFilter<GInt16> m_FilterTypSrv = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypSrvTxt = new GBaseFilter<GString>();
		public GReaderWflctsr(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return this.Data;
		}

		[Field(IsKey=true)]
		public GInt16 TypSrv
		{
			get
			{
				return GInt16.Parse(this.Data.typ_srv, true);
			}
		}
		
		[Field]
		public GString TypSrvTxt
		{
			get
			{
				return GString.Parse(this.Data.typ_srv_txt, 50, true);
			}
		}
		
		
		protected override void InternalClear()
		{
			Data = new GWflctsrReaderDto();
		}
		
		[Filter(FilterColumn="typ_srv")]
		public GBaseFilter<GInt16> FilterTypSrv
		{
			get { return m_FilterTypSrv; }
			// Assigned values pass through CheckNullFilter before they are stored.
			set { m_FilterTypSrv = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}
		
		[Filter(FilterColumn="typ_srv_txt")]
		public GBaseFilter<GString> FilterTypSrvTxt
		{
			get { return m_FilterTypSrvTxt; }
			set { m_FilterTypSrvTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		
		/// <summary>
		/// Built fresh on each call from the current filter properties.
		/// </summary>
		protected virtual GFilter<FilterWflctsrReader>[] GetFilters() 
		{ 
			return new GFilter<FilterWflctsrReader>[] { 
				new GFilter<FilterWflctsrReader, GInt16>(FilterWflctsrReader.typ_srv, FilterTypSrv), 
				new GFilter<FilterWflctsrReader, GString>(FilterWflctsrReader.typ_srv_txt, FilterTypSrvTxt) }; 
		} 
		
		/// <summary>
		/// The filters are captured when the request is made. Reading it later ignores property
		/// changes made after that.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflctsrReader>>()
			{
				Filters = GetFilters()
			};
		}
		
		// read function
		protected override System.Data.DataTable ReadDbData()
		{
			// The DTO sequence is converted so the base class gets the DataTable it expects.
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public System.Data.DataTable ReadData(params GFilter<FilterWflctsrReader>[] filters) 
		{ 
			// Caller filters are joined to the property filters by JoinFilters before the read.
			return ReadDbDataFiltered(GFilter<FilterWflctsrReader>.JoinFilters(GetFilters(), filters)).ToDataTable(); 
		} 
		protected virtual IEnumerable<GWflctsrReaderDto> ReadDbDataFiltered(params GFilter<FilterWflctsrReader>[] filters)
		{
			// OnDbReadEnd runs once GetData returns or throws, which is before the caller
			// enumerates the returned sequence.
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
			// Any request type other than the one CreateRequest builds makes this cast throw
			// InvalidCastException.
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctsrReader>>) c); 
		} 

		public virtual GAppLogicData<GWflctsrReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctsrReader>> c) 
		{ 
			// The DTO sequence is passed on as is, with no copy into a list.
			return new GAppLogicData<GWflctsrReaderDto>(c, ReadDbDataFiltered(c.Filters));
		} 

		protected override void InternalSetData(DataRow row) 
		{ 
			// The row is converted to a DTO first, so row and DTO input share the copy logic
			// below.
			InternalSetData(row.ToDto<GWflctsrReaderDto>(null));
		} 

		protected override void InternalSetData(IGDto dto) 
		{ 
			// The cast throws if the DTO is not a GWflctsrReaderDto.
			InternalSetData((GWflctsrReaderDto) dto);
		} 

		protected virtual void InternalSetData(GWflctsrReaderDto dto) 
		{
			this.Data.typ_srv = dto.typ_srv;
			// The text is stored trimmed; the key is copied unchanged.
			this.Data.typ_srv_txt = dto.typ_srv_txt.Trimmed;
		} 

		public void CopyFrom(GReaderWflctsr from)
		{
			// Data is deep-cloned so the two readers never share one DTO; the validity flag is
			// copied as well.
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Verifies the input and sets output. Returns false if data is not valid. 
		/// </summary>
		public bool SetValidData(GInt16 typ_srv, GString typ_srv_txt)
		{
			// A null or IsNull key clears the reader and returns false. The text is not checked.
			if (typ_srv == null || typ_srv.IsNull)
			{
				Clear();
				return false;
			}
			// The values are stored as given, without a service read to confirm the key.
			this.Data.typ_srv = typ_srv;
			this.Data.typ_srv_txt = typ_srv_txt;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 typ_srv)
		{
			if (typ_srv == null || typ_srv.IsNull)
			{
				Clear();
				return false;
			}
			// This skips the read when valid Data already holds this key. For example, with key 3
			// loaded, SetValidData(3) returns true while SetValidData(4) reads.
			if (DataValid && typ_srv.Equals(this.Data.typ_srv))
			{
				return true;
			}
			// The key filter is added to the property filters, so a record they exclude is not
			// found.
			var t = ReadDbDataFiltered(GFilter<FilterWflctsrReader>.JoinFilters(GetFilters(), new GFilter<FilterWflctsrReader>(FilterWflctsrReader.typ_srv, typ_srv)));
			// If no record matches, null is passed on; if several match, only the first is used.
			return SetValidData(t.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only the first key is parsed. An empty array throws IndexOutOfRangeException, and
			// the bool result is discarded.
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) { return Verify((GWflctsrReaderDto) o); }

		public virtual GWflctsrReaderDto Verify(GWflctsrReaderDto o) 
		{
			// Only o.typ_srv matters. The reader's own Data is returned, not o.
			SetValidData(o.typ_srv);

			return this.Data; 
		}

	}
}
