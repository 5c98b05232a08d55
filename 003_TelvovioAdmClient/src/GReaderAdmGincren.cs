using System;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

using System.Collections.Generic;

namespace Telvovio.Adm.Client
{
	#region GReaderAdmGincren
	/// <summary>
	/// Generated client-side <see cref="T:GDataReader"/> class for <see cref="T:IGReaderAdmGincren"/> interface service.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGincren), typeof(GReaderAdmGincrenDto), typeof(GReaderFilterAdmGincren))]
	[Field("rezim_nakl", IsKey = true)]
	[Field("rezim_nakl_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Field("rezim_nakl_rsx")]
	[Filter("rezim_nakl")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","488.6.0.0")]
	public class GReaderAdmGincren : GDataReader, ELDENIAClientGenerator482
	{
		#region Predefinitions
			
		// DataSource
		private IGReaderAdmGincren m_Reader = null;
		protected virtual IGReaderAdmGincren Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGincren)UserProcess.CreateObject(typeof(IGReaderAdmGincren));
				}
				return m_Reader;
			}
			set {m_Reader = value;}
		}
					
		// DTO
		public GReaderAdmGincrenDto Data = new GReaderAdmGincrenDto();

						
		// Filter
		private GBaseFilter<GInt16> m_FilterRezimNakl = new GBaseFilter<GInt16>();
		#endregion //Predefinitions
			

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="T:GReaderAdmGincren"/> class.
		/// </summary>
		/// <param name="userProcess">User process to be used for creating connection to server</param>
		public GReaderAdmGincren(GUserProcess userProcess) : base(userProcess) {}
		#endregion //Constructor
			
		public override object GetDto() { return Data; }

		#region Data fields
				
		[Field(IsKey = true)]
		public GInt16 RezimNakl
		{
			get { return GInt16.Parse(Data.rezim_nakl, true); }
		}

		[Field]
		public GString RezimNaklTxt
		{
			get { return GString.Parse(Data.rezim_nakl_txt, 50, true); }
		}

		[Field]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		[Field]
		public GString KS
		{
			get { return GString.Parse(Data.k_s, 15, true); }
		}

		[Field]
		public GInt32 RezimNaklRsx
		{
			get { return GInt32.Parse(Data.rezim_nakl_rsx, true); }
		}
		#endregion //Data fields
			
		#region Clearing
		protected override void InternalClear() { Data = new GReaderAdmGincrenDto(); }
		#endregion //Clearing

		#region Filters
				
		[Filter(FilterColumn = "rezim_nakl")]
		public GBaseFilter<GInt16> FilterRezimNakl 
		{
			get { return m_FilterRezimNakl; }
			set { m_FilterRezimNakl = GAppLogicClient.CheckNullFilter(value); }
		}
		#endregion //Filters

		#region Data reading from source
		/// <summary>
		/// Returns list of required filters to read the data.
		/// </summary>
		/// <returns>List of required filters</returns>
		protected virtual GFilter<GReaderFilterAdmGincren>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGincren>[]
			{
				new GFilter<GReaderFilterAdmGincren, GInt16>(GReaderFilterAdmGincren.rezim_nakl, FilterRezimNakl)
			};
		}

		/// <summary>
		/// Creates request based on current data reader settings (values) to be used for data retrieving.
		/// </summary>
		/// <returns>Request instance</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGincren>>
			{
				Filters = GetFilters()
			};
		}

		/// <summary>
		/// Reads all data returned in DTO object transforming to data table from DB.
		/// DTO --> DBTable
		/// </summary>
		/// <returns>Data table containing data</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}
			
		/// <summary>
		/// Reads all data returned in DTO object transforming to data table from DB using specific filtering (not those presetted in variables with filters).
		/// This method is present in order to be able to read some data multiple times (for let's say left joining in record-row application logic)
		/// DTO --> DBTable
		/// </summary>
		/// <param name="filters">Filters for data retrieval. Only FilterColumn property is used for specifying filtering columns</param>
		/// <returns>Data table containing data</returns>
		public DataTable ReadData(params GFilter<GReaderFilterAdmGincren>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmGincren>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Calls source interface <see cref="T:GetData"/> method depending on various settings.
		/// This method is intended for internal use only.
		/// </summary>
		/// <param name="filters">Filters for data retrieval. Only FilterColumn property is used for specifying filtering columns</param>
		/// <returns>Data returned from source.</returns>
		protected virtual IEnumerable<GReaderAdmGincrenDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGincren>[] filters)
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
		/// Reads data depending on current settings of reader based on given request.
		/// </summary>
		/// <param name="c">Request that is used for reading.</param>
		/// <returns>Data returned from source.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGincren>>)c);
		}

		/// <summary>
		/// Reads data depending on current settings of reader based on given request.
		/// </summary>
		/// <param name="c">Request that is used for reading.</param>
		/// <returns>Data returned from source.</returns>
		public virtual GAppLogicData<GReaderAdmGincrenDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGincren>> c)
		{
			return new GAppLogicData<GReaderAdmGincrenDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion //Data reading from source

			
		#region Data fetching
		/// <summary>
		/// Sets reader data from data row.
		/// </summary>
		/// <param name="row">Data row containing reader data</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GReaderAdmGincrenDto>());
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderAdmGincrenDto)dto);
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected virtual void InternalSetData(GReaderAdmGincrenDto dto)
		{
			Data.rezim_nakl = dto.rezim_nakl;
			Data.rezim_nakl_txt = dto.rezim_nakl_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.rezim_nakl_rsx = dto.rezim_nakl_rsx;
		}
		#endregion //Data fetching


		#region Data exchange with other data objects

		/// <summary>
		/// Copies all data from another data reader.
		/// </summary>
		/// <param name="from">Another data reader that is source of the data.</param>
		public void CopyFrom(GReaderAdmGincren from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion //Data exchange with other data objects
		
		
		#region Data validation

		// Additional setting of data
		public bool SetValidData(GInt16 rezim_nakl, GString rezim_nakl_txt, 
			GInt16 k_v, GString k_s, GInt32 rezim_nakl_rsx)
		{
			if (rezim_nakl == null || rezim_nakl.IsNull) { Clear(); return false; }

			Data.rezim_nakl = rezim_nakl;
			Data.rezim_nakl_txt = rezim_nakl_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.rezim_nakl_rsx = rezim_nakl_rsx;
			
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 rezim_nakl)
		{
			if (rezim_nakl == null || rezim_nakl.IsNull) { Clear(); return false; }
			if (DataValid && rezim_nakl.Equals(Data.rezim_nakl)) return true; // to be faster

			var list = ReadDbDataFiltered(new GFilter<GReaderFilterAdmGincren>(GReaderFilterAdmGincren.rezim_nakl, rezim_nakl));
			
			return SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderAdmGincrenDto)o);
		}

		public virtual GReaderAdmGincrenDto Verify(GReaderAdmGincrenDto o)
		{
			SetValidData(o.rezim_nakl);
			return Data;
		}
		#endregion //Data validation
		
	}
	#endregion //GReaderAdmGincren
}
