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
	[DataSource(typeof(IGSslcekm), typeof(GSslcekmDto), typeof(FilterSslcekm))]
		[Field("typ_materialu", IsKey = true)]
		[Field("typ_materialu_txt")]
		[Field("k_v")]
		[Field("k_s")]
		[Filter("typ_materialu")]
		[Filter("typ_materialu_txt")]
		[Filter("k_v")]
		[Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderSslcekm : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

        private IGSslcekm m_Reader;
		/// <summary>
		/// Lazy object read access.
		/// </summary>
		protected virtual IGSslcekm Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGSslcekm)UserProcess.CreateObject(typeof(IGSslcekm));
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
		public GSslcekmDto Data = new GSslcekmDto();
		
		/// <summary>
		/// Initialize new instance of GReaderSslcekm class.
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderSslcekm(GUserProcess userProcess) : base(userProcess) {}
		
	
		/// <summary>
		/// Get DTO from which DataReader was created.
		/// </summary>
		/// <returns></returns>
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// DTO attribute TypMaterialu.
		/// </summary>
		[Field(IsKey = true)]
		public GString TypMaterialu
		{
			get
			{
				return GString.Parse(Data.typ_materialu, 4, true);
			}
		}
		/// <summary>
		/// DTO attribute TypMaterialuTxt.
		/// </summary>
		[Field]
		public GString TypMaterialuTxt
		{
			get
			{
				return GString.Parse(Data.typ_materialu_txt, 50, true);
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
			Data = new GSslcekmDto();	
		}

		private GBaseFilter<GString> m_FilterTypMaterialu = new GBaseFilter<GString>();
		/// <summary>
		/// Filter (condition) for attribute TypMaterialu.
		/// </summary>
		[Filter(FilterColumn = "typ_materialu")]
		public GBaseFilter<GString> FilterTypMaterialu
		{
			get
			{
				return m_FilterTypMaterialu;
			}
			set
			{
				m_FilterTypMaterialu = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterTypMaterialuTxt = new GBaseFilter<GString>();
		/// <summary>
		/// Filter (condition) for attribute TypMaterialuTxt.
		/// </summary>
		[Filter(FilterColumn = "typ_materialu_txt")]
		public GBaseFilter<GString> FilterTypMaterialuTxt
		{
			get
			{
				return m_FilterTypMaterialuTxt;
			}
			set
			{
				m_FilterTypMaterialuTxt = GAppLogicClient.CheckNullFilter(value);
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
		protected virtual GFilter<FilterSslcekm>[] GetFilters()
		{
			return new GFilter<FilterSslcekm>[]{
				new GFilter<FilterSslcekm, GString>(FilterSslcekm.typ_materialu, FilterTypMaterialu),
				new GFilter<FilterSslcekm, GString>(FilterSslcekm.typ_materialu_txt, FilterTypMaterialuTxt),
				new GFilter<FilterSslcekm, GInt16>(FilterSslcekm.k_v, FilterKV),
				new GFilter<FilterSslcekm, GString>(FilterSslcekm.k_s, FilterKS)
			};
		}
		
		/// <summary>
		/// Create request.
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterSslcekm>>{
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
		public DataTable ReadData(params GFilter<FilterSslcekm>[] filters)
		{	
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterSslcekm>.JoinFilters(GetFilters(), filters)));
		}
		
		
		/// <summary>
		/// Read data from DB with conditions.
		/// Uses interface object specified by generic parameter.
		/// </summary>
		/// <param name="filters">Condition filter parameters.</param>
		/// <returns>Returns a set of data extracted from the DB.</returns>
		protected virtual IEnumerable<GSslcekmDto> ReadDbDataFiltered(params GFilter<FilterSslcekm>[] filters) 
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslcekm>>)c);
		}
			
		/// <summary>
		/// Read data from DB with conditions.
		/// </summary>
		/// <param name="c">Filters and additional information about result data.</param>
		/// <returns>Returns a set of data extracted from the DB with additional information.</returns>
		public virtual GAppLogicData<GSslcekmDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslcekm>> c)
		{
			return new GAppLogicData<GSslcekmDto>(c, ReadDbDataFiltered(c.Filters));
		}

	
		/// <summary>
		/// Populate the object from DataRow.
		/// </summary>
		/// <param name="row">DataRow from executed query.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSslcekmDto>(row));
		}		
		
		/// <summary>
		/// Populate the object from typed DTO.
		/// </summary>
		/// <param name="dto">GDto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcekmDto)dto);
		}

		/// <summary>
		/// Populate the object from typed DTO.
		/// </summary>
		/// <param name="dto">DTO object</param>
		protected virtual void InternalSetData(GSslcekmDto dto) 
		{
			Data.typ_materialu = dto.typ_materialu.Trimmed;
			Data.typ_materialu_txt = dto.typ_materialu_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// Copy the data from source data holder.
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderSslcekm from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Populate the object by passing values of DTO parameters.
		/// </summary>
		/// <param name="typ_materialu">Initial value.</param>
		/// <param name="typ_materialu_txt">Initial value.</param>
		/// <param name="k_v">Initial value.</param>
		/// <param name="k_s">Initial value.</param>
		/// <returns>Whether the object successfully populated.</returns>
		public bool SetValidData(GString typ_materialu, GString typ_materialu_txt, GInt16 k_v, GString k_s)
		{
			if(typ_materialu == null || typ_materialu.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.typ_materialu = typ_materialu;		
			Data.typ_materialu_txt = typ_materialu_txt;		
			Data.k_v = k_v;		
			Data.k_s = k_s;		
		
			m_bDataValid = true;
			
			return true;
		}
		
					
		/// <summary>
		/// Populate by valid data from one parameter.
		/// </summary>
		/// <param name="typ_materialu">Initial value.</param>
		/// <returns>Whether the instance was populated.</returns>
		public bool SetValidData(GString typ_materialu)
		{			
				if(typ_materialu == null || typ_materialu.IsNull)
				{
					Clear();
					return false;
				}
				
				if(DataValid && typ_materialu.Equals(Data.typ_materialu))
				{
					return true;
				}
				
				var res = ReadDbDataFiltered(
					new GFilter<FilterSslcekm>(FilterSslcekm.typ_materialu, typ_materialu)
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
			return Verify((GSslcekmDto)o);
		}
		
		/// <summary>
		/// Verify object, make neccessary logic operation and populated.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual GSslcekmDto Verify(GSslcekmDto o) 
		{			
			SetValidData(o.typ_materialu);
			return Data;
		}
		
	}
}
