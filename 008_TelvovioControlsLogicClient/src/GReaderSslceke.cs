using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Interface;
using System.Linq;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGSslceke), typeof(GSslcekeDto), typeof(FilterSslceke))]
		[Field("stav_materialu", IsKey = true)]
		[Field("stav_materialu_txt")]
		[Field("k_v")]
		[Field("k_s")]
		[Filter("stav_materialu")]
		[Filter("stav_materialu_txt")]
		[Filter("k_v")]
		[Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderSslceke : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

        private IGSslceke m_Reader;
		/// <summary>
		/// Lazy object read access.
		/// </summary>
		protected virtual IGSslceke Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGSslceke)UserProcess.CreateObject(typeof(IGSslceke));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		/// <summary>
		/// Populated data.
		/// </summary>
		public GSslcekeDto Data = new GSslcekeDto();
		
		/// <summary>
		/// Initialize new instance of GReaderSslceke class.
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderSslceke(GUserProcess userProcess) : base(userProcess) {}
		
	
		/// <summary>
		/// Get DTO from which DataReader was created.
		/// </summary>
		/// <returns></returns>
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// DTO attribute StavMaterialu.
		/// </summary>
		[Field(IsKey = true)]
		public GString StavMaterialu
		{
			get
			{
				return GString.Parse(Data.stav_materialu, 4, true);
			}
		}
		/// <summary>
		/// DTO attribute StavMaterialuTxt.
		/// </summary>
		[Field]
		public GString StavMaterialuTxt
		{
			get
			{
				return GString.Parse(Data.stav_materialu_txt, 50, true);
			}
		}
		/// <summary>
		/// DTO attribute KV.
		/// </summary>
		[Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}
		/// <summary>
		/// DTO attribute KS.
		/// </summary>
		[Field]
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s, 15, true);
			}
		}

		/// <summary>
		/// Clean instance of DTO.
		/// </summary>
		protected override void InternalClear()
		{			
			Data = new GSslcekeDto();	
		}

		private GBaseFilter<GString> m_FilterStavMaterialu = new GBaseFilter<GString>();
		/// <summary>
		/// Filter (condition) for attribute StavMaterialu.
		/// </summary>
		[Filter(FilterColumn = "stav_materialu")]
		public GBaseFilter<GString> FilterStavMaterialu
		{
			get
			{
				return m_FilterStavMaterialu;
			}
			set
			{
				m_FilterStavMaterialu = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterStavMaterialuTxt = new GBaseFilter<GString>();
		/// <summary>
		/// Filter (condition) for attribute StavMaterialuTxt.
		/// </summary>
		[Filter(FilterColumn = "stav_materialu_txt")]
		public GBaseFilter<GString> FilterStavMaterialuTxt
		{
			get
			{
				return m_FilterStavMaterialuTxt;
			}
			set
			{
				m_FilterStavMaterialuTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		/// <summary>
		/// Filter (condition) for attribute KV.
		/// </summary>
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();
		/// <summary>
		/// Filter (condition) for attribute KS.
		/// </summary>
		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get
			{
				return m_FilterKS;
			}
			set
			{
				m_FilterKS = GAppLogicClient.CheckNullFilter(value);
			}
		}
		

		/// <summary>
		/// Get filters of the object.
		/// </summary>
		/// <returns></returns>
		protected virtual GFilter<FilterSslceke>[] GetFilters()
		{
			return new GFilter<FilterSslceke>[]{
				new GFilter<FilterSslceke, GString>(FilterSslceke.stav_materialu, FilterStavMaterialu),
				new GFilter<FilterSslceke, GString>(FilterSslceke.stav_materialu_txt, FilterStavMaterialuTxt),
				new GFilter<FilterSslceke, GInt16>(FilterSslceke.k_v, FilterKV),
				new GFilter<FilterSslceke, GString>(FilterSslceke.k_s, FilterKS)
			};
		}
		
		/// <summary>
		/// Create request.
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSslceke>>{
				Filters = GetFilters()
			};
		}		
		
		/// <summary>
		/// Reads the data from DB - implemented as abstract method of GDataReader.
		/// </summary>
		/// <returns>Output table.</returns>
		protected override DataTable ReadDbData()
		{	
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		
		
		/// <summary>
		/// Reads the data from DB.
		/// </summary>
		/// <returns>Output table.</returns>
		public DataTable ReadData(params GFilter<FilterSslceke>[] filters)
		{	
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterSslceke>.JoinFilters(GetFilters(), filters)));
		}
		
		
		/// <summary>
		/// Read data from DB with conditions.
		/// Uses interface object specified by generic parameter.
		/// </summary>
		/// <param name="filters">Condition filter parameters.</param>
		/// <returns>Returns a set of data extracted from the DB.</returns>
		protected virtual IEnumerable<GSslcekeDto> ReadDbDataFiltered(params GFilter<FilterSslceke>[] filters) 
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
		/// Read data from DB with conditions.
		/// </summary>
		/// <param name="c">Filters and additional information about result data.</param>
		/// <returns>Returns a set of data extracted from the DB with additional information.</returns>		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslceke>>)c);
		}
			
		/// <summary>
		/// Read data from DB with conditions.
		/// </summary>
		/// <param name="c">Filters and additional information about result data.</param>
		/// <returns>Returns a set of data extracted from the DB with additional information.</returns>
		public virtual GAppLogicData<GSslcekeDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslceke>> c)
		{
			return new GAppLogicData<GSslcekeDto>(c, ReadDbDataFiltered(c.Filters));
		}

	
		/// <summary>
		/// Populate the object from DataRow.
		/// </summary>
		/// <param name="row">DataRow from executed query.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSslcekeDto>(row));
		}		
		
		/// <summary>
		/// Populate the object from typed DTO.
		/// </summary>
		/// <param name="dto">GDto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcekeDto)dto);
		}

		/// <summary>
		/// Populate the object from typed DTO.
		/// </summary>
		/// <param name="dto">DTO object</param>
		protected virtual void InternalSetData(GSslcekeDto dto) 
		{
			Data.stav_materialu = dto.stav_materialu.Trimmed;
			Data.stav_materialu_txt = dto.stav_materialu_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Copy the data from source data holder.
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderSslceke from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Populate the object by passing values of DTO parameters.
		/// </summary>
		/// <param name="stav_materialu">Initial value.</param>
		/// <param name="stav_materialu_txt">Initial value.</param>
		/// <param name="k_v">Initial value.</param>
		/// <param name="k_s">Initial value.</param>
		/// <returns>Whether the object successfully populated.</returns>
		public bool SetValidData(GString stav_materialu, GString stav_materialu_txt, GInt16 k_v, GString k_s)
		{
			if(stav_materialu == null || stav_materialu.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.stav_materialu = stav_materialu;		
			Data.stav_materialu_txt = stav_materialu_txt;		
			Data.k_v = k_v;		
			Data.k_s = k_s;		
		
			m_bDataValid = true;
			
			return true;
		}
		
					
		/// <summary>
		/// Populate by valid data from one parameter.
		/// </summary>
		/// <param name="stav_materialu">Initial value.</param>
		/// <returns>Whether the instance was populated.</returns>
		public bool SetValidData(GString stav_materialu)
		{			
				if(stav_materialu == null || stav_materialu.IsNull)
				{
					Clear();
					return false;
				}
				
				if(DataValid && stav_materialu.Equals(Data.stav_materialu))
				{
					return true;
				}
				
				var res = ReadDbDataFiltered(
					new GFilter<FilterSslceke>(FilterSslceke.stav_materialu, stav_materialu)
				);	
				return SetValidData(res.FirstOrDefault());
			
		}
		/// <summary>
		/// Set valid data from keys.
		/// </summary>
		/// <param name="keys"></param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		
		/// <summary>
		/// Verify object, make neccessary logic operation and populated.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override object Verify(object o)
		{				
			return Verify((GSslcekeDto)o);
		}
		
		/// <summary>
		/// Verify object, make neccessary logic operation and populated.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual GSslcekeDto Verify(GSslcekeDto o) 
		{			
			SetValidData(o.stav_materialu);
			return Data;
		}
		
	}
}
