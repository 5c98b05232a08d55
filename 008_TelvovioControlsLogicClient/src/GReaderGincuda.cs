using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
	[DataSourceAttribute(typeof(IGGincuda), typeof(GGincudaDataSet.SeznamDataTable), typeof(FilterGincuda))]
	[FieldAttribute("id_uda", (uint)31850144, 100, IsKey = true)]
	[FieldAttribute("id_uda_txt", (uint)31850145, 150)]
	[FieldAttribute("ktg_uda")]
	[FieldAttribute("priorita_uda")]
	[FieldAttribute("poznamka")]
	[FieldAttribute("aktivita")]
	[FieldAttribute("submodel")]
	[FieldAttribute("dat_zmena")]
	[FieldAttribute("priz_odloz")]
	[FieldAttribute("priz_unik")]
	[FieldAttribute("priz_plan")]
	[FieldAttribute("comp_name")]
	[FieldAttribute("zmenu_prov")]
	[FilterAttribute("id_uda")]
	[FilterAttribute("id_uda_txt")]
	[FilterAttribute("ktg_uda")]
	[FilterAttribute("priorita_uda")]
	[FilterAttribute("poznamka")]
	[FilterAttribute("aktivita", DefaultValue = (short)0x64)]
	[FilterAttribute("submodel")]
	[FilterAttribute("dat_zmena")]
	[FilterAttribute("priz_odloz")]
	[FilterAttribute("priz_unik")]
	[FilterAttribute("priz_plan")]
	[FilterAttribute("comp_name")]
	[FilterAttribute("zmenu_prov")]
	[FilterAttribute("licensed_only", FilterType = typeof(GBoolean), IsValueFilter = true)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincuda : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GString id_uda;

			public GString id_uda_txt;

			public GInt16 ktg_uda;

			public GInt16 priorita_uda;

			public GString poznamka;

			public GInt16 aktivita;

			public GString submodel;

			public GDateTime dat_zmena;

			public GInt16 priz_odloz;

			public GInt16 priz_unik;

			public GInt16 priz_plan;

			public GString comp_name;

			public GString zmenu_prov;
		}

		private IGGincuda m_Reader;

		protected virtual IGGincuda Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGincuda)base.UserProcess.CreateObject(typeof(IGGincuda));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public Dto Data = new Dto();

		private GBaseFilter<GString> m_FilterIdUda = new GBaseFilter<GString>();

		private GBaseFilter<GString> m_FilterIdUdaTxt = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterKtgUda = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterPrioritaUda = new GBaseFilter<GInt16>();

		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);

		private GBaseFilter<GString> m_FilterSubmodel = new GBaseFilter<GString>();

		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

		private GBaseFilter<GInt16> m_FilterPrizOdloz = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterPrizUnik = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterPrizPlan = new GBaseFilter<GInt16>();

		private GBaseFilter<GString> m_FilterCompName = new GBaseFilter<GString>();

		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		private GValueFilter<GBoolean> m_FilterLicensedOnly = new GValueFilter<GBoolean>();

		public GReaderGincuda(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GString IdUda => GString.Parse(Data.id_uda, 15, true);

		[FieldAttribute]
		public GString IdUdaTxt => GString.Parse(Data.id_uda_txt, 254, true);

		[FieldAttribute]
		public GInt16 KtgUda => GInt16.Parse(Data.ktg_uda, true);

		[FieldAttribute]
		public GInt16 PrioritaUda => GInt16.Parse(Data.priorita_uda, true);

		[FieldAttribute]
		public GString Poznamka => GString.Parse(Data.poznamka, 254, true);

		[FieldAttribute]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		[FieldAttribute]
		public GString Submodel => GString.Parse(Data.submodel, 3, true);

		[FieldAttribute]
		public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);

		[FieldAttribute]
		public GInt16 PrizOdloz => GInt16.Parse(Data.priz_odloz, true);

		[FieldAttribute]
		public GInt16 PrizUnik => GInt16.Parse(Data.priz_unik, true);

		[FieldAttribute]
		public GInt16 PrizPlan => GInt16.Parse(Data.priz_plan, true);

		[FieldAttribute]
		public GString CompName => GString.Parse(Data.comp_name, 50, true);

		[FieldAttribute]
		public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[FilterAttribute(FilterColumn = "id_uda")]
		public GBaseFilter<GString> FilterIdUda
		{
			get
			{
				return m_FilterIdUda;
			}
			set
			{
				m_FilterIdUda = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "id_uda_txt")]
		public GBaseFilter<GString> FilterIdUdaTxt
		{
			get
			{
				return m_FilterIdUdaTxt;
			}
			set
			{
				m_FilterIdUdaTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "ktg_uda")]
		public GBaseFilter<GInt16> FilterKtgUda
		{
			get
			{
				return m_FilterKtgUda;
			}
			set
			{
				m_FilterKtgUda = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "priorita_uda")]
		public GBaseFilter<GInt16> FilterPrioritaUda
		{
			get
			{
				return m_FilterPrioritaUda;
			}
			set
			{
				m_FilterPrioritaUda = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get
			{
				return m_FilterPoznamka;
			}
			set
			{
				m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "submodel")]
		public GBaseFilter<GString> FilterSubmodel
		{
			get
			{
				return m_FilterSubmodel;
			}
			set
			{
				m_FilterSubmodel = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			set
			{
				m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "priz_odloz")]
		public GBaseFilter<GInt16> FilterPrizOdloz
		{
			get
			{
				return m_FilterPrizOdloz;
			}
			set
			{
				m_FilterPrizOdloz = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "priz_unik")]
		public GBaseFilter<GInt16> FilterPrizUnik
		{
			get
			{
				return m_FilterPrizUnik;
			}
			set
			{
				m_FilterPrizUnik = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "priz_plan")]
		public GBaseFilter<GInt16> FilterPrizPlan
		{
			get
			{
				return m_FilterPrizPlan;
			}
			set
			{
				m_FilterPrizPlan = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "comp_name")]
		public GBaseFilter<GString> FilterCompName
		{
			get
			{
				return m_FilterCompName;
			}
			set
			{
				m_FilterCompName = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get
			{
				return m_FilterZmenuProv;
			}
			set
			{
				m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[FilterAttribute(FilterColumn = "licensed_only")]
		public GValueFilter<GBoolean> FilterLicensedOnly
		{
			get
			{
				return m_FilterLicensedOnly;
			}
			set
			{
				m_FilterLicensedOnly = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<FilterGincuda>[] GetFilters()
		{
			return new GFilter<FilterGincuda>[14]
			{
				new GFilter<FilterGincuda, GString>(FilterGincuda.id_uda, FilterIdUda),
				new GFilter<FilterGincuda, GString>(FilterGincuda.id_uda_txt, FilterIdUdaTxt),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.ktg_uda, FilterKtgUda),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.priorita_uda, FilterPrioritaUda),
				new GFilter<FilterGincuda, GString>(FilterGincuda.poznamka, FilterPoznamka),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.aktivita, FilterAktivita),
				new GFilter<FilterGincuda, GString>(FilterGincuda.submodel, FilterSubmodel),
				new GFilter<FilterGincuda, GDateTime>(FilterGincuda.dat_zmena, FilterDatZmena),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.priz_odloz, FilterPrizOdloz),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.priz_unik, FilterPrizUnik),
				new GFilter<FilterGincuda, GInt16>(FilterGincuda.priz_plan, FilterPrizPlan),
				new GFilter<FilterGincuda, GString>(FilterGincuda.comp_name, FilterCompName),
				new GFilter<FilterGincuda, GString>(FilterGincuda.zmenu_prov, FilterZmenuProv),
				new GFilter<FilterGincuda, GBoolean>(FilterGincuda.licensed_only, FilterLicensedOnly)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincuda>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincudaDataSet.SeznamDataTable ReadData(params GFilter<FilterGincuda>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincuda>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincudaDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincuda>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincuda>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincuda>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			GGincudaDataSet.SeznamRow seznamRow = (GGincudaDataSet.SeznamRow)row;
			Data.id_uda = seznamRow.id_uda.Trimmed;
			Data.id_uda_txt = seznamRow.id_uda_txt.Trimmed;
			Data.ktg_uda = seznamRow.ktg_uda;
			Data.priorita_uda = seznamRow.priorita_uda;
			Data.poznamka = seznamRow.poznamka.Trimmed;
			Data.aktivita = seznamRow.aktivita;
			Data.submodel = seznamRow.submodel.Trimmed;
			Data.dat_zmena = seznamRow.dat_zmena;
			Data.priz_odloz = seznamRow.priz_odloz;
			Data.priz_unik = seznamRow.priz_unik;
			Data.priz_plan = seznamRow.priz_plan;
			Data.comp_name = seznamRow.comp_name.Trimmed;
			Data.zmenu_prov = seznamRow.zmenu_prov.Trimmed;
		}

		public void CopyFrom(GReaderGincuda from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString id_uda, GString id_uda_txt, GInt16 ktg_uda, GInt16 priorita_uda, GString poznamka, GInt16 aktivita, GString submodel, GDateTime dat_zmena, GInt16 priz_odloz, GInt16 priz_unik, GInt16 priz_plan, GString comp_name, GString zmenu_prov)
		{
			if (id_uda == null || id_uda.IsNull)
			{
				Clear();
				return false;
			}
			Data.id_uda = id_uda;
			Data.id_uda_txt = id_uda_txt;
			Data.ktg_uda = ktg_uda;
			Data.priorita_uda = priorita_uda;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.submodel = submodel;
			Data.dat_zmena = dat_zmena;
			Data.priz_odloz = priz_odloz;
			Data.priz_unik = priz_unik;
			Data.priz_plan = priz_plan;
			Data.comp_name = comp_name;
			Data.zmenu_prov = zmenu_prov;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString id_uda)
		{
			if (id_uda == null || id_uda.IsNull)
			{
				Clear();
				return false;
			}
			if (base.DataValid && id_uda.Equals(Data.id_uda))
			{
				return true;
			}
			return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterGincuda>(FilterGincuda.id_uda, id_uda)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.id_uda);
			return Data;
		}
	}
}
