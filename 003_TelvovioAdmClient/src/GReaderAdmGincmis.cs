using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
#region -----< __Custom_Usings__ >------

#endregion -------------------

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmGincmis),typeof(GGincmisDto),typeof(GFilterReaderAdmGincmis))]
	[Field(@"mistnost_druh", IsKey = true)]
	[Field(@"mistnost_druh_txt")]
	[Field(@"k_v")]
	[Field(@"k_s")]
	[Filter(@"mistnost_druh")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.13.0.0")]
	public class GReaderAdmGincmis : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 
	{
		private IGReaderAdmGincmis m_Reader;
		/// <summary>
		/// Composite internal reader used by this class
		/// </summary>
		protected virtual IGReaderAdmGincmis Reader{
			get{
				if(m_Reader == null)
				{
					m_Reader = ((IGReaderAdmGincmis)UserProcess.CreateObject(typeof(IGReaderAdmGincmis)));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// All fields from table
		/// </summary>
		public GGincmisDto Data = new GGincmisDto();
		/// <summary>
		/// Typ mistnosti
		/// </summary>
		private GBaseFilter<GInt16> m_FilterMistnostDruh = new GBaseFilter<GInt16>();
		//Constructor
		///<param name="userProcess">Current User Process.</param>
		public GReaderAdmGincmis(GUserProcess userProcess):base(userProcess){}
		/// <summary>
		/// Current Data instance
		/// </summary>
		public override object GetDto() 
		{
			return Data;
		}

		// Field for MistnostDruh
		/// <summary>
		/// Typ mistnosti
		/// </summary>
		[Field(IsKey=true)]														
		public GInt16 MistnostDruh{ 
			get 
			{
				return GInt16.Parse(Data.mistnost_druh, true);
			} 
		}

		// Field for MistnostDruhTxt
		[Field()]														
		public GString MistnostDruhTxt{ 
			get 
			{
				return GString.Parse(Data.mistnost_druh_txt, (ushort)50, true);
			} 
		}

		// Field for KV
		[Field()]														
		public GInt16 KV{ 
			get 
			{
				return GInt16.Parse(Data.k_v, true);
			} 
		}

		// Field for KS
		[Field()]														
		public GString KS{ 
			get 
			{
				return GString.Parse(Data.k_s, (ushort)15, true);
			} 
		}

		/// <summary>
		/// Clear filled data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGincmisDto();
		}

		//Filter for attribute MistnostDruh.
		/// <summary>
		/// Typ mistnosti
		/// </summary>
		[Filter(FilterColumn = @"mistnost_druh")]
		public GBaseFilter<GInt16> FilterMistnostDruh 
		{ 
			get
			{ 
				return m_FilterMistnostDruh;
			} 
			set
			{ 
				m_FilterMistnostDruh = GAppLogicClient.CheckNullFilter<GInt16>(value); 
			} 
		}

		/// <summary>
		/// Creates filter condition
		/// </summary>
		protected virtual GFilter<GFilterReaderAdmGincmis>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincmis>[]{ 
			new GFilter<GFilterReaderAdmGincmis,GInt16>(GFilterReaderAdmGincmis.mistnost_druh, FilterMistnostDruh)
			};
		}

		/// <summary>
		/// Creates request for data read
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincmis>>{Filters = GetFilters()};
		}

		/// <summary>
		/// Reads data from DB
		/// </summary>
		/// <returns>DataTable with result</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Reads data from DB with additional filters
		/// </summary>
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincmis>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincmis>.JoinFilters(GetFilters(),filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		protected virtual IEnumerable<GGincmisDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincmis>[] filters)
		{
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

		/// <summary>
		/// Reads data for request
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincmis>>)c);
		}
		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		public virtual GAppLogicData<GGincmisDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincmis>> c)
		{
			return new GAppLogicData<GGincmisDto>(c,ReadDbDataFiltered(c.Filters));
		}
		/// <summary>
		/// Sets current data from DataRow
		/// </summary>
		/// <param name="row">DataRow with data</param>
		protected override void InternalSetData(DataRow row)
		{
			// Update inner IGDto
			InternalSetData(row.ToDto<GGincmisDto>());
		}
		/// <summary>
		/// Sets current data from IGDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected override void InternalSetData(IGDto dto)
		{
			// Update inner IGDto
			InternalSetData((GGincmisDto)dto);
		}
		/// <summary>
		/// Sets current data from GGincmisDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected virtual void InternalSetData(GGincmisDto dto)
		{
			// Update inner IGDto
			Data.mistnost_druh = dto.mistnost_druh;
			Data.mistnost_druh_txt = dto.mistnost_druh_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Fills data structures from other instance
		/// </summary>
		/// <param name="from">Source object</param>
		public void CopyFrom(GReaderAdmGincmis from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Sets valid data from given values.
		/// </summary>
		/// <param name="mistnost_druh">Typ mistnosti</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 mistnost_druh, GString mistnost_druh_txt, GInt16 k_v, GString k_s)
		{			
			// Key is NULL
			if(mistnost_druh == null || mistnost_druh.IsNull)
			{
				Clear();
				return false;
			}
			
			// Set values to inner dto 
			Data.mistnost_druh = mistnost_druh;
			Data.mistnost_druh_txt = mistnost_druh_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			
			m_bDataValid=true;
			return true;
		}

		/// <summary>
		/// Reads and sets valid data from primary keys.
		/// </summary> 
		/// <param name="mistnost_druh">Typ mistnosti</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 mistnost_druh)
		{
			// Key is NULL
			if(mistnost_druh == null || mistnost_druh.IsNull)
			{
				Clear();
				return false;
			}
			
			// All keys the same
			if(DataValid && mistnost_druh.Equals(Data.mistnost_druh)) 
			{
			  return true;
			}

			// Try to seek DTO by primary key
			GGincmisDto dto = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincmis>(GFilterReaderAdmGincmis.mistnost_druh,mistnost_druh)).FirstOrDefault();

			// Set data
			return SetValidData(dto);
		}

		/// <summary>
		/// Sets valid data from primary keys.
		/// </summary>
		/// <param name="keys">Array with primary keys</param> 		
		public override void SetValidDataFromKeys(string[] keys)
		{			
			SetValidData(GInt16.Parse(keys[0]));
		}
		/// <summary>
		/// Loads data by primary key from GGincmisDto.
		/// </summary>
		/// <param name="o">Instance of GGincmisDto.</param>
		/// <returns>GGincmisDto instance.</returns>
		public override object Verify(object o)
		{
			return Verify((GGincmisDto)o);
		}
		/// <summary>
		/// Loads data by primary key from GGincmisDto.
		/// </summary>
		/// <param name="o">Instance of GGincmisDto.</param>
		/// <returns>GGincmisDto instance.</returns>
		public virtual GGincmisDto Verify(GGincmisDto o)
		{
			// Load GGincmisDto by primary keys
			SetValidData(o.mistnost_druh);
			return Data;
		}
	}
}
