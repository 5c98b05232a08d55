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
	/// Ctenar zaznamu ginvovp.
	/// </summary>
	[GDataReader.DataSource(typeof (IGReaderAdmGinvovp), typeof (GGinvovpExtDto), typeof (GFilterReaderAdmGinvovp))]
	[GDataReader.Field("typ_obj", IsKey = true)]
	[GDataReader.Field("ixs", IsKey = true)]
	[GDataReader.Field("ico", IsKey = true)]
	[GDataReader.Field("typ_vps")]
	[GDataReader.Field("typ_vps_txt", 23920032, 60)]
	[GDataReader.Field("poznamka")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("nazev", 23920033, 120)]
	[GDataReader.Filter("typ_obj")]
	[GDataReader.Filter("ixs")]
	[GDataReader.Filter("ico")]
	[GDataReader.Filter("typ_vps")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmGinvovp : GDataReader, ELDENIAClientGenerator482
	{
		#region DB metody a atributy

		// reader (porovnavaci funkce, prima komunikace s DB)
		private IGReaderAdmGinvovp m_Reader = null;

		/// <summary>
		/// DB reader, prima komunikace s DB.
		/// </summary>
		protected virtual IGReaderAdmGinvovp Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGinvovp) UserProcess.CreateObject(typeof (IGReaderAdmGinvovp));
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
		public GGinvovpExtDto Data = new GGinvovpExtDto();

		#endregion

		#region Filtry

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTypObj = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GString> m_FilterIxs = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTypVps = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr nad polem 
		/// </summary>
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="userProcess">Uzivatelsky proces.</param>
		public GReaderAdmGinvovp(GUserProcess userProcess)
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
		/// typ_obj
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypObj
		{
			get { return GInt16.Parse(Data.typ_obj); }
		}

		/// <summary>
		/// ixs
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GString Ixs
		{
			get { return GString.Parse(Data.ixs, 12); }
		}

		/// <summary>
		/// ico
		/// </summary>
		[GDataReader.Field(IsKey = true)]
		public GString Ico
		{
			get { return GString.Parse(Data.ico, 10); }
		}

		/// <summary>
		/// typ_vps
		/// </summary>
		[GDataReader.Field]
		public GInt16 TypVps
		{
			get { return GInt16.Parse(Data.typ_vps); }
		}

		/// <summary>
		/// typ_vps_txt
		/// </summary>
		[GDataReader.Field]
		public GString TypVpsTxt
		{
			get { return GString.Parse(Data.typ_vps_txt, 65535, true); }
		}

		/// <summary>
		/// poznamka
		/// </summary>
		[GDataReader.Field]
		public GString Poznamka
		{
			get { return GString.Parse(Data.poznamka, 254); }
		}

		/// <summary>
		/// aktivita
		/// </summary>
		[GDataReader.Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita); }
		}

		/// <summary>
		/// nazev
		/// </summary>
		[GDataReader.Field]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 65535, true); }
		}

		/// <summary>
		/// Vyčistí přenášená data
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGinvovpExtDto();
		}

		#endregion

		#region Nastaveni filtru

		/// <summary>
		/// typ_obj
		/// </summary>
		[GDataReader.Filter(FilterColumn = "typ_obj")]
		public GBaseFilter<GInt16> FilterTypObj
		{
			get { return m_FilterTypObj; }
			set { m_FilterTypObj = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// ixs
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ixs")]
		public GBaseFilter<GString> FilterIxs
		{
			get { return m_FilterIxs; }
			set { m_FilterIxs = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// ico
		/// </summary>
		[GDataReader.Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			get { return m_FilterIco; }
			set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
		}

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
		/// aktivita
		/// </summary>
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Nastavuje filtry pro vyhodnoceni nactenych dat.
		/// </summary>
		/// <returns>filtry pro vyhodnoceni nactenych dat</returns>
		protected virtual GFilter<GFilterReaderAdmGinvovp>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGinvovp>[]
				{
					new GFilter<GFilterReaderAdmGinvovp, GInt16>(GFilterReaderAdmGinvovp.typ_obj, FilterTypObj),
					new GFilter<GFilterReaderAdmGinvovp, GString>(GFilterReaderAdmGinvovp.ixs, FilterIxs),
					new GFilter<GFilterReaderAdmGinvovp, GString>(GFilterReaderAdmGinvovp.ico, FilterIco),
					new GFilter<GFilterReaderAdmGinvovp, GInt16>(GFilterReaderAdmGinvovp.typ_vps, FilterTypVps),
					new GFilter<GFilterReaderAdmGinvovp, GInt16>(GFilterReaderAdmGinvovp.aktivita, FilterAktivita),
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
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinvovp>>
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
		public DataTable ReadData(params GFilter<GFilterReaderAdmGinvovp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmGinvovp>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Interni filtrace ctenych dat dle zadanych filtru.
		/// </summary>
		/// <param name="filters">Filtry</param>
		/// <returns>data takto filtrovana</returns>
		protected virtual IEnumerable<GGinvovpExtDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinvovp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinvovp>>)c);
		}

		/// <summary>
		/// Cte data na zaklade environment requestu.
		/// </summary>
		/// <param name="c">request podle ktereho se ctou data</param>
		/// <returns>filtrovana data + environment request</returns>
		public virtual GAppLogicData<GGinvovpExtDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinvovp>> c)
		{
			return new GAppLogicData<GGinvovpExtDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="row">data</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGinvovpExtDto>());
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="dto">data</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinvovpExtDto) dto);
		}

		/// <summary>
		/// Pregeneruje DTO z DataRow a to prida do ostatnich.
		/// </summary>
		/// <param name="dto">data</param>
		protected virtual void InternalSetData(GGinvovpExtDto dto)
		{
			Data.typ_obj = dto.typ_obj;
			Data.ixs = dto.ixs.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.typ_vps = dto.typ_vps;
			Data.typ_vps_txt = dto.typ_vps_txt.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.nazev = dto.nazev.Trimmed;
		}

		/// <summary>
		/// Klonovani – pokud je objekt SQLReader kopirovan do jineho.
		/// </summary>
		/// <param name="from">Cim chci byt prepsan</param>
		public void CopyFrom(GReaderAdmGinvovp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		#endregion

		#region Sety

		/// <summary>
		/// ruční nastavení hodnot
		/// </summary>
		/// <returns>zda je nastavani platne nebo ne</returns>
		public bool SetValidData(GInt16 typ_obj, GString ixs, GString ico, GInt16 typ_vps, GString typ_vps_txt, GString poznamka, GInt16 aktivita, GString nazev)
		{
			if ((typ_obj == null) || (typ_obj.IsNull))
			{
				Clear();
				return false;
			}
			if ((ixs == null) || (ixs.IsNull))
			{
				Clear();
				return false;
			}
			if ((ico == null) || (ico.IsNull))
			{
				Clear();
				return false;
			}
			Data.typ_obj = typ_obj;
			Data.ixs = ixs;
			Data.ico = ico;
			Data.typ_vps = typ_vps;
			Data.typ_vps_txt = typ_vps_txt;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.nazev = nazev;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaveni dat podle klicu.
		/// </summary>
		/// <param name="typ_obj">typ_obj</param>
		/// <param name="ixs">ixs</param>
		/// <param name="ico">ico</param>
		/// <returns>zda je nastavani platne nebo ne</returns>
		public bool SetValidData(GInt16 typ_obj, GString ixs, GString ico)
		{
			if ((typ_obj == null) || (typ_obj.IsNull))
			{
				Clear();
				return false;
			}
			if ((ixs == null) || (ixs.IsNull))
			{
				Clear();
				return false;
			}
			if ((ico == null) || (ico.IsNull))
			{
				Clear();
				return false;
			}
			if (DataValid && typ_obj.Equals(Data.typ_obj) && ixs.Equals(Data.ixs) && ico.Equals(Data.ico))
			{
				return true;
			}
			IEnumerable<GGinvovpExtDto> found = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinvovp>(GFilterReaderAdmGinvovp.typ_obj, typ_obj), new GFilter<GFilterReaderAdmGinvovp>(GFilterReaderAdmGinvovp.ixs, ixs), new GFilter<GFilterReaderAdmGinvovp>(GFilterReaderAdmGinvovp.ico, ico));
			return SetValidData(found.FirstOrDefault());
		}

		/// <summary>
		/// Nastaveni dat podle klicu.
		/// </summary>
		/// <param name="keys">klice - postupne hodnota PK1, PK2, PK3,...</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]), GString.Parse(keys[1]), GString.Parse(keys[2]));
		}

		/// <summary>
		/// Overuje se, ze jde o odpovidajici data.
		/// </summary>
		/// <param name="o">ocekava se GGinvovpExtDto</param>
		/// <returns>Upravene pripadne konrigovane data</returns>
		public override object Verify(object o)
		{
			return Verify((GGinvovpExtDto)o);
		}

		/// <summary>
		/// Overuje se, ze jde o odpovidajici data.
		/// </summary>
		/// <param name="o">Data ke kontrole</param>
		/// <returns>Upravene pripadne konrigovane data</returns>
		public virtual GGinvovpExtDto Verify(GGinvovpExtDto o)
		{
			SetValidData(o.typ_obj, o.ixs, o.ico);
			return Data;
		}

		#endregion
	}
}
