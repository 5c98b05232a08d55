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
	[DataSource(typeof(IGReaderAdmGincoap),typeof(GGincoapDto),typeof(GFilterReaderAdmGincoap))]
	[Field(@"prompt", IsKey = true)]
	[Field(@"prompt_txt")]
	[Field(@"k_v")]
	[Field(@"k_s")]
	[Filter(@"prompt")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.6.0.0")]
	public class GReaderAdmGincoap : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 
	{
		private IGReaderAdmGincoap m_Reader;
		/// <summary>
		/// Composite internal reader used by this class
		/// </summary>
		protected virtual IGReaderAdmGincoap Reader{
			get{
				if(m_Reader == null)
				{
					m_Reader = ((IGReaderAdmGincoap)UserProcess.CreateObject(typeof(IGReaderAdmGincoap)));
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
		public GGincoapDto Data = new GGincoapDto();
		/// <summary>
		/// Poradove cislo tiskoveho vystupu
		/// </summary>
		private GBaseFilter<GInt16> m_FilterPrompt = new GBaseFilter<GInt16>();
		//Constructor
		///<param name="userProcess">Current User Process.</param>
		public GReaderAdmGincoap(GUserProcess userProcess):base(userProcess){}
		/// <summary>
		/// Current Data instance
		/// </summary>
		public override object GetDto() 
		{
			return Data;
		}

		// Field for Prompt
		/// <summary>
		/// Poradove cislo tiskoveho vystupu
		/// </summary>
		[Field(IsKey=true)]														
		public GInt16 Prompt{ 
			get 
			{
				return GInt16.Parse(Data.prompt, true);
			} 
		}

		// Field for PromptTxt
		[Field()]														
		public GString PromptTxt{ 
			get 
			{
				return GString.Parse(Data.prompt_txt, (ushort)100, true);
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
			Data = new GGincoapDto();
		}

		//Filter for attribute Prompt.
		/// <summary>
		/// Poradove cislo tiskoveho vystupu
		/// </summary>
		[Filter(FilterColumn = @"prompt")]
		public GBaseFilter<GInt16> FilterPrompt 
		{ 
			get
			{ 
				return m_FilterPrompt;
			} 
			set
			{ 
				m_FilterPrompt = GAppLogicClient.CheckNullFilter<GInt16>(value); 
			} 
		}

		/// <summary>
		/// Creates filter condition
		/// </summary>
		protected virtual GFilter<GFilterReaderAdmGincoap>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincoap>[]{ 
			new GFilter<GFilterReaderAdmGincoap,GInt16>(GFilterReaderAdmGincoap.prompt, FilterPrompt)
			};
		}

		/// <summary>
		/// Creates request for data read
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincoap>>{Filters = GetFilters()};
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincoap>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincoap>.JoinFilters(GetFilters(),filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		protected virtual IEnumerable<GGincoapDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincoap>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincoap>>)c);
		}
		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		public virtual GAppLogicData<GGincoapDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincoap>> c)
		{
			return new GAppLogicData<GGincoapDto>(c,ReadDbDataFiltered(c.Filters));
		}
		/// <summary>
		/// Sets current data from DataRow
		/// </summary>
		/// <param name="row">DataRow with data</param>
		protected override void InternalSetData(DataRow row)
		{
			// Update inner IGDto
			InternalSetData(row.ToDto<GGincoapDto>());
		}
		/// <summary>
		/// Sets current data from IGDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected override void InternalSetData(IGDto dto)
		{
			// Update inner IGDto
			InternalSetData((GGincoapDto)dto);
		}
		/// <summary>
		/// Sets current data from GGincoapDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected virtual void InternalSetData(GGincoapDto dto)
		{
			// Update inner IGDto
			Data.prompt = dto.prompt;
			Data.prompt_txt = dto.prompt_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Fills data structures from other instance
		/// </summary>
		/// <param name="from">Source object</param>
		public void CopyFrom(GReaderAdmGincoap from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Sets valid data from given values.
		/// </summary>
		/// <param name="prompt">Poradove cislo tiskoveho vystupu</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 prompt, GString prompt_txt, GInt16 k_v, GString k_s)
		{			
			// Key is NULL
			if(prompt == null || prompt.IsNull)
			{
				Clear();
				return false;
			}
			
			// Set values to inner dto 
			Data.prompt = prompt;
			Data.prompt_txt = prompt_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			
			m_bDataValid=true;
			return true;
		}

		/// <summary>
		/// Reads and sets valid data from primary keys.
		/// </summary> 
		/// <param name="prompt">Poradove cislo tiskoveho vystupu</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 prompt)
		{
			// Key is NULL
			if(prompt == null || prompt.IsNull)
			{
				Clear();
				return false;
			}
			
			// All keys the same
			if(DataValid && prompt.Equals(Data.prompt)) 
			{
			  return true;
			}

			// Try to seek DTO by primary key
			GGincoapDto dto = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincoap>(GFilterReaderAdmGincoap.prompt,prompt)).FirstOrDefault();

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
		/// Loads data by primary key from GGincoapDto.
		/// </summary>
		/// <param name="o">Instance of GGincoapDto.</param>
		/// <returns>GGincoapDto instance.</returns>
		public override object Verify(object o)
		{
			return Verify((GGincoapDto)o);
		}
		/// <summary>
		/// Loads data by primary key from GGincoapDto.
		/// </summary>
		/// <param name="o">Instance of GGincoapDto.</param>
		/// <returns>GGincoapDto instance.</returns>
		public virtual GGincoapDto Verify(GGincoapDto o)
		{
			// Load GGincoapDto by primary keys
			SetValidData(o.prompt);
			return Data;
		}
	}
}
