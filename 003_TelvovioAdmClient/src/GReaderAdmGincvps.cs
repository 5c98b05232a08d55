using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	/// <summary>
	/// Číselník typů vps (gincvps).
	/// </summary>
	[GDataReader.DataSource(typeof (IGReaderAdmGincvps), typeof (GGincvpsDto), typeof (GFilterReaderAdmGincvps))]
	[GDataReader.Field("typ_vps", IsKey = true)]
	[GDataReader.Field("typ_vps_txt")]
	[GDataReader.Filter("typ_vps")]
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmGincvps : GDataReader, ELDENIAClientGenerator482
	{
		#region DB metody a atributy

		// reader (porovnavaci funkce, prima komunikace s DB)
		private IGReaderAdmGincvps m_Reader = null;

		/// <summary>
		/// DB reader, prima komunikace s DB.
		/// </summary>
		protected virtual IGReaderAdmGincvps Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGincvps) UserProcess.CreateObject(typeof (IGReaderAdmGincvps));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		#endregion

		#region Data

		/// <summary>
		/// Nactene informace.
		/// </summary>
		public GGincvpsDto Data = new GGincvpsDto();

		#endregion

		#region Filtry

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTypVps = new GBaseFilter<GInt16>();

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="userProcess">Uzivatelsky proces.</param>
		public GReaderAdmGincvps(GUserProcess userProcess)
			: base(userProcess)
		{
		}


		/// <summary>
		/// Vraci DTO (data transfer object, objekt, ktery skuplinu fieldu se posila po siti).
		/// </summary>
		/// <returns>DTO (data transfer object, objekt, ktery skuplinu fieldu se posila po siti)</returns>
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// typ_vps
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypVps
		{
			get { return GInt16.Parse(Data.typ_vps, true); }
		}

		/// <summary>
		/// typ_vps_txt
		/// </summary>
		[GDataReader.Field]
		public GString TypVpsTxt
		{
			get { return GString.Parse(Data.typ_vps_txt, 50, true); }
		}

		/// <summary>
		/// Vyčistí přenášená data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGincvpsDto();
		}

		#endregion

		#region Nastaveni filtru

		/// <summary>
		/// typ_vps
		/// </summary>
		[GDataReader.Filter(FilterColumn = "typ_vps")]
		public GBaseFilter<GInt16> FilterTypVps
		{
			get { return m_FilterTypVps; }
			set { m_FilterTypVps = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Nastavuje filtry pro vyhodnoceni nactenych dat.
		/// </summary>
		/// <returns>filtry pro vyhodnoceni nactenych dat</returns>
		protected virtual GFilter<GFilterReaderAdmGincvps>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincvps>[]
				{
					new GFilter<GFilterReaderAdmGincvps, GInt16>(GFilterReaderAdmGincvps.typ_vps, FilterTypVps),
				};
		}

		#endregion

		#region Reload

		/// <summary>
		/// Vytvori request dotazu.
		/// </summary>
		/// <returns>rquest dotazu</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincvps>>
				{
					Filters = GetFilters()
				};
		}

		/// <summary>
		/// Cte data z DB.
		/// </summary>
		/// <returns>data (mohou byt pouze filtrovana podle zjednodusenych filtru)</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Uzivatelska filtrace ctenych dat dle zadanych filtru.
		/// </summary>
		/// <param name="filters">Filtry</param>
		/// <returns>data takto filtrovana</returns>
		public DataTable ReadData(params GFilter<GFilterReaderAdmGincvps>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincvps>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Interni filtrace ctenych dat dle zadanych filtru.
		/// </summary>
		/// <param name="filters">Filtry</param>
		/// <returns>data takto filtrovana</returns>
		protected virtual IEnumerable<GGincvpsDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincvps>[] filters)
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
		/// Cte data na zaklade environment requestu.
		/// </summary>
		/// <param name="c">request podle ktereho se ctou data</param>
		/// <returns>filtrovana data + environment request</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincvps>>)c);
		}

		/// <summary>
		/// Cte data na zaklade environment requestu.
		/// </summary>
		/// <param name="c">request podle ktereho se ctou data</param>
		/// <returns>filtrovana data + environment request</returns>
		public virtual GAppLogicData<GGincvpsDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincvps>> c)
		{
			return new GAppLogicData<GGincvpsDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="row">data</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGincvpsDto>());
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="dto">data</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincvpsDto) dto);
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="dto">data</param>
		protected virtual void InternalSetData(GGincvpsDto dto)
		{
			Data.typ_vps = dto.typ_vps;
			Data.typ_vps_txt = dto.typ_vps_txt.Trimmed;
		}

		/// <summary>
		/// Klonovani – pokud je objekt SQLReader kopirovan do jineho.
		/// </summary>
		/// <param name="from">Cim chci byt prepsan</param>
		public void CopyFrom(GReaderAdmGincvps from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion

		#region Sety

		/// <summary>
		/// ruční nastavení hodnot
		/// </summary>
		/// <param name="typ_vps">typ_vps</param>
		/// <param name="typ_vps_txt">typ_vps_txt</param>
		/// <returns>zda je nastavani platne nebo ne</returns>
		public bool SetValidData(GInt16 typ_vps, GString typ_vps_txt)
		{
			if ((typ_vps == null) || (typ_vps.IsNull))
			{
				Clear();
				return false;
			}
			Data.typ_vps = typ_vps;
			Data.typ_vps_txt = typ_vps_txt;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaveni dat podle klice.
		/// </summary>
		/// <param name="typ_vps">typ_vps</param>
		/// <returns>zda je nastavani platne nebo ne</returns>
		public bool SetValidData(GInt16 typ_vps)
		{
			if ((typ_vps == null) || (typ_vps.IsNull))
			{
				Clear();
				return false;
			}
			if (DataValid && typ_vps.Equals(Data.typ_vps))
			{
				return true;
			}
			IEnumerable<GGincvpsDto> found = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincvps>(GFilterReaderAdmGincvps.typ_vps, typ_vps));
			return SetValidData(found.FirstOrDefault());
		}

		/// <summary>
		/// Nastaveni dat podle klicu.
		/// </summary>
		/// <param name="keys">klice - postupne hodnota PK1, PK2, PK3,...</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		/// <summary>
		/// Overuje se, ze jde o odpovidajici data.
		/// </summary>
		/// <param name="o">ocekava se GGincvpsDto</param>
		/// <returns>Upravene pripadne konrigovane data</returns>
		public override object Verify(object o)
		{
			return Verify((GGincvpsDto)o);
		}

		/// <summary>
		/// Overuje se, ze jde o odpovidajici data.
		/// </summary>
		/// <param name="o">Data ke kontrole</param>
		/// <returns>Upravene pripadne konrigovane data</returns>
		public virtual GGincvpsDto Verify(GGincvpsDto o)
		{
			SetValidData(o.typ_vps);
			return Data;
		}

		#endregion
	}
}
