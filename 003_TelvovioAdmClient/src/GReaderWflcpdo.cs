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
	[DataSource(typeof(IGReaderWflcpdo), typeof(GReaderWflcpdoDto), typeof(GReaderFilterWflcpdo))]
	[Field("priz_doruc", 30025499, 150, IsKey = true)]
	[Field("priz_doruc_txt", 30025501, 300)]
	[Field("k_v", 30025497, 150)]
	[Field("k_s", 30025496, 300)]
	[Field("k_xml", 30025498, 300)]
	[Field("priz_doruc_rsx", 30025500, 150)]
	[Filter("priz_doruc")]
	public class GReaderWflcpdo : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// Объект для работы с интерфейсом чтения данных
		/// </summary>
		private IGReaderWflcpdo m_Reader;

		/// <summary>
		/// Объект для работы с интерфейсом чтения данных
		/// </summary>
		protected virtual IGReaderWflcpdo Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderWflcpdo) UserProcess.CreateObject(typeof(IGReaderWflcpdo));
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
		public GReaderWflcpdoDto Data = new GReaderWflcpdoDto();
		
		public GReaderWflcpdo(GUserProcess userProcess) : base(userProcess)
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
		public GInt16 PrizDoruc {get {return GInt16.Parse((object)Data.priz_doruc, true);}}

		[Field]
		public GString PrizDorucTxt {get {return GString.Parse((object)Data.priz_doruc_txt, 50, true);}}

		[Field]
		public GInt16 KV {get {return GInt16.Parse((object)Data.k_v, true);}}

		[Field]
		public GString KS {get {return GString.Parse((object)Data.k_s, 15, true);}}

		[Field]
		public GString KXml {get {return GString.Parse((object)Data.k_xml, 254, true);}}

		[Field]
		public GInt32 PrizDorucRsx {get {return GInt32.Parse((object)Data.priz_doruc_rsx, true);}}
		
		/// <summary>
		/// Обнуляет данные
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GReaderWflcpdoDto();
		}

		private GBaseFilter<GInt16> m_FilterPrizDoruc = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "priz_doruc")]
		public GBaseFilter<GInt16> FilterPrizDoruc 
		{ 
			get { return m_FilterPrizDoruc; } 
			set { m_FilterPrizDoruc = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		protected virtual GFilter<GReaderFilterWflcpdo>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflcpdo>[]
			{
				new GFilter<GReaderFilterWflcpdo, GInt16>(GReaderFilterWflcpdo.priz_doruc, FilterPrizDoruc),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflcpdo>>() { Filters = GetFilters() };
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
		public DataTable ReadData(params GFilter<GReaderFilterWflcpdo>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterWflcpdo>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		/// Возвращает данные для заполнения таблицы по фильтрам
		/// </summary>
		/// <param name="filters">Фильтры</param>
		/// <returns>Данные для заполнения таблицы</returns>
		protected virtual IEnumerable<GReaderWflcpdoDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflcpdo>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflcpdo>>) c);
		}

		public virtual GAppLogicData<GReaderWflcpdoDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflcpdo>> c)
		{
			return new GAppLogicData<GReaderWflcpdoDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="row">Строка с данными</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderWflcpdoDto>(row));
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="dto">Объект с данными</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderWflcpdoDto)dto);
		}

		/// <summary>
		/// Устанавливает данные
		/// </summary>
		/// <param name="dto">Объект с данными</param>
		protected virtual void InternalSetData(GReaderWflcpdoDto dto)
		{
			Data.priz_doruc = dto.priz_doruc;
			Data.priz_doruc_txt = dto.priz_doruc_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.k_xml = dto.k_xml.Trimmed;
			Data.priz_doruc_rsx = dto.priz_doruc_rsx;
		}
		
		/// <summary>
		/// Копирует данные
		/// </summary>
		/// <param name="from">Источник</param>
		public void CopyFrom(GReaderWflcpdo from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Устанавливает константные данные из базы
		/// </summary>
		public bool SetValidData(GInt16 priz_doruc ,GString priz_doruc_txt ,GInt16 k_v ,GString k_s ,GString k_xml ,GInt32 priz_doruc_rsx)
		{
			if (priz_doruc == null || priz_doruc.IsNull)
			{
				Clear();
				return false;
			}
			Data.priz_doruc = priz_doruc;
			Data.priz_doruc_txt = priz_doruc_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.k_xml = k_xml;
			Data.priz_doruc_rsx = priz_doruc_rsx;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Устанавливает константные данные по ключу из базы
		/// </summary>
		public bool SetValidData(GInt16 priz_doruc)
		{
			if (priz_doruc == null || priz_doruc.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && priz_doruc.Equals(Data.priz_doruc))
			{
				return true;
			}
			var qData = ReadDbDataFiltered(new GFilter<GReaderFilterWflcpdo>(GReaderFilterWflcpdo.priz_doruc, priz_doruc));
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
			return Verify((GReaderWflcpdoDto)o);
		}

		/// <summary>
		/// Проверяет библиотечный объект данных на корректность
		/// </summary>
		/// <param name="o">Данные для проверки</param>
		/// <returns>Возвращает данные</returns>
		public virtual GReaderWflcpdoDto Verify(GReaderWflcpdoDto o)
		{
			SetValidData(o.priz_doruc);
			return Data;
		}
	}
}
