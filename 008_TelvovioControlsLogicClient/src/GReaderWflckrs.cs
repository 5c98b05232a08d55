#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.CodeDom.Compiler;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	
	/// <summary>
	/// Klíè èíselníku ÈSP
	/// </summary>
	[FieldAttribute("krg_rsp", IsKey=true)]
	/// <summary>
	/// Název èíselníku ÈSP
	/// </summary>
	[FieldAttribute("krg_rsp_txt", 23350023, 100)]
	[FilterAttribute("krg_rsp")]
	[FilterAttribute("krg_rsp_txt")]
	
	[DataSourceAttribute(typeof(IGWflckrs), typeof(GWflckrsDataSet.SeznamDataTable), typeof(FilterWflckrs))]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public partial class GReaderWflckrs : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflckrs m_Reader = null;
		
		protected virtual IGWflckrs Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflckrs)UserProcess.CreateObject(typeof(IGWflckrs));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public Dto Data = new Dto();
		public class Dto: IGDto
		{
			[GKeyAttribute]
			public GInt16 krg_rsp;
			public GString krg_rsp_txt;
		}
		
		public GReaderWflckrs(GUserProcess userProcess): base(userProcess)
		{
			
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		
		
		#region DATA
		[FieldAttribute(IsKey=true)]
		public GInt16 KrgRsp
		{
			get
			{
				return GInt16.Parse(Data.krg_rsp, true);
			}
		}
		
		[FieldAttribute]
		public GString KrgRspTxt
		{
			get
			{
				return GString.Parse(Data.krg_rsp_txt, 50, true);
			}
		}
		
		#endregion DATA
		
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		#region FILTERS
		private GBaseFilter<GInt16> m_FilterKrgRsp = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// Klíè èíselníku ÈSP
		/// </summary>
		[FilterAttribute(FilterColumn="krg_rsp")]
		public GBaseFilter<GInt16> FilterKrgRsp
		{
			get
			{
				return m_FilterKrgRsp;
			}
			set
			{
				m_FilterKrgRsp = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterKrgRspTxt = new GBaseFilter<GString>();
		
		/// <summary>
		/// Název èíselníku ÈSP
		/// </summary>
		[FilterAttribute(FilterColumn="krg_rsp_txt")]
		public GBaseFilter<GString> FilterKrgRspTxt
		{
			get
			{
				return m_FilterKrgRspTxt;
			}
			set
			{
				m_FilterKrgRspTxt = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		/// <summary>
		/// Vrati vuechny filtry, které bylu setnuty (Pokud je filter set, aplikuje se).
		/// </summary>
		protected virtual GFilter<FilterWflckrs>[] GetFilters()
		{
			return new GFilter<FilterWflckrs>[] {
				new GFilter<FilterWflckrs, GInt16>(FilterWflckrs.krg_rsp, FilterKrgRsp), 
				new GFilter<FilterWflckrs, GString>(FilterWflckrs.krg_rsp_txt, FilterKrgRspTxt), 
				};
		}
		
		/// <summary>
		/// Zalozi novy request pro ctecku.
		/// Je potreba ho predat do metody ReadData(request)
		/// </summary>
		/// <returns>instance requestu</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflckrs>>() { Filters = GetFilters() };
		}

		
		/// <summary>
		/// Ète data bez ApplicationLogic iface z databáze
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters());
		}
		
		/// <summary>
		/// Naète data bez ApplicationLogic iface do vnitøní datové struktury.
		/// </summary>
		/// <param name="filters">
		/// pokud je zadán, pøidá se k filtrùm objektu
		/// </param>
		/// <example>ctec.ReadData(new GFilter<FilterWflckrs>(FilterWflckrs.krg_rsp, 3)); </example>
		public GWflckrsDataSet.SeznamDataTable ReadData(params GFilter<FilterWflckrs>[] filters) 
		{
		    return ReadDbDataFiltered(GFilter<FilterWflckrs>.JoinFilters(GetFilters(), filters));
		}
		
		/// <summary>
		/// Vlastní naètení dat v požadované struktuøe DTO
		/// </summary>
		/// <param name="filters">Filtry pro naètení dat pro první èást neforemálního page systému</param>
		protected virtual GWflckrsDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflckrs>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterWflckrs>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// Naète data bez ApplicationLogic iface do vnitøní datové struktury.
		/// </summary>
		/// <param name="c">
		/// požadavek se zadaným filtrem a page filtrem
		/// </param>
		/// <returns>Data požadavku</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflckrs>>)c);
		}

		/// <summary>
		/// Naète data bez ApplicationLogic iface do vnitøní datové struktury.
		/// </summary>
		/// <param name="c">
		/// požadavek se zadaným filtrem a page filtrem
		/// </param>
		/// <returns>Data požadavku</returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflckrs>> c) 
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		#endregion FILTERS
		
		protected override void InternalSetData(System.Data.DataRow row) 
		{
			GWflckrsDataSet.SeznamRow r = (GWflckrsDataSet.SeznamRow)row;
			Data.krg_rsp = r.krg_rsp;
			Data.krg_rsp_txt = r.krg_rsp_txt.Trimmed;
		}
		
		public void CopyFrom(GReaderWflckrs from) 
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GInt16 krg_rsp, GString krg_rsp_txt)
		{
			
			if (krg_rsp == null || krg_rsp.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.krg_rsp = krg_rsp;
			Data.krg_rsp_txt = krg_rsp_txt;
			
			m_bDataValid = true;
			
			
			return true;
		}

		public bool SetValidData(GInt16 krg_rsp)
		{
			if (krg_rsp == null || krg_rsp.IsNull)			{
				Clear();
				return false;
			}			
			
			if (DataValid && krg_rsp.Equals(Data.krg_rsp))
			{
				return true;
			}
			
			var c = ReadDbDataFiltered(new GFilter<FilterWflckrs>(FilterWflckrs.krg_rsp, krg_rsp));
			return SetValidData(c);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) 
		{
			return Verify((Dto)o);
		}
		
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.krg_rsp);
			return Data;
		}
	}
}
