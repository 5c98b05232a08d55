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
	#region GReaderAdmGincpip
	/// <summary>
	/// Generated client-side <see cref="T:GDataReader"/> class for <see cref="T:IGReaderAdmGincpip"/> interface service.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGincpip), typeof(GGincpipDto), typeof(GFilterReaderAdmGincpip))]
	[Field("priz_ip_adr", IsKey = true)]
	[Field("priz_ip_adr_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Filter("priz_ip_adr")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderAdmGincpip : GDataReader, ELDENIAClientGenerator482
	{
		#region Predefinitions
			
		// DataSource
		private IGReaderAdmGincpip m_Reader = null;
		protected virtual IGReaderAdmGincpip Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGincpip)UserProcess.CreateObject(typeof(IGReaderAdmGincpip));
				}
				return m_Reader;
			}
			set {m_Reader = value;}
		}
					
		// DTO
		public GGincpipDto Data = new GGincpipDto();

						
		// Filter
		private GBaseFilter<GInt16> m_FilterPrizIpAdr = new GBaseFilter<GInt16>();
		#endregion //Predefinitions
			

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="T:GReaderAdmGincpip"/> class.
		/// </summary>
		/// <param name="userProcess">User process to be used for creating connection to server</param>
		public GReaderAdmGincpip(GUserProcess userProcess) : base(userProcess) {}
		#endregion //Constructor
			
		public override object GetDto() { return Data; }

		#region Data fields
				
		[Field(IsKey = true)]
		public GInt16 PrizIpAdr
		{
			get { return GInt16.Parse(Data.priz_ip_adr, true); }
		}

		[Field]
		public GString PrizIpAdrTxt
		{
			get { return GString.Parse(Data.priz_ip_adr_txt, 254, true); }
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
		#endregion //Data fields
			
		#region Clearing
		protected override void InternalClear() { Data = new GGincpipDto(); }
		#endregion //Clearing

		#region Filters
				
		[Filter(FilterColumn = "priz_ip_adr")]
		public GBaseFilter<GInt16> FilterPrizIpAdr 
		{
			get { return m_FilterPrizIpAdr; }
			set { m_FilterPrizIpAdr = GAppLogicClient.CheckNullFilter(value); }
		}
		#endregion //Filters

		#region Data reading from source
		/// <summary>
		/// Returns list of required filters to read the data.
		/// </summary>
		/// <returns>List of required filters</returns>
		protected virtual GFilter<GFilterReaderAdmGincpip>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincpip>[]
			{
				new GFilter<GFilterReaderAdmGincpip, GInt16>(GFilterReaderAdmGincpip.priz_ip_adr, FilterPrizIpAdr)
			};
		}

		/// <summary>
		/// Creates request based on current data reader settings (values) to be used for data retrieving.
		/// </summary>
		/// <returns>Request instance</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpip>>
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincpip>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincpip>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Calls source interface <see cref="T:GetData"/> method depending on various settings.
		/// This method is intended for internal use only.
		/// </summary>
		/// <param name="filters">Filters for data retrieval. Only FilterColumn property is used for specifying filtering columns</param>
		/// <returns>Data returned from source.</returns>
		protected virtual IEnumerable<GGincpipDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincpip>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpip>>)c);
		}

		/// <summary>
		/// Reads data depending on current settings of reader based on given request.
		/// </summary>
		/// <param name="c">Request that is used for reading.</param>
		/// <returns>Data returned from source.</returns>
		public virtual GAppLogicData<GGincpipDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpip>> c)
		{
			return new GAppLogicData<GGincpipDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion //Data reading from source

			
		#region Data fetching
		/// <summary>
		/// Sets reader data from data row.
		/// </summary>
		/// <param name="row">Data row containing reader data</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGincpipDto>());
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincpipDto)dto);
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected virtual void InternalSetData(GGincpipDto dto)
		{
			Data.priz_ip_adr = dto.priz_ip_adr;
			Data.priz_ip_adr_txt = dto.priz_ip_adr_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}
		#endregion //Data fetching


		#region Data exchange with other data objects

		/// <summary>
		/// Copies all data from another data reader.
		/// </summary>
		/// <param name="from">Another data reader that is source of the data.</param>
		public void CopyFrom(GReaderAdmGincpip from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion //Data exchange with other data objects
		
		
		#region Data validation

		// Additional setting of data
		public bool SetValidData(GInt16 priz_ip_adr, GString priz_ip_adr_txt, 
			GInt16 k_v, GString k_s)
		{
			if (priz_ip_adr == null || priz_ip_adr.IsNull) { Clear(); return false; }

			Data.priz_ip_adr = priz_ip_adr;
			Data.priz_ip_adr_txt = priz_ip_adr_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 priz_ip_adr)
		{
			if (priz_ip_adr == null || priz_ip_adr.IsNull) { Clear(); return false; }
			if (DataValid && priz_ip_adr.Equals(Data.priz_ip_adr)) return true; // to be faster

			var list = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincpip>(GFilterReaderAdmGincpip.priz_ip_adr, priz_ip_adr));
			
			return SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGincpipDto)o);
		}

		public virtual GGincpipDto Verify(GGincpipDto o)
		{
			SetValidData(o.priz_ip_adr);
			return Data;
		}
		#endregion //Data validation
		
	}
	#endregion //GReaderAdmGincpip
}
