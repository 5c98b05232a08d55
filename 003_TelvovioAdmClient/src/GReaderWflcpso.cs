using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGReaderWflcpso), typeof(GReaderWflcpsoDto), typeof(GReaderFilterWflcpso))]
	[Field("priz_poz_skar", 30025625, 150, IsKey = true)]
	[Field("priz_poz_skar_txt", 30025627, 300)]
	[Field("k_v", 30025624, 150)]
	[Field("k_s", 30025623, 300)]
	[Field("priz_poz_skar_rsx", 30025626, 150)]
	[Filter("priz_poz_skar")]
	[Filter("priz_poz_skar_txt")]
	[Filter("k_v")]
	[Filter("k_s")]
	[Filter("priz_poz_skar_rsx")]
	public class GReaderWflcpso : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// Объект для работы с интерфейсом чтения данных
		/// </summary>
		private IGReaderWflcpso m_Reader;

		/// <summary>
		/// Объект для работы с интерфейсом чтения данных
		/// </summary>
		protected virtual IGReaderWflcpso Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderWflcpso) UserProcess.CreateObject(typeof(IGReaderWflcpso));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		/// <summary>
		/// Объект для храниния данных
		/// </summary>
		public GReaderWflcpsoDto Data = new GReaderWflcpsoDto();
		
		public GReaderWflcpso(GUserProcess userProcess) : base(userProcess)
		{
		}
		
		/// <summary>
		/// Возвращает объект Data
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey=true)]
		public GInt16 PrizPozSkar {get {return GInt16.Parse((object)Data.priz_poz_skar, true);}}

		[Field]
		public GString PrizPozSkarTxt {get {return GString.Parse((object)Data.priz_poz_skar_txt, 100, true);}}

		[Field]
		public GInt16 KV {get {return GInt16.Parse((object)Data.k_v, true);}}

		[Field]
		public GString KS {get {return GString.Parse((object)Data.k_s, 15, true);}}

		[Field]
		public GInt32 PrizPozSkarRsx {get {return GInt32.Parse((object)Data.priz_poz_skar_rsx, true);}}
		
		/// <summary>
		/// Обнуляет данные
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GReaderWflcpsoDto();
		}

		private GBaseFilter<GInt16> m_FilterPrizPozSkar = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "priz_poz_skar")]
		public GBaseFilter<GInt16> FilterPrizPozSkar 
		{ 
			get { return m_FilterPrizPozSkar; } 
			set { m_FilterPrizPozSkar = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		private GBaseFilter<GString> m_FilterPrizPozSkarTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "priz_poz_skar_txt")]
		public GBaseFilter<GString> FilterPrizPozSkarTxt 
		{ 
			get { return m_FilterPrizPozSkarTxt; } 
			set { m_FilterPrizPozSkarTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV 
		{ 
			get { return m_FilterKV; } 
			set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS 
		{ 
			get { return m_FilterKS; } 
			set { m_FilterKS = GAppLogicClient.CheckNullFilter<GString>(value); }
		}

		private GBaseFilter<GInt32> m_FilterPrizPozSkarRsx = new GBaseFilter<GInt32>();

		[Filter(FilterColumn = "priz_poz_skar_rsx")]
		public GBaseFilter<GInt32> FilterPrizPozSkarRsx 
		{ 
			get { return m_FilterPrizPozSkarRsx; } 
			set { m_FilterPrizPozSkarRsx = GAppLogicClient.CheckNullFilter<GInt32>(value); }
		}

		protected virtual GFilter<GReaderFilterWflcpso>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflcpso>[]
			{
				new GFilter<GReaderFilterWflcpso, GInt16>(GReaderFilterWflcpso.priz_poz_skar, FilterPrizPozSkar),
				new GFilter<GReaderFilterWflcpso, GString>(GReaderFilterWflcpso.priz_poz_skar_txt, FilterPrizPozSkarTxt),
				new GFilter<GReaderFilterWflcpso, GInt16>(GReaderFilterWflcpso.k_v, FilterKV),
				new GFilter<GReaderFilterWflcpso, GString>(GReaderFilterWflcpso.k_s, FilterKS),
				new GFilter<GReaderFilterWflcpso, GInt32>(GReaderFilterWflcpso.priz_poz_skar_rsx, FilterPrizPozSkarRsx),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflcpso>>() { Filters = GetFilters() };
		}
		
		/// <summary>
		/// Вовзращает данные для заполнения таблицы
		/// </summary>
		/// <returns>Данные для заполнения таблицы</returns>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Считывание данных с фильтрами
		/// </summary>
		/// <param name="filters">Фильтры</param>
		/// <returns>Возвращает таблицу с данными</returns>
		public DataTable ReadData(params GFilter<GReaderFilterWflcpso>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterWflcpso>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		/// Возвращает данные для заполнения таблицы по фильтрам
		/// </summary>
		/// <param name="filters">Фильтры</param>
		/// <returns>Данные для заполнения таблицы</returns>
		protected virtual IEnumerable<GReaderWflcpsoDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflcpso>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflcpso>>) c);
		}

		public virtual GAppLogicData<GReaderWflcpsoDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflcpso>> c)
		{
			return new GAppLogicData<GReaderWflcpsoDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="row">Строка с данными</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderWflcpsoDto>(row));
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="dto">Объект с данными</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderWflcpsoDto)dto);
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="dto">Объект с данными</param>
		protected virtual void InternalSetData(GReaderWflcpsoDto dto)
		{
			Data.priz_poz_skar = dto.priz_poz_skar;
			Data.priz_poz_skar_txt = dto.priz_poz_skar_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.priz_poz_skar_rsx = dto.priz_poz_skar_rsx;
		}
		
		/// <summary>
		/// Копирует данные
		/// </summary>
		/// <param name="from">Источник</param>
		public void CopyFrom(GReaderWflcpso from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Устанавливает константные данные из базы
		/// </summary>
		public bool SetValidData(GInt16 priz_poz_skar ,GString priz_poz_skar_txt ,GInt16 k_v ,GString k_s ,GInt32 priz_poz_skar_rsx)
		{
			if (priz_poz_skar == null || priz_poz_skar.IsNull)
			{
				Clear();
				return false;
			}
			Data.priz_poz_skar = priz_poz_skar;
			Data.priz_poz_skar_txt = priz_poz_skar_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.priz_poz_skar_rsx = priz_poz_skar_rsx;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Устанавливает константные данные по ключу из базы
		/// </summary>
		public bool SetValidData(GInt16 priz_poz_skar)
		{
			if (priz_poz_skar == null || priz_poz_skar.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && priz_poz_skar.Equals(Data.priz_poz_skar))
			{
				return true;
			}
			var qData = ReadDbDataFiltered(new GFilter<GReaderFilterWflcpso>(GReaderFilterWflcpso.priz_poz_skar, priz_poz_skar));
			return base.SetValidData((IGDto)qData.FirstOrDefault());
		}

		/// <summary>
		/// Устанавливает константные данные по ключу из извне
		/// </summary>
		/// <param name="keys">Ключи данного класса</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		/// <summary>
		/// Проверяет библиотечный объект данных на корректность
		/// </summary>
		/// <param name="o">Данные для проверки</param>
		/// <returns>Возвращает данные</returns>
		public override object Verify(object o)
		{
			return Verify((GReaderWflcpsoDto)o);
		}

		/// <summary>
		/// Проверяет библиотечный объект данных на корректность
		/// </summary>
		/// <param name="o">Данные для проверки</param>
		/// <returns>Возвращает данные</returns>
		public virtual GReaderWflcpsoDto Verify(GReaderWflcpsoDto o)
		{
			SetValidData(o.priz_poz_skar);
			return Data;
		}
	}
}
