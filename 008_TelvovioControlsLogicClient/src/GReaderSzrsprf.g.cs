using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Client
{
	#region Описания типа
	[GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGSzrsprf), typeof(Telvovio.ControlsLogic.Interface.GSzrsprfDto), typeof(Telvovio.ControlsLogic.Interface.FilterGSzrsprf))]
	[GDataReader.FieldAttribute("kod_pravni_formy", IsKey = true)]
	[GDataReader.FieldAttribute("nazev_prav_formy", 23350021, 100)]
	[GDataReader.FieldAttribute("cas_odpovedi")]
	[GDataReader.FieldAttribute("aktivita")]
	[GDataReader.FieldAttribute("dat_zmena")]
	[GDataReader.FieldAttribute("zmenu_prov")]
	[GDataReader.FieldAttribute("typ_org")]
	[GDataReader.FilterAttribute("kod_pravni_formy")]
	[GDataReader.FilterAttribute("nazev_prav_formy")]
	[GDataReader.FilterAttribute("cas_odpovedi")]
	[GDataReader.FilterAttribute("aktivita", DefaultValue = 100)]
	[GDataReader.FilterAttribute("dat_zmena")]
	[GDataReader.FilterAttribute("zmenu_prov")]
	[GDataReader.FilterAttribute("typ_org")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderSzrsprf : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{
	#endregion
	#region Поля
		private Telvovio.ControlsLogic.Interface.IGSzrsprf m_Reader;
		protected virtual Telvovio.ControlsLogic.Interface.IGSzrsprf Reader
		{
			get => m_Reader ??= (Telvovio.ControlsLogic.Interface.IGSzrsprf)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSzrsprf));
			set => m_Reader = value;
		}

		public Telvovio.ControlsLogic.Interface.GSzrsprfDto Data = new Telvovio.ControlsLogic.Interface.GSzrsprfDto();
		private GBaseFilter<GInt32> m_FilterKodPravniFormy = new GBaseFilter<GInt32>();
		private GBaseFilter<GString> m_FilterNazevPravFormy = new GBaseFilter<GString>();
		private GBaseFilter<GDateTime> m_FilterCasOdpovedi = new GBaseFilter<GDateTime>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterTypOrg = new GBaseFilter<GInt16>();
	#endregion

		public GReaderSzrsprf(GUserProcess userProcess) : base(userProcess)
		{
		}


		public override object GetDto() => Data;

	#region Поля вывода
		[GDataReader.FieldAttribute(IsKey = true)]
		public GInt32 KodPravniFormy => GInt32.Parse(Data.kod_pravni_formy, true);

		[GDataReader.FieldAttribute]
		public GString NazevPravFormy => GString.Parse(Data.nazev_prav_formy, 240, true);

		[GDataReader.FieldAttribute]
		public GDateTime CasOdpovedi => GDateTime.Parse(Data.cas_odpovedi, true);

		[GDataReader.FieldAttribute]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		[GDataReader.FieldAttribute]
		public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);

		[GDataReader.FieldAttribute]
		public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);

		[GDataReader.FieldAttribute]
		public GInt16 TypOrg => GInt16.Parse(Data.typ_org, true);
	#endregion

	#region Сброс
		protected override void InternalClear() => Data = new Telvovio.ControlsLogic.Interface.GSzrsprfDto();
	#endregion

	#region Поля-фильтры
		[GDataReader.FilterAttribute(FilterColumn = "kod_pravni_formy")]
		public GBaseFilter<GInt32> FilterKodPravniFormy
		{
			get => m_FilterKodPravniFormy;
			set => m_FilterKodPravniFormy = GAppLogicClient.CheckNullFilter<GInt32>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "nazev_prav_formy")]
		public GBaseFilter<GString> FilterNazevPravFormy
		{
			get => m_FilterNazevPravFormy;
			set => m_FilterNazevPravFormy = GAppLogicClient.CheckNullFilter<GString>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "cas_odpovedi")]
		public GBaseFilter<GDateTime> FilterCasOdpovedi
		{
			get => m_FilterCasOdpovedi;
			set => m_FilterCasOdpovedi = GAppLogicClient.CheckNullFilter<GDateTime>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get => m_FilterAktivita;
			set => m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get => m_FilterDatZmena;
			set => m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get => m_FilterZmenuProv;
			set => m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value);
		}

		[GDataReader.FilterAttribute(FilterColumn = "typ_org")]
		public GBaseFilter<GInt16> FilterTypOrg
		{
			get => m_FilterTypOrg;
			set => m_FilterTypOrg = GAppLogicClient.CheckNullFilter<GInt16>(value);
		}
	#endregion

	#region Методы получения фильтров
		protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>[] GetFilters() => new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>[]{
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GInt32>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.kod_pravni_formy, FilterKodPravniFormy),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GString>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.nazev_prav_formy, FilterNazevPravFormy),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GDateTime>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.cas_odpovedi, FilterCasOdpovedi),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GInt16>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.aktivita, FilterAktivita),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GDateTime>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.dat_zmena, FilterDatZmena),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GString>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.zmenu_prov, FilterZmenuProv),
			new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf,GInt16>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.typ_org, FilterTypOrg),
		};
	#endregion

	#region Методы работы с данными
		public override IGAppLogicDataRequest CreateRequest() => new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>>() {
			Filters = GetFilters(),
		};

		protected override System.Data.DataTable ReadDbData() => ReadDbDataFiltered(GetFilters()).ToDataTable();

		public System.Data.DataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>[] filters) => ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>.JoinFilters(GetFilters(), filters)).ToDataTable();

		protected virtual GServiceListResponse<Telvovio.ControlsLogic.Interface.GSzrsprfDto> ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.List(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>>)c);
		public virtual GAppLogicData<Telvovio.ControlsLogic.Interface.GSzrsprfDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>> c) => new GAppLogicData<Telvovio.ControlsLogic.Interface.GSzrsprfDto>(c, ReadDbDataFiltered(c.Filters));

		protected override void InternalSetData(System.Data.DataRow row) => InternalSetData(GDtoConverter.ToDto<Telvovio.ControlsLogic.Interface.GSzrsprfDto>(row));
		protected override void InternalSetData(IGDto dto) => InternalSetData((Telvovio.ControlsLogic.Interface.GSzrsprfDto)dto);
		protected virtual void InternalSetData(Telvovio.ControlsLogic.Interface.GSzrsprfDto dto)
		{
			Data.kod_pravni_formy = dto.kod_pravni_formy;
			Data.nazev_prav_formy = dto.nazev_prav_formy.Trimmed;
			Data.cas_odpovedi = dto.cas_odpovedi;
			Data.aktivita = dto.aktivita;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
			Data.typ_org = dto.typ_org;
		}

		public void CopyFrom(GReaderSzrsprf from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

		/// <summary>Подставляет в качестве данных значения по указанным значениям ключей.</summary>
		///<returns>Подставленные значения прошли проверку и будут использоваться.</returns>
		public bool SetValidData(
			GInt32 kod_pravni_formy, GString nazev_prav_formy, GDateTime cas_odpovedi, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 typ_org)
		{
			if (kod_pravni_formy is null || kod_pravni_formy.IsNull)
			{
				Clear();
				return false;
			}

			Data.kod_pravni_formy = kod_pravni_formy;
			Data.nazev_prav_formy = nazev_prav_formy;
			Data.cas_odpovedi = cas_odpovedi;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.typ_org = typ_org;

			m_bDataValid = true;
			return true;
		}

		/// <summary>Подставляет в качестве данных значения по указанным значениям ключей.</summary>
		///<returns>Подставленные значения прошли проверку и будут использоваться.</returns>
		public bool SetValidData(
			GInt32 kod_pravni_formy)
		{
			if (kod_pravni_formy is null || kod_pravni_formy.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && kod_pravni_formy.Equals(Data.kod_pravni_formy)) return true;

			var c = ReadDbDataFiltered(
				new GFilter<Telvovio.ControlsLogic.Interface.FilterGSzrsprf>(Telvovio.ControlsLogic.Interface.FilterGSzrsprf.kod_pravni_formy, kod_pravni_formy)
			);
			return base.SetValidData(c);
		}

		///<summary>Подставляет в качестве данных значения по указанным значениям ключей.</summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt32.Parse(keys[0]));
		}

		public override object Verify(object o) => Verify((Telvovio.ControlsLogic.Interface.GSzrsprfDto)o);
		public virtual Telvovio.ControlsLogic.Interface.GSzrsprfDto Verify(Telvovio.ControlsLogic.Interface.GSzrsprfDto o)
		{
			SetValidData(o.kod_pravni_formy);
			return Data;
		}
	#endregion
	}
}
