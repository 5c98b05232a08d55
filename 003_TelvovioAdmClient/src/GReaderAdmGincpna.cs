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
	#region GReaderAdmGincpna
	/// <summary>
	/// Generated client-side <see cref="T:GDataReader"/> class for <see cref="T:IGReaderAdmGincpna"/> interface service.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGincpna), typeof(GGincpnaDto), typeof(FilterGAdmGincpna))]
	[Field("priz_povol_nda", IsKey = true)]
	[Field("priz_povol_nda_txt")]
	[Field("ktg_povol_nda")]
	[Field("aktivita")]
	[Filter("priz_povol_nda")]
	[Filter("ktg_povol_nda")]
	[Filter("aktivita")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","490.14.0.0")]
	public class GReaderAdmGincpna : GDataReader, ELDENIAClientGenerator482
	{
		#region Predefinitions
			
		// DataSource
		private IGReaderAdmGincpna m_Reader = null;
		protected virtual IGReaderAdmGincpna Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGincpna)UserProcess.CreateObject(typeof(IGReaderAdmGincpna));
				}
				return m_Reader;
			}
			set {m_Reader = value;}
		}
					
		// DTO
		public GGincpnaDto Data = new GGincpnaDto();

						
		// Filter
		private GBaseFilter<GInt16> m_FilterPrizPovolNda = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterKtgPovolNda = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
		#endregion //Predefinitions
			

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="T:GReaderAdmGincpna"/> class.
		/// </summary>
		/// <param name="userProcess">User process to be used for creating connection to server</param>
		public GReaderAdmGincpna(GUserProcess userProcess) : base(userProcess) {}
		#endregion //Constructor
			
		public override object GetDto() { return Data; }

		#region Data fields
				
		[Field(IsKey = true)]
		public GInt16 PrizPovolNda
		{
			get { return GInt16.Parse(Data.priz_povol_nda, true); }
		}

		[Field]
		public GString PrizPovolNdaTxt
		{
			get { return GString.Parse(Data.priz_povol_nda_txt, 100, true); }
		}

		[Field]
		public GInt16 KtgPovolNda
		{
			get { return GInt16.Parse(Data.ktg_povol_nda, true); }
		}

		[Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}
		#endregion //Data fields
			
		#region Clearing
		protected override void InternalClear() { Data = new GGincpnaDto(); }
		#endregion //Clearing

		#region Filters
				
		[Filter(FilterColumn = "priz_povol_nda")]
		public GBaseFilter<GInt16> FilterPrizPovolNda 
		{
			get { return m_FilterPrizPovolNda; }
			set { m_FilterPrizPovolNda = GAppLogicClient.CheckNullFilter(value); }
		}
				
		[Filter(FilterColumn = "ktg_povol_nda")]
		public GBaseFilter<GInt16> FilterKtgPovolNda 
		{
			get { return m_FilterKtgPovolNda; }
			set { m_FilterKtgPovolNda = GAppLogicClient.CheckNullFilter(value); }
		}
				
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita 
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		#endregion //Filters

		#region Data reading from source
		/// <summary>
		/// Returns list of required filters to read the data.
		/// </summary>
		/// <returns>List of required filters</returns>
		protected virtual GFilter<FilterGAdmGincpna>[] GetFilters()
		{
			return new GFilter<FilterGAdmGincpna>[]
			{
				new GFilter<FilterGAdmGincpna, GInt16>(FilterGAdmGincpna.priz_povol_nda, FilterPrizPovolNda), 
				new GFilter<FilterGAdmGincpna, GInt16>(FilterGAdmGincpna.ktg_povol_nda, FilterKtgPovolNda), 
				new GFilter<FilterGAdmGincpna, GInt16>(FilterGAdmGincpna.aktivita, FilterAktivita)
			};
		}

		/// <summary>
		/// Creates request based on current data reader settings (values) to be used for data retrieving.
		/// </summary>
		/// <returns>Request instance</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGAdmGincpna>>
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
		public DataTable ReadData(params GFilter<FilterGAdmGincpna>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGAdmGincpna>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Calls source interface <see cref="T:GetData"/> method depending on various settings.
		/// This method is intended for internal use only.
		/// </summary>
		/// <param name="filters">Filters for data retrieval. Only FilterColumn property is used for specifying filtering columns</param>
		/// <returns>Data returned from source.</returns>
		protected virtual IEnumerable<GGincpnaDto> ReadDbDataFiltered(params GFilter<FilterGAdmGincpna>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGAdmGincpna>>)c);
		}

		/// <summary>
		/// Reads data depending on current settings of reader based on given request.
		/// </summary>
		/// <param name="c">Request that is used for reading.</param>
		/// <returns>Data returned from source.</returns>
		public virtual GAppLogicData<GGincpnaDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdmGincpna>> c)
		{
			return new GAppLogicData<GGincpnaDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion //Data reading from source

			
		#region Data fetching
		/// <summary>
		/// Sets reader data from data row.
		/// </summary>
		/// <param name="row">Data row containing reader data</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGincpnaDto>());
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincpnaDto)dto);
		}

		/// <summary>
		/// Sets reader data from data transfer object.
		/// </summary>
		/// <param name="dto">Data transfer object</param>
		protected virtual void InternalSetData(GGincpnaDto dto)
		{
			Data.priz_povol_nda = dto.priz_povol_nda;
			Data.priz_povol_nda_txt = dto.priz_povol_nda_txt.Trimmed;
			Data.ktg_povol_nda = dto.ktg_povol_nda;
			Data.aktivita = dto.aktivita;
		}
		#endregion //Data fetching


		#region Data exchange with other data objects

		/// <summary>
		/// Copies all data from another data reader.
		/// </summary>
		/// <param name="from">Another data reader that is source of the data.</param>
		public void CopyFrom(GReaderAdmGincpna from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion //Data exchange with other data objects
		
		
		#region Data validation

		// Additional setting of data
		public bool SetValidData(GInt16 priz_povol_nda, GString priz_povol_nda_txt, 
			GInt16 ktg_povol_nda, GInt16 aktivita)
		{
			if (priz_povol_nda == null || priz_povol_nda.IsNull) { Clear(); return false; }

			Data.priz_povol_nda = priz_povol_nda;
			Data.priz_povol_nda_txt = priz_povol_nda_txt;
			Data.ktg_povol_nda = ktg_povol_nda;
			Data.aktivita = aktivita;
			
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 priz_povol_nda)
		{
			if (priz_povol_nda == null || priz_povol_nda.IsNull) { Clear(); return false; }
			if (DataValid && priz_povol_nda.Equals(Data.priz_povol_nda)) return true; // to be faster

			var list = ReadDbDataFiltered(new GFilter<FilterGAdmGincpna>(FilterGAdmGincpna.priz_povol_nda, priz_povol_nda));
			
			return SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGincpnaDto)o);
		}

		public virtual GGincpnaDto Verify(GGincpnaDto o)
		{
			SetValidData(o.priz_povol_nda);
			return Data;
		}
		#endregion //Data validation
		
	}
	#endregion //GReaderAdmGincpna
}
