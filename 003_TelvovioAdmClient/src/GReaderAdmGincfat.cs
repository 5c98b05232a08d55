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
	[DataSource(typeof(IGReaderAdmGincfat),typeof(GGincfatDto),typeof(GFilterReaderAdmGincfat))]
	[Field(@"faze_typ", IsKey = true)]
	[Field(@"faze_typ_txt")]
	[Field(@"k_v")]
	[Field(@"k_s")]
	[Filter(@"faze_typ")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.6.0.0")]
	public class GReaderAdmGincfat : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 
	{
		private IGReaderAdmGincfat m_Reader;
		/// <summary>
		/// Composite internal reader used by this class
		/// </summary>
		protected virtual IGReaderAdmGincfat Reader{
			get{
				if(m_Reader == null)
				{
					m_Reader = ((IGReaderAdmGincfat)UserProcess.CreateObject(typeof(IGReaderAdmGincfat)));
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
		public GGincfatDto Data = new GGincfatDto();
		/// <summary>
		/// Faze stavebniho dila
		/// </summary>
		private GBaseFilter<GInt16> m_FilterFazeTyp = new GBaseFilter<GInt16>();
		//Constructor
		///<param name="userProcess">Current User Process.</param>
		public GReaderAdmGincfat(GUserProcess userProcess):base(userProcess){}
		/// <summary>
		/// Current Data instance
		/// </summary>
		public override object GetDto() 
		{
			return Data;
		}

		// Field for FazeTyp
		/// <summary>
		/// Faze stavebniho dila
		/// </summary>
		[Field(IsKey=true)]														
		public GInt16 FazeTyp{ 
			get 
			{
				return GInt16.Parse(Data.faze_typ, true);
			} 
		}

		// Field for FazeTypTxt
		[Field()]														
		public GString FazeTypTxt{ 
			get 
			{
				return GString.Parse(Data.faze_typ_txt, (ushort)50, true);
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
			Data = new GGincfatDto();
		}

		//Filter for attribute FazeTyp.
		/// <summary>
		/// Faze stavebniho dila
		/// </summary>
		[Filter(FilterColumn = @"faze_typ")]
		public GBaseFilter<GInt16> FilterFazeTyp 
		{ 
			get
			{ 
				return m_FilterFazeTyp;
			} 
			set
			{ 
				m_FilterFazeTyp = GAppLogicClient.CheckNullFilter<GInt16>(value); 
			} 
		}

		/// <summary>
		/// Creates filter condition
		/// </summary>
		protected virtual GFilter<GFilterReaderAdmGincfat>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincfat>[]{ 
			new GFilter<GFilterReaderAdmGincfat,GInt16>(GFilterReaderAdmGincfat.faze_typ, FilterFazeTyp)
			};
		}

		/// <summary>
		/// Creates request for data read
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincfat>>{Filters = GetFilters()};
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincfat>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincfat>.JoinFilters(GetFilters(),filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		protected virtual IEnumerable<GGincfatDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincfat>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincfat>>)c);
		}
		/// <summary>
		/// Reads data from DB with filter
		/// </summary> 
		public virtual GAppLogicData<GGincfatDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincfat>> c)
		{
			return new GAppLogicData<GGincfatDto>(c,ReadDbDataFiltered(c.Filters));
		}
		/// <summary>
		/// Sets current data from DataRow
		/// </summary>
		/// <param name="row">DataRow with data</param>
		protected override void InternalSetData(DataRow row)
		{
			// Update inner IGDto
			InternalSetData(row.ToDto<GGincfatDto>());
		}
		/// <summary>
		/// Sets current data from IGDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected override void InternalSetData(IGDto dto)
		{
			// Update inner IGDto
			InternalSetData((GGincfatDto)dto);
		}
		/// <summary>
		/// Sets current data from GGincfatDto
		/// </summary>
		/// <param name="dto">inner IGDto</param>
		protected virtual void InternalSetData(GGincfatDto dto)
		{
			// Update inner IGDto
			Data.faze_typ = dto.faze_typ;
			Data.faze_typ_txt = dto.faze_typ_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Fills data structures from other instance
		/// </summary>
		/// <param name="from">Source object</param>
		public void CopyFrom(GReaderAdmGincfat from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Sets valid data from given values.
		/// </summary>
		/// <param name="faze_typ">Faze stavebniho dila</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 faze_typ, GString faze_typ_txt, GInt16 k_v, GString k_s)
		{			
			// Key is NULL
			if(faze_typ == null || faze_typ.IsNull)
			{
				Clear();
				return false;
			}
			
			// Set values to inner dto 
			Data.faze_typ = faze_typ;
			Data.faze_typ_txt = faze_typ_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			
			m_bDataValid=true;
			return true;
		}

		/// <summary>
		/// Reads and sets valid data from primary keys.
		/// </summary> 
		/// <param name="faze_typ">Faze stavebniho dila</param>
		/// <returns>True for valid data</returns>
		public bool SetValidData(GInt16 faze_typ)
		{
			// Key is NULL
			if(faze_typ == null || faze_typ.IsNull)
			{
				Clear();
				return false;
			}
			
			// All keys the same
			if(DataValid && faze_typ.Equals(Data.faze_typ)) 
			{
			  return true;
			}

			// Try to seek DTO by primary key
			GGincfatDto dto = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincfat>(GFilterReaderAdmGincfat.faze_typ,faze_typ)).FirstOrDefault();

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
		/// Loads data by primary key from GGincfatDto.
		/// </summary>
		/// <param name="o">Instance of GGincfatDto.</param>
		/// <returns>GGincfatDto instance.</returns>
		public override object Verify(object o)
		{
			return Verify((GGincfatDto)o);
		}
		/// <summary>
		/// Loads data by primary key from GGincfatDto.
		/// </summary>
		/// <param name="o">Instance of GGincfatDto.</param>
		/// <returns>GGincfatDto instance.</returns>
		public virtual GGincfatDto Verify(GGincfatDto o)
		{
			// Load GGincfatDto by primary keys
			SetValidData(o.faze_typ);
			return Data;
		}
	}
}
