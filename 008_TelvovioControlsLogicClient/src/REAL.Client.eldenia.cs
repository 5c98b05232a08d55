#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.30.0.0")]
	[GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGSslstyp), typeof(Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSslstyp))]
	[GDataReader.FieldAttribute("ixs_typ", IsKey = true)]
	[GDataReader.FieldAttribute("nazev", 31850161, 250)]
	[GDataReader.FieldAttribute("st_utaj_id_txt", 31850162, 80)]
	[GDataReader.FieldAttribute("lhuta_vyr", 31850163, 50)]
	[GDataReader.FieldAttribute("szr_agenda_count", 31850164, 45)]
	[GDataReader.FieldAttribute("popis", 31850015, 100)]
	[GDataReader.FieldAttribute("zakon_duvod_gdpr", 23350009, 100)]
	[GDataReader.FieldAttribute("aktivita")]
	[GDataReader.FieldAttribute("arw")]
	[GDataReader.FieldAttribute("poznamka")]
	[GDataReader.FieldAttribute("dat_od")]
	[GDataReader.FieldAttribute("dat_do")]
	[GDataReader.FieldAttribute("dat_zmena")]
	[GDataReader.FieldAttribute("zmenu_prov")]
	[GDataReader.FieldAttribute("ktg_typ")]
	[GDataReader.FieldAttribute("st_utaj_id")]
	[GDataReader.FieldAttribute("zkratka")]
	[GDataReader.FieldAttribute("ixs_ulz")]
	[GDataReader.FieldAttribute("aktivita_ssl")]
	[GDataReader.FieldAttribute("spis_pl")]
	[GDataReader.FieldAttribute("spis_znak")]
	[GDataReader.FieldAttribute("s_gen_cj")]
	[GDataReader.FieldAttribute("ixs_esu")]
	[GDataReader.FieldAttribute("ixs_frm_gform")]
	[GDataReader.FieldAttribute("ixs_fsk")]
	[GDataReader.FieldAttribute("priz_dd")]
	[GDataReader.FieldAttribute("ktg_typ_txt", 31850359, 80)]
	[GDataReader.FieldAttribute("ixs_skr")]
	[GDataReader.FieldAttribute("nazev_spu", 23350071, 30)]
	[GDataReader.FieldAttribute("ktg_spu")]
	[GDataReader.FieldAttribute("skar_znak", 23350063, 30)]
	[GDataReader.FieldAttribute("skar_lhuta", 23350064, 30)]
	[GDataReader.FilterAttribute("ixs_typ")]
	[GDataReader.FilterAttribute("aktivita", DefaultValue = 100)]
	[GDataReader.FilterAttribute("arw")]
	[GDataReader.FilterAttribute("poznamka")]
	[GDataReader.FilterAttribute("dat_od")]
	[GDataReader.FilterAttribute("dat_do")]
	[GDataReader.FilterAttribute("dat_zmena")]
	[GDataReader.FilterAttribute("zmenu_prov")]
	[GDataReader.FilterAttribute("nazev")]
	[GDataReader.FilterAttribute("ktg_typ")]
	[GDataReader.FilterAttribute("st_utaj_id")]
	[GDataReader.FilterAttribute("lhuta_vyr")]
	[GDataReader.FilterAttribute("zkratka")]
	[GDataReader.FilterAttribute("ixs_ulz")]
	[GDataReader.FilterAttribute("aktivita_ssl")]
	[GDataReader.FilterAttribute("spis_pl")]
	[GDataReader.FilterAttribute("spis_znak")]
	[GDataReader.FilterAttribute("s_gen_cj")]
	[GDataReader.FilterAttribute("ixs_esu")]
	[GDataReader.FilterAttribute("ixs_frm_gform")]
	[GDataReader.FilterAttribute("ixp_sablony")]
	[GDataReader.FilterAttribute("ixs_fsk")]
	[GDataReader.FilterAttribute("ktg_typ_txt")]
	[GDataReader.FilterAttribute("Oblibene", FilterType = typeof(GInt16), IsValueFilter = true, DefaultValue = 0)]
	[GDataReader.FilterAttribute("VazbaNaKnihu", FilterType = typeof(GString), IsValueFilter = true)]
	[GDataReader.FilterAttribute("PouzeROZ", FilterType = typeof(GInt16), IsValueFilter = true, DefaultValue = 0)]
	[GDataReader.FilterAttribute("PouzeUCT", FilterType = typeof(GInt16), IsValueFilter = true, DefaultValue = 0)]
	[GDataReader.FilterAttribute("PouzeFUC", FilterType = typeof(GInt16), IsValueFilter = true, DefaultValue = 0)]
	[GDataReader.FilterAttribute("typ_ag", FilterType = typeof(GInt16), IsValueFilter = true)]
	[GDataReader.FilterAttribute("Defaultni", FilterType = typeof(GInt16), IsValueFilter = true)]
	[GDataReader.FilterAttribute("NadIxp", FilterType = typeof(GString), IsValueFilter = true)]
	[GDataReader.FilterAttribute("NadTyp", FilterType = typeof(GString), IsValueFilter = true)]
	[GDataReader.FilterAttribute("ixs_skr")]
	public class GReaderSslstyp : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Interface.IGSslstyp m_Reader = null;
		
		protected virtual Interface.IGSslstyp Reader
		{
			get
			{
				if (null == m_Reader)
				{
					m_Reader = ((Interface.IGSslstyp)(UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSslstyp))));
				}
				return m_Reader;
			}
			set => m_Reader = value;
		}
		
		public GReaderSslstyp.Dto Data = new GReaderSslstyp.Dto();
		
		public GReaderSslstyp(GUserProcess userProcess)
			: base(userProcess)
		{
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		[FieldAttribute(IsKey=true)]
		public GString IxsTyp
		{
			get { return GString.Parse(Data.ixs_typ, 12, true); }
		}
		
		[FieldAttribute]
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 50, true); }
		}
		
		[FieldAttribute]
		public GString StUtajIdTxt
		{
			get { return GString.Parse(Data.st_utaj_id_txt, 50, true); }
		}
		
		[FieldAttribute]
		public GInt16 LhutaVyr
		{
			get { return GInt16.Parse(Data.lhuta_vyr, true); }
		}
		
		[FieldAttribute]
		public GInt32 SzrAgendaCount
		{
			get { return GInt32.Parse(Data.szr_agenda_count, true); }
		}
		
		[FieldAttribute]
		public GString Popis
		{
			get { return GString.Parse(Data.popis, 254, true); }
		}
		
		[FieldAttribute]
		public GString ZakonDuvodGdpr
		{
			get { return GString.Parse(Data.zakon_duvod_gdpr, 1000, true); }
		}
		
		[FieldAttribute]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}
		
		[FieldAttribute]
		public GInt16 Arw
		{
			get { return GInt16.Parse(Data.arw, true); }
		}
		
		[FieldAttribute]
		public GString Poznamka
		{
			get { return GString.Parse(Data.poznamka, 50, true); }
		}
		
		[FieldAttribute]
		public GDate DatOd
		{
			get { return GDate.Parse(Data.dat_od, true); }
		}
		
		[FieldAttribute]
		public GDate DatDo
		{
			get { return GDate.Parse(Data.dat_do, true); }
		}
		
		[FieldAttribute]
		public GDateTime DatZmena
		{
			get { return GDateTime.Parse(Data.dat_zmena, true); }
		}
		
		[FieldAttribute]
		public GString ZmenuProv
		{
			get { return GString.Parse(Data.zmenu_prov, 12, true); }
		}
		
		[FieldAttribute]
		public GInt16 KtgTyp
		{
			get { return GInt16.Parse(Data.ktg_typ, true); }
		}
		
		[FieldAttribute]
		public GInt16 StUtajId
		{
			get { return GInt16.Parse(Data.st_utaj_id, true); }
		}
		
		[FieldAttribute]
		public GString Zkratka
		{
			get { return GString.Parse(Data.zkratka, 16, true); }
		}
		
		[FieldAttribute]
		public GString IxsUlz
		{
			get { return GString.Parse(Data.ixs_ulz, 12, true); }
		}
		
		[FieldAttribute]
		public GInt16 AktivitaSsl
		{
			get { return GInt16.Parse(Data.aktivita_ssl, true); }
		}
		
		[FieldAttribute]
		public GString SpisPl
		{
			get { return GString.Parse(Data.spis_pl, 5, true); }
		}
		
		[FieldAttribute]
		public GString SpisZnak
		{
			get { return GString.Parse(Data.spis_znak, 50, true); }
		}
		
		[FieldAttribute]
		public GInt16 SGenCj
		{
			get { return GInt16.Parse(Data.s_gen_cj, true); }
		}
		
		[FieldAttribute]
		public GString IxsEsu
		{
			get { return GString.Parse(Data.ixs_esu, 12, true); }
		}
		
		[FieldAttribute]
		public GString IxsFrmGform
		{
			get { return GString.Parse(Data.ixs_frm_gform, 12, true); }
		}
		
		[FieldAttribute]
		public GString IxsFsk
		{
			get { return GString.Parse(Data.ixs_fsk, 12, true); }
		}
		
		[FieldAttribute]
		public GInt16 PrizDd
		{
			get { return GInt16.Parse(Data.priz_dd, true); }
		}
		
		[FieldAttribute]
		public GString KtgTypTxt
		{
			get { return GString.Parse(Data.ktg_typ_txt, 65535, true); }
		}
		
		[FieldAttribute]
		public GString IxsSkr
		{
			get { return GString.Parse(Data.ixs_skr, 65535, true); }
		}
		
		[FieldAttribute]
		public GString NazevSpu
		{
			get { return GString.Parse(Data.nazev_spu, 65535, true); }
		}
		
		[FieldAttribute]
		public GInt16 KtgSpu
		{
			get { return GInt16.Parse(Data.ktg_spu, true); }
		}
		
		[FieldAttribute]
		public GString SkarZnak
		{
			get { return GString.Parse(Data.skar_znak, 65535, true); }
		}
		
		[FieldAttribute]
		public GInt16 SkarLhuta
		{
			get { return GInt16.Parse(Data.skar_lhuta, true); }
		}
		

		protected override void InternalClear()
		{
			Data = new GReaderSslstyp.Dto();
		}

		private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_typ")]
		public GBaseFilter<GString> FilterIxsTyp
		{
			get => m_FilterIxsTyp;
			set => m_FilterIxsTyp = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)100 });
		[FilterAttribute(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get => m_FilterAktivita;
			set => m_FilterAktivita = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GInt16> m_FilterArw = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="arw")]
		public GBaseFilter<GInt16> FilterArw
		{
			get => m_FilterArw;
			set => m_FilterArw = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get => m_FilterPoznamka;
			set => m_FilterPoznamka = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GDate> m_FilterDatOd = new GBaseFilter<GDate>();
		[FilterAttribute(FilterColumn="dat_od")]
		public GBaseFilter<GDate> FilterDatOd
		{
			get => m_FilterDatOd;
			set => m_FilterDatOd = CheckNullFilter<GDate>(value);
		}
		private GBaseFilter<GDate> m_FilterDatDo = new GBaseFilter<GDate>();
		[FilterAttribute(FilterColumn="dat_do")]
		public GBaseFilter<GDate> FilterDatDo
		{
			get => m_FilterDatDo;
			set => m_FilterDatDo = CheckNullFilter<GDate>(value);
		}
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		[FilterAttribute(FilterColumn="dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get => m_FilterDatZmena;
			set => m_FilterDatZmena = CheckNullFilter<GDateTime>(value);
		}
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get => m_FilterZmenuProv;
			set => m_FilterZmenuProv = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get => m_FilterNazev;
			set => m_FilterNazev = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="ktg_typ")]
		public GBaseFilter<GInt16> FilterKtgTyp
		{
			get => m_FilterKtgTyp;
			set => m_FilterKtgTyp = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GInt16> m_FilterStUtajId = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="st_utaj_id")]
		public GBaseFilter<GInt16> FilterStUtajId
		{
			get => m_FilterStUtajId;
			set => m_FilterStUtajId = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GInt16> m_FilterLhutaVyr = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="lhuta_vyr")]
		public GBaseFilter<GInt16> FilterLhutaVyr
		{
			get => m_FilterLhutaVyr;
			set => m_FilterLhutaVyr = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get => m_FilterZkratka;
			set => m_FilterZkratka = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterIxsUlz = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_ulz")]
		public GBaseFilter<GString> FilterIxsUlz
		{
			get => m_FilterIxsUlz;
			set => m_FilterIxsUlz = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GInt16> m_FilterAktivitaSsl = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="aktivita_ssl")]
		public GBaseFilter<GInt16> FilterAktivitaSsl
		{
			get => m_FilterAktivitaSsl;
			set => m_FilterAktivitaSsl = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GString> m_FilterSpisPl = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="spis_pl")]
		public GBaseFilter<GString> FilterSpisPl
		{
			get => m_FilterSpisPl;
			set => m_FilterSpisPl = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterSpisZnak = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="spis_znak")]
		public GBaseFilter<GString> FilterSpisZnak
		{
			get => m_FilterSpisZnak;
			set => m_FilterSpisZnak = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GInt16> m_FilterSGenCj = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="s_gen_cj")]
		public GBaseFilter<GInt16> FilterSGenCj
		{
			get => m_FilterSGenCj;
			set => m_FilterSGenCj = CheckNullFilter<GInt16>(value);
		}
		private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu
		{
			get => m_FilterIxsEsu;
			set => m_FilterIxsEsu = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterIxsFrmGform = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_frm_gform")]
		public GBaseFilter<GString> FilterIxsFrmGform
		{
			get => m_FilterIxsFrmGform;
			set => m_FilterIxsFrmGform = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterIxpSablony = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixp_sablony")]
		public GBaseFilter<GString> FilterIxpSablony
		{
			get => m_FilterIxpSablony;
			set => m_FilterIxpSablony = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterIxsFsk = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_fsk")]
		public GBaseFilter<GString> FilterIxsFsk
		{
			get => m_FilterIxsFsk;
			set => m_FilterIxsFsk = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterKtgTypTxt = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ktg_typ_txt")]
		public GBaseFilter<GString> FilterKtgTypTxt
		{
			get => m_FilterKtgTypTxt;
			set => m_FilterKtgTypTxt = CheckNullFilter<GString>(value);
		}
		private GValueFilter<GInt16> m_FilterOblibene = new GValueFilter<GInt16>((GInt16)0);
		[FilterAttribute(FilterColumn="Oblibene")]
		public GValueFilter<GInt16> FilterOblibene
		{
			get => m_FilterOblibene;
			set => m_FilterOblibene = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GString> m_FilterVazbaNaKnihu = new GValueFilter<GString>();
		[FilterAttribute(FilterColumn="VazbaNaKnihu")]
		public GValueFilter<GString> FilterVazbaNaKnihu
		{
			get => m_FilterVazbaNaKnihu;
			set => m_FilterVazbaNaKnihu = CheckNullFilter<GString>(value);
		}
		private GValueFilter<GInt16> m_FilterPouzeROZ = new GValueFilter<GInt16>((GInt16)0);
		[FilterAttribute(FilterColumn="PouzeROZ")]
		public GValueFilter<GInt16> FilterPouzeROZ
		{
			get => m_FilterPouzeROZ;
			set => m_FilterPouzeROZ = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GInt16> m_FilterPouzeUCT = new GValueFilter<GInt16>((GInt16)0);
		[FilterAttribute(FilterColumn="PouzeUCT")]
		public GValueFilter<GInt16> FilterPouzeUCT
		{
			get => m_FilterPouzeUCT;
			set => m_FilterPouzeUCT = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GInt16> m_FilterPouzeFUC = new GValueFilter<GInt16>((GInt16)0);
		[FilterAttribute(FilterColumn="PouzeFUC")]
		public GValueFilter<GInt16> FilterPouzeFUC
		{
			get => m_FilterPouzeFUC;
			set => m_FilterPouzeFUC = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GInt16> m_FilterTypAg = new GValueFilter<GInt16>();
		[FilterAttribute(FilterColumn="typ_ag")]
		public GValueFilter<GInt16> FilterTypAg
		{
			get => m_FilterTypAg;
			set => m_FilterTypAg = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GInt16> m_FilterDefaultni = new GValueFilter<GInt16>();
		[FilterAttribute(FilterColumn="Defaultni")]
		public GValueFilter<GInt16> FilterDefaultni
		{
			get => m_FilterDefaultni;
			set => m_FilterDefaultni = CheckNullFilter<GInt16>(value);
		}
		private GValueFilter<GString> m_FilterNadIxp = new GValueFilter<GString>();
		[FilterAttribute(FilterColumn="NadIxp")]
		public GValueFilter<GString> FilterNadIxp
		{
			get => m_FilterNadIxp;
			set => m_FilterNadIxp = CheckNullFilter<GString>(value);
		}
		private GValueFilter<GString> m_FilterNadTyp = new GValueFilter<GString>();
		[FilterAttribute(FilterColumn="NadTyp")]
		public GValueFilter<GString> FilterNadTyp
		{
			get => m_FilterNadTyp;
			set => m_FilterNadTyp = CheckNullFilter<GString>(value);
		}
		private GBaseFilter<GString> m_FilterIxsSkr = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn="ixs_skr")]
		public GBaseFilter<GString> FilterIxsSkr
		{
			get => m_FilterIxsSkr;
			set => m_FilterIxsSkr = CheckNullFilter<GString>(value);
		}


		private System.Collections.Generic.List<GFilter<Interface.FilterSslstyp>> InternalFilters()
		{
			return new System.Collections.Generic.List<GFilter<Interface.FilterSslstyp>>
			{ 
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_typ, FilterIxsTyp),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.aktivita, FilterAktivita),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.arw, FilterArw),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.poznamka, FilterPoznamka),
				new GFilter<Interface.FilterSslstyp, GDate>(Interface.FilterSslstyp.dat_od, FilterDatOd),
				new GFilter<Interface.FilterSslstyp, GDate>(Interface.FilterSslstyp.dat_do, FilterDatDo),
				new GFilter<Interface.FilterSslstyp, GDateTime>(Interface.FilterSslstyp.dat_zmena, FilterDatZmena),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.zmenu_prov, FilterZmenuProv),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.nazev, FilterNazev),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.ktg_typ, FilterKtgTyp),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.st_utaj_id, FilterStUtajId),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.lhuta_vyr, FilterLhutaVyr),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.zkratka, FilterZkratka),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_ulz, FilterIxsUlz),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.aktivita_ssl, FilterAktivitaSsl),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.spis_pl, FilterSpisPl),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.spis_znak, FilterSpisZnak),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.s_gen_cj, FilterSGenCj),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_esu, FilterIxsEsu),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_frm_gform, FilterIxsFrmGform),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixp_sablony, FilterIxpSablony),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_fsk, FilterIxsFsk),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ktg_typ_txt, FilterKtgTypTxt),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.Oblibene, FilterOblibene),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.VazbaNaKnihu, FilterVazbaNaKnihu),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.PouzeROZ, FilterPouzeROZ),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.PouzeUCT, FilterPouzeUCT),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.PouzeFUC, FilterPouzeFUC),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.typ_ag, FilterTypAg),
				new GFilter<Interface.FilterSslstyp, GInt16>(Interface.FilterSslstyp.Defaultni, FilterDefaultni),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.NadIxp, FilterNadIxp),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.NadTyp, FilterNadTyp),
				new GFilter<Interface.FilterSslstyp, GString>(Interface.FilterSslstyp.ixs_skr, FilterIxsSkr)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.FilterSslstyp>>
			{
				Filters = GetFilters()
			};
		}
		
		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterSslstyp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Interface.FilterSslstyp>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterSslstyp>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<Interface.FilterSslstyp>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>>)c);
		}
		
		public virtual GAppLogicData<GReaderSslstyp.Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>> c)
		{
			return new GAppLogicData<GReaderSslstyp.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<GReaderSslstyp.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		

		protected override void InternalSetData(System.Data.DataRow row)
		{
			Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamRow dataRow = (Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamRow)row;
			Data.ixs_typ = dataRow.ixs_typ.Trimmed;
			Data.nazev = dataRow.nazev.Trimmed;
			Data.st_utaj_id_txt = dataRow.st_utaj_id_txt.Trimmed;
			Data.lhuta_vyr = dataRow.lhuta_vyr;
			Data.szr_agenda_count = dataRow.szr_agenda_count;
			Data.popis = dataRow.popis.Trimmed;
			Data.zakon_duvod_gdpr = dataRow.zakon_duvod_gdpr.Trimmed;
			Data.aktivita = dataRow.aktivita;
			Data.arw = dataRow.arw;
			Data.poznamka = dataRow.poznamka.Trimmed;
			Data.dat_od = dataRow.dat_od;
			Data.dat_do = dataRow.dat_do;
			Data.dat_zmena = dataRow.dat_zmena;
			Data.zmenu_prov = dataRow.zmenu_prov.Trimmed;
			Data.ktg_typ = dataRow.ktg_typ;
			Data.st_utaj_id = dataRow.st_utaj_id;
			Data.zkratka = dataRow.zkratka.Trimmed;
			Data.ixs_ulz = dataRow.ixs_ulz.Trimmed;
			Data.aktivita_ssl = dataRow.aktivita_ssl;
			Data.spis_pl = dataRow.spis_pl.Trimmed;
			Data.spis_znak = dataRow.spis_znak.Trimmed;
			Data.s_gen_cj = dataRow.s_gen_cj;
			Data.ixs_esu = dataRow.ixs_esu.Trimmed;
			Data.ixs_frm_gform = dataRow.ixs_frm_gform.Trimmed;
			Data.ixs_fsk = dataRow.ixs_fsk.Trimmed;
			Data.priz_dd = dataRow.priz_dd;
			Data.ktg_typ_txt = dataRow.ktg_typ_txt.Trimmed;
			Data.ixs_skr = dataRow.ixs_skr.Trimmed;
			Data.nazev_spu = dataRow.nazev_spu.Trimmed;
			Data.ktg_spu = dataRow.ktg_spu;
			Data.skar_znak = dataRow.skar_znak.Trimmed;
			Data.skar_lhuta = dataRow.skar_lhuta;
		}

		public void CopyFrom(GReaderSslstyp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GString ixs_typ, GString nazev, GString st_utaj_id_txt, GInt16 lhuta_vyr, GInt32 szr_agenda_count, GString popis, GString zakon_duvod_gdpr, GInt16 aktivita, GInt16 arw, GString poznamka, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GInt16 ktg_typ, GInt16 st_utaj_id, GString zkratka, GString ixs_ulz, GInt16 aktivita_ssl, GString spis_pl, GString spis_znak, GInt16 s_gen_cj, GString ixs_esu, GString ixs_frm_gform, GString ixs_fsk, GInt16 priz_dd, GString ktg_typ_txt, GString ixs_skr, GString nazev_spu, GInt16 ktg_spu, GString skar_znak, GInt16 skar_lhuta)
		{
			if (ixs_typ == null ||  ((GDbType)ixs_typ).IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_typ = ixs_typ;
			Data.nazev = nazev;
			Data.st_utaj_id_txt = st_utaj_id_txt;
			Data.lhuta_vyr = lhuta_vyr;
			Data.szr_agenda_count = szr_agenda_count;
			Data.popis = popis;
			Data.zakon_duvod_gdpr = zakon_duvod_gdpr;
			Data.aktivita = aktivita;
			Data.arw = arw;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.ktg_typ = ktg_typ;
			Data.st_utaj_id = st_utaj_id;
			Data.zkratka = zkratka;
			Data.ixs_ulz = ixs_ulz;
			Data.aktivita_ssl = aktivita_ssl;
			Data.spis_pl = spis_pl;
			Data.spis_znak = spis_znak;
			Data.s_gen_cj = s_gen_cj;
			Data.ixs_esu = ixs_esu;
			Data.ixs_frm_gform = ixs_frm_gform;
			Data.ixs_fsk = ixs_fsk;
			Data.priz_dd = priz_dd;
			Data.ktg_typ_txt = ktg_typ_txt;
			Data.ixs_skr = ixs_skr;
			Data.nazev_spu = nazev_spu;
			Data.ktg_spu = ktg_spu;
			Data.skar_znak = skar_znak;
			Data.skar_lhuta = skar_lhuta;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GString ixs_typ)
		{
			if (ixs_typ == null ||  ((GDbType)ixs_typ).IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_typ.Equals(Data.ixs_typ))
			{
				return true;
			}
			Interface.GSslstypDataSet.SeznamDataTable data = ReadDbDataFiltered(new GFilter<Interface.FilterSslstyp>(Interface.FilterSslstyp.ixs_typ, ixs_typ));
			return base.SetValidData(data);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GReaderSslstyp.Dto)o);
		}
		
		public virtual GReaderSslstyp.Dto Verify(GReaderSslstyp.Dto o)
		{
			SetValidData(o.ixs_typ);
			return Data;
		}
		
		protected virtual GFilter<Interface.FilterSslstyp>[] GetFilters()
		{
			return AddGPlus(InternalFilters()).ToArray();
		}
		
		private System.Collections.Generic.List<GFilter<Interface.FilterSslstyp>> AddGPlus(System.Collections.Generic.List<GFilter<Interface.FilterSslstyp>> filters)
		{
			if (FilterGplus != null &&  ((GBaseFilter<IGDbType>)FilterGplus).NotEmpty)
			{
				filters.Add(FilterGplus);
			}
			return filters;
		}
		
		private GPlusFilter<Interface.FilterSslstyp> m_FilterGplus = null;
		
		[FilterAttribute(FilterColumn="gplus")]
		public GPlusFilter<Interface.FilterSslstyp> FilterGplus
		{
			get => m_FilterGplus;
			set => m_FilterGplus = value;
		}

		public class Dto : IGDto
		{
			[GKeyAttribute()]
			public Telvovio.General.GString ixs_typ;
			
			public Telvovio.General.GString nazev;
			
			public Telvovio.General.GString st_utaj_id_txt;
			
			public Telvovio.General.GInt16 lhuta_vyr;
			
			public Telvovio.General.GInt32 szr_agenda_count;
			
			public Telvovio.General.GString popis;
			
			public Telvovio.General.GString zakon_duvod_gdpr;
			
			public Telvovio.General.GInt16 aktivita;
			
			public Telvovio.General.GInt16 arw;
			
			public Telvovio.General.GString poznamka;
			
			public Telvovio.General.GDate dat_od;
			
			public Telvovio.General.GDate dat_do;
			
			public Telvovio.General.GDateTime dat_zmena;
			
			public Telvovio.General.GString zmenu_prov;
			
			public Telvovio.General.GInt16 ktg_typ;
			
			public Telvovio.General.GInt16 st_utaj_id;
			
			public Telvovio.General.GString zkratka;
			
			public Telvovio.General.GString ixs_ulz;
			
			public Telvovio.General.GInt16 aktivita_ssl;
			
			public Telvovio.General.GString spis_pl;
			
			public Telvovio.General.GString spis_znak;
			
			public Telvovio.General.GInt16 s_gen_cj;
			
			public Telvovio.General.GString ixs_esu;
			
			public Telvovio.General.GString ixs_frm_gform;
			
			public Telvovio.General.GString ixs_fsk;
			
			public Telvovio.General.GInt16 priz_dd;
			
			public Telvovio.General.GString ktg_typ_txt;
			
			public Telvovio.General.GString ixs_skr;
			
			public Telvovio.General.GString nazev_spu;
			
			public Telvovio.General.GInt16 ktg_spu;
			
			public Telvovio.General.GString skar_znak;
			
			public Telvovio.General.GInt16 skar_lhuta;
		}
	}
}
#pragma warning restore 1591
