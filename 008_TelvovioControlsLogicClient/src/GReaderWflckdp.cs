#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	
	/// <summary>
	/// Klíè typu duvodu podplatnosti (a zpùsobu vyøízení nadplatku) - ÈSP nebo ÈSÚP
	/// </summary>
	[FieldAttribute("ktg_duv_podp", IsKey=true)]
	/// <summary>
	/// Èíselník typu duvodu podplatnosti
	/// </summary>
	[FieldAttribute("ktg_duv_podp_txt", 31850355, 150)]
	/// <summary>
	/// Kód pro klienty CIS/JEPO
	/// </summary>
	[FieldAttribute("k_v")]
	/// <summary>
	/// Kód pro klienty SD
	/// </summary>
	[FieldAttribute("k_s")]
	/// <summary>
	/// Pøíznak, zda je dluh pøevádìt do multikoše
	/// </summary>
	[FieldAttribute("pri_multi")]
	/// <summary>
	/// Klíè ze systému realizace
	/// </summary>
	[FieldAttribute("ktg_duv_podp_rsx")]
	[FilterAttribute("ktg_duv_podp")]
	[FilterAttribute("ktg_duv_podp_txt")]
	[FilterAttribute("k_v")]
	[FilterAttribute("k_s")]
	[FilterAttribute("pri_multi")]
	[FilterAttribute("ktg_duv_podp_rsx")]
	
	[DataSourceAttribute(typeof(IGWflckdp), typeof(GWflckdpDto), typeof(FilterWflckdp))]
	[GeneratedCode("ELDENIAClientGenerator482", "482.67.0.0")]
	public partial class GReaderWflckdp : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflckdp m_Reader = null;
		
		protected virtual IGWflckdp Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGWflckdp)UserProcess.CreateObject(typeof(IGWflckdp));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GWflckdpDto Data = new GWflckdpDto();
		
		public GReaderWflckdp(GUserProcess userProcess): base(userProcess)
		{
			
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		
		
		#region DATA
		[FieldAttribute(IsKey=true)]
		public GInt16 KtgDuvPodp
		{
			get
			{
				return GInt16.Parse(Data.ktg_duv_podp, true);
			}
		}
		
		[FieldAttribute]
		public GString KtgDuvPodpTxt
		{
			get
			{
				return GString.Parse(Data.ktg_duv_podp_txt, 100, true);
			}
		}
		
		[FieldAttribute]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}
		
		[FieldAttribute]
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s, 15, true);
			}
		}
		
		[FieldAttribute]
		public GInt16 PriMulti
		{
			get
			{
				return GInt16.Parse(Data.pri_multi, true);
			}
		}
		
		[FieldAttribute]
		public GInt32 KtgDuvPodpRsx
		{
			get
			{
				return GInt32.Parse(Data.ktg_duv_podp_rsx, true);
			}
		}
		
		#endregion DATA
		
		protected override void InternalClear()
		{
			Data = new GWflckdpDto();
		}
		
		#region FILTERS
		private GBaseFilter<GInt16> m_FilterKtgDuvPodp = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// Klíè typu duvodu podplatnosti (a zpùsobu vyøízení nadplatku) - ÈSP nebo ÈSÚP
		/// </summary>
		[FilterAttribute(FilterColumn="ktg_duv_podp")]
		public GBaseFilter<GInt16> FilterKtgDuvPodp
		{
			get
			{
				return m_FilterKtgDuvPodp;
			}
			set
			{
				m_FilterKtgDuvPodp = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterKtgDuvPodpTxt = new GBaseFilter<GString>();
		
		/// <summary>
		/// Èíselník typu duvodu podplatnosti
		/// </summary>
		[FilterAttribute(FilterColumn="ktg_duv_podp_txt")]
		public GBaseFilter<GString> FilterKtgDuvPodpTxt
		{
			get
			{
				return m_FilterKtgDuvPodpTxt;
			}
			set
			{
				m_FilterKtgDuvPodpTxt = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// Kód pro klienty CIS/JEPO
		/// </summary>
		[FilterAttribute(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();
		
		/// <summary>
		/// Kód pro klienty SD
		/// </summary>
		[FilterAttribute(FilterColumn="k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get
			{
				return m_FilterKS;
			}
			set
			{
				m_FilterKS = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		
		private GBaseFilter<GInt16> m_FilterPriMulti = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// Pøíznak, zda je dluh pøevádìt do multikoše
		/// </summary>
		[FilterAttribute(FilterColumn="pri_multi")]
		public GBaseFilter<GInt16> FilterPriMulti
		{
			get
			{
				return m_FilterPriMulti;
			}
			set
			{
				m_FilterPriMulti = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		
		private GBaseFilter<GInt32> m_FilterKtgDuvPodpRsx = new GBaseFilter<GInt32>();
		
		/// <summary>
		/// Klíè ze systému realizace
		/// </summary>
		[FilterAttribute(FilterColumn="ktg_duv_podp_rsx")]
		public GBaseFilter<GInt32> FilterKtgDuvPodpRsx
		{
			get
			{
				return m_FilterKtgDuvPodpRsx;
			}
			set
			{
				m_FilterKtgDuvPodpRsx = GAppLogicClient.CheckNullFilter<GInt32>(value);
			}
		}
		
		/// <summary>
		/// Vrati vuechny filtry, které bylu setnuty (Pokud je filter set, aplikuje se).
		/// </summary>
		protected virtual GFilter<FilterWflckdp>[] GetFilters()
		{
			return new GFilter<FilterWflckdp>[] {
				new GFilter<FilterWflckdp, GInt16>(FilterWflckdp.ktg_duv_podp, FilterKtgDuvPodp), 
				new GFilter<FilterWflckdp, GString>(FilterWflckdp.ktg_duv_podp_txt, FilterKtgDuvPodpTxt), 
				new GFilter<FilterWflckdp, GInt16>(FilterWflckdp.k_v, FilterKV), 
				new GFilter<FilterWflckdp, GString>(FilterWflckdp.k_s, FilterKS), 
				new GFilter<FilterWflckdp, GInt16>(FilterWflckdp.pri_multi, FilterPriMulti), 
				new GFilter<FilterWflckdp, GInt32>(FilterWflckdp.ktg_duv_podp_rsx, FilterKtgDuvPodpRsx), 
				};
		}
		
		/// <summary>
		/// Zalozi novy request pro ctecku.
		/// Je potreba ho predat do metody ReadData(request)
		/// </summary>
		/// <returns>instance requestu</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflckdp>>() { Filters = GetFilters() };
		}

		
		/// <summary>
		/// Ète data bez ApplicationLogic iface z databáze
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
		    return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}
		
		/// <summary>
		/// Naète data bez ApplicationLogic iface do vnitøní datové struktury.
		/// </summary>
		/// <param name="filters">
		/// pokud je zadán, pøidá se k filtrùm objektu
		/// </param>
		/// <example>ctec.ReadData(new GFilter<FilterWflckdp>(FilterWflckdp.ktg_duv_podp, 3)); </example>
		public System.Data.DataTable ReadData(params GFilter<FilterWflckdp>[] filters) 
		{
		    return ReadDbDataFiltered(GFilter<FilterWflckdp>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		
		/// <summary>
		/// Vlastní naètení dat v požadované struktuøe DTO
		/// </summary>
		/// <param name="filters">Filtry pro naètení dat pro první èást neforemálního page systému</param>
		protected virtual IEnumerable<GWflckdpDto> ReadDbDataFiltered(params GFilter<FilterWflckdp>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterWflckdp>());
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflckdp>>)c);
		}

		/// <summary>
		/// Naète data bez ApplicationLogic iface do vnitøní datové struktury.
		/// </summary>
		/// <param name="c">
		/// požadavek se zadaným filtrem a page filtrem
		/// </param>
		/// <returns>Data požadavku</returns>
		public virtual GAppLogicData<GWflckdpDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflckdp>> c) 
		{
			return new GAppLogicData<GWflckdpDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion FILTERS
		
		protected override void InternalSetData(System.Data.DataRow row) 
		{
			InternalSetData(row.ToDto<GWflckdpDto>());
		}
		
		protected override void InternalSetData(IGDto dto) 
		{
			InternalSetData((GWflckdpDto)dto);
		}
		
		protected virtual void InternalSetData(GWflckdpDto dto)
		{
			Data.ktg_duv_podp = dto.ktg_duv_podp;
			Data.ktg_duv_podp_txt = dto.ktg_duv_podp_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.pri_multi = dto.pri_multi;
			Data.ktg_duv_podp_rsx = dto.ktg_duv_podp_rsx;
		}
		
		
		public void CopyFrom(GReaderWflckdp from) 
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GInt16 ktg_duv_podp, GString ktg_duv_podp_txt, GInt16 k_v, GString k_s, GInt16 pri_multi, GInt32 ktg_duv_podp_rsx)
		{
			
			if (ktg_duv_podp == null || ktg_duv_podp.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.ktg_duv_podp = ktg_duv_podp;
			Data.ktg_duv_podp_txt = ktg_duv_podp_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.pri_multi = pri_multi;
			Data.ktg_duv_podp_rsx = ktg_duv_podp_rsx;
			
			m_bDataValid = true;
			
			
			return true;
		}

		public bool SetValidData(GInt16 ktg_duv_podp)
		{
			if (ktg_duv_podp == null || ktg_duv_podp.IsNull)			{
				Clear();
				return false;
			}			
			
			if (DataValid && ktg_duv_podp.Equals(Data.ktg_duv_podp))
			{
				return true;
			}
			
			var c = ReadDbDataFiltered(new GFilter<FilterWflckdp>(FilterWflckdp.ktg_duv_podp, ktg_duv_podp));
			return SetValidData(c.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o) 
		{
			return Verify((GWflckdpDto)o);
		}
		
		public virtual GWflckdpDto Verify(GWflckdpDto o)
		{
			SetValidData(o.ktg_duv_podp);
			return Data;
		}
	}
}
