using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Eko.Interface;

// Definice readeru SmlApid2.

namespace Telvovio.Eko.Client
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "490.15.0.0")]
	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Eko.Interface.IGSmlData), typeof(Telvovio.Eko.Interface.GSmlapidDataSet.SeznamDataTable), typeof(Telvovio.Eko.Interface.FilterSmlSeznam))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixp_sml_pri", IsKey = true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ac_sml", 31850158, 80)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ac", 31850159, 80)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_sml")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_typ")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_typ_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_prev")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("bu_ci")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("sk_ci")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zak_upr")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_pen")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_spo")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("c_sazba_pen")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("c_spo")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("c_fak")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("c_mena")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("kurz")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("mena")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("proc_sazba_pen")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("proc_spo")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_uroc")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_spo")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_pzp")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("popis", 31850015, 250)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_platnost")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_ucinnost")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_uzavreni")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("fin_od")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("fin_do")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ico")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ico_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("rc_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ucs")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nks")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("sml_stav")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_ag_blok")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_ceny")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("rok_smlsden")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixp_sml_pri")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_typ")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("cis_real")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ac_sml")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ac")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ucs")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nks")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ico")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_fun_akt", FilterType = typeof(GString))]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_fun_vyriz", FilterType = typeof(GString))]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("sml_stav", DefaultValue = 30, FilterType = typeof(GInt16))]
	public class GReaderSmlapid2 : GDataReader, ELDENIAClientGenerator482
	{
		List<GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>> InternalFilters()
		{
			return new List<GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>>() {
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.ixp_sml_pri, FilterIxpSmlPri),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GInt16>(Telvovio.Eko.Interface.FilterSmlSeznam.ktg_typ, FilterKtgTyp),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.CIS_REAL, FilterCisReal),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.AC_SML, FilterAcSml),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.AC, FilterAc),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.IXS_ESU, FilterIxsEsu),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.ixs_fun_akt, FilterIxsFunAkt),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.ixs_fun_vyriz, FilterIxsFunVyriz),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.ucs, FilterUcs),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.nks, FilterNks),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GString>(Telvovio.Eko.Interface.FilterSmlSeznam.ico, FilterIco),
				new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam, GInt16>(Telvovio.Eko.Interface.FilterSmlSeznam.sml_stav, FilterSmlStav),
			};
		}

		protected virtual Telvovio.Eko.Interface.GSmlapidDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>[] filters)
		{
			try {
				OnDbReadStart();

				return Reader.GetSmlTable2(filters.Shrink());
			}
			finally {
				OnDbReadEnd();
			}
		}

        protected virtual Telvovio.Eko.Interface.IGSmlData Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (Telvovio.Eko.Interface.IGSmlData)UserProcess.CreateObject(typeof(Telvovio.Eko.Interface.IGSmlData));
                }

                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        private Telvovio.Eko.Interface.IGSmlData m_Reader;


        public Dto Data = new Dto();

		private GBaseFilter<GString> m_FilterIxpSmlPri = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterCisReal = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterAcSml = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterAc = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNks = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsFunAkt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsFunVyriz = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterSmlStav = new GBaseFilter<GInt16>(30);

		public GReaderSmlapid2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		#region properties

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
		public GString IxpSmlPri
		{
			get
			{
				return GString.Parse(Data.ixp_sml_pri, 12);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString AcSml
		{
			get
			{
				return GString.Parse(Data.ac_sml, 30);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Ac
		{
			get
			{
				return GString.Parse(Data.ac, 30);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 KtgSml
		{
			get
			{
				return GInt16.Parse(Data.ktg_sml);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 KtgTyp
		{
			get
			{
				return GInt16.Parse(Data.ktg_typ);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString KtgTypTxt
		{
			get
			{
				return GString.Parse(Data.ktg_typ_txt);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString IxsPrev
		{
			get
			{
				return GString.Parse(Data.ixs_prev, 12);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString BuCi
		{
			get
			{
				return GString.Parse(Data.bu_ci);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString SkCi
		{
			get
			{
				return GString.Parse(Data.sk_ci);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 ZakUpr
		{
			get
			{
				return GInt16.Parse(Data.zak_upr);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 TypPen
		{
			get
			{
				return GInt16.Parse(Data.typ_pen);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 TypSpo
		{
			get
			{
				return GInt16.Parse(Data.typ_spo);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal CSazbaPen
		{
			get
			{
				return GDecimal.Parse(Data.c_sazba_pen);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal CSpo
		{
			get
			{
				return GDecimal.Parse(Data.c_spo);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal CFak
		{
			get
			{
				return GDecimal.Parse(Data.c_fak);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal CMena
		{
			get
			{
				return GDecimal.Parse(Data.c_mena);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal Kurz
		{
			get
			{
				return GDecimal.Parse(Data.kurz);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 Mena
		{
			get
			{
				return GInt16.Parse(Data.mena);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal ProcSazbaPen
		{
			get
			{
				return GDecimal.Parse(Data.proc_sazba_pen);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDecimal ProcSpo
		{
			get
			{
				return GDecimal.Parse(Data.proc_spo);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 PrizUroc
		{
			get
			{
				return GInt16.Parse(Data.priz_uroc);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 PrizSpo
		{
			get
			{
				return GInt16.Parse(Data.priz_spo);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 PrizPzp
		{
			get
			{
				return GInt16.Parse(Data.priz_pzp);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Popis
		{
			get
			{
				return GString.Parse(Data.popis, 254);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDate DatPlatnost
		{
			get
			{
				return GDate.Parse(Data.dat_platnost);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDate DatUcinnost
		{
			get
			{
				return GDate.Parse(Data.dat_ucinnost);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GDate DatUzavreni
		{
			get
			{
				return GDate.Parse(Data.dat_uzavreni);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 FinOd
		{
			get
			{
				return GInt16.Parse(Data.fin_od);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 FinDo
		{
			get
			{
				return GInt16.Parse(Data.fin_do);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Ico
		{
			get
			{
				return GString.Parse(Data.ico, 10);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString IcoEsu
		{
			get
			{
				return GString.Parse(Data.ico_esu);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString RcEsu
		{
			get
			{
				return GString.Parse(Data.rc_esu);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Ucs
		{
			get
			{
				return GString.Parse(Data.ucs, 10);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString Nks
		{
			get
			{
				return GString.Parse(Data.nks, 12);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 SmlStav
		{
			get
			{
				return GInt16.Parse(Data.sml_stav);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 TypAgBlok
		{
			get
			{
				return GInt16.Parse(Data.typ_ag_blok);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 TypCeny
		{
			get
			{
				return GInt16.Parse(Data.typ_ceny);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GString IxsEsu
		{
			get
			{
				return GString.Parse(Data.ixs_esu);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public GInt16 RokSmlsden
		{
			get
			{
				return GInt16.Parse(Data.rok_smlsden);
			}
		}

		#endregion

		#region filters methods

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixp_sml_pri")]
		public GBaseFilter<GString> FilterIxpSmlPri
		{
			get
			{
				return m_FilterIxpSmlPri;
			}
			set
			{
				m_FilterIxpSmlPri = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ktg_typ")]
		public GBaseFilter<GInt16> FilterKtgTyp
		{
			get
			{
				return m_FilterKtgTyp;
			}
			set
			{
				m_FilterKtgTyp = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "cis_real")]
		public GBaseFilter<GString> FilterCisReal
		{
			get
			{
				return m_FilterCisReal;
			}
			set
			{
				m_FilterCisReal = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ac_sml")]
		public GBaseFilter<GString> FilterAcSml
		{
			get
			{
				return m_FilterAcSml;
			}
			set
			{
				m_FilterAcSml = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ac")]
		public GBaseFilter<GString> FilterAc
		{
			get
			{
				return m_FilterAc;
			}
			set
			{
				m_FilterAc = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
		{
			get
			{
				return m_FilterUcs;
			}
			set
			{
				m_FilterUcs = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "nks")]
		public GBaseFilter<GString> FilterNks
		{
			get
			{
				return m_FilterNks;
			}
			set
			{
				m_FilterNks = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			get
			{
				return m_FilterIco;
			}
			set
			{
				m_FilterIco = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu
		{
			get
			{
				return m_FilterIxsEsu;
			}
			set
			{
				m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_fun_akt")]
		public GBaseFilter<GString> FilterIxsFunAkt
		{
			get
			{
				return m_FilterIxsFunAkt;
			}
			set
			{
				m_FilterIxsFunAkt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_fun_vyriz")]
		public GBaseFilter<GString> FilterIxsFunVyriz
		{
			get
			{
				return m_FilterIxsFunVyriz;
			}
			set
			{
				m_FilterIxsFunVyriz = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "sml_stav")]
		public GBaseFilter<GInt16> FilterSmlStav
		{
			get
			{
				return m_FilterSmlStav;
			}
			set
			{
				m_FilterSmlStav = GAppLogicClient.CheckNullFilter(value);
			}
		}

		#endregion

		protected virtual GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>[] GetFilters()
		{
			return InternalFilters().ToArray();
		}

		#region ReadData

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>>() { Filters = GetFilters() };
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public Telvovio.Eko.Interface.GSmlapidDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>.JoinFilters(GetFilters(), filters));
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>>) c);
		}

		/// <summary>
		/// metoda ReadData vraci neotypovana data - object[]. Zde je k dispozici otypovana verze dat.
		/// </summary>
		/// <param name="c">Request z CreateRequest, upravený filtry</param>
		/// <returns>Otypované data pro serializaci</returns>
		public virtual GAppLogicData<GReaderSmlapid2.Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>> c)
		{
			return new GAppLogicData<GReaderSmlapid2.Dto>(c, GDtoConverter.ToDtoList<GReaderSmlapid2.Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			Telvovio.Eko.Interface.GSmlapidDataSet.SeznamRow r = (Telvovio.Eko.Interface.GSmlapidDataSet.SeznamRow) row;

			Data.ixp_sml_pri = r.ixp_sml_pri.Trimmed;
			Data.ac_sml = r.ac_sml.Trimmed;
			Data.ac = r.ac.Trimmed;
			Data.ktg_sml = r.ktg_sml;
			Data.ktg_typ = r.ktg_typ;
			Data.ktg_typ_txt = r.ktg_typ_txt.Trimmed;
			Data.ixs_prev = r.ixs_prev.Trimmed;
			Data.bu_ci = r.bu_ci.Trimmed;
			Data.sk_ci = r.sk_ci.Trimmed;
			Data.zak_upr = r.zak_upr;
			Data.typ_pen = r.typ_pen;
			Data.typ_spo = r.typ_spo;
			Data.c_sazba_pen = r.c_sazba_pen;
			Data.c_spo = r.c_spo;
			Data.c_fak = r.c_fak;
			Data.c_mena = r.c_mena;
			Data.kurz = r.kurz;
			Data.mena = r.mena;
			Data.proc_sazba_pen = r.proc_sazba_pen;
			Data.proc_spo = r.proc_spo;
			Data.priz_uroc = r.priz_uroc;
			Data.priz_spo = r.priz_spo;
			Data.priz_pzp = r.priz_pzp;
			Data.popis = r.popis.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.dat_platnost = r.dat_platnost;
			Data.dat_ucinnost = r.dat_ucinnost;
			Data.dat_uzavreni = r.dat_uzavreni;
			Data.fin_od = r.fin_od;
			Data.fin_do = r.fin_do;
			Data.ico = r.ico.Trimmed;
			Data.ico_esu = r.ico_esu.Trimmed;
			Data.rc_esu = r.rc_esu.Trimmed;
			Data.ucs = r.ucs.Trimmed;
			Data.nks = r.nks.Trimmed;
			Data.sml_stav = r.sml_stav;
			Data.typ_ag_blok = r.typ_ag_blok;
			Data.typ_ceny = r.typ_ceny;
			Data.ixs_esu = r.ixs_esu.Trimmed;
			Data.rok_smlsden = r.rok_smlsden;
		}

		public void CopyFrom(GReaderSmlapid2 from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixp_sml_pri, GString ac_sml, GString ac, GInt16 ktg_sml, GInt16 ktg_typ, GString ktg_typ_txt, GString ixs_prev, GString bu_ci, GString sk_ci, GInt16 zak_upr, GInt16 typ_pen, GInt16 typ_spo, GDecimal c_sazba_pen, GDecimal c_spo, GDecimal c_fak, GDecimal c_mena, GDecimal kurz, GInt16 mena, GDecimal proc_sazba_pen, GDecimal proc_spo, GInt16 priz_uroc, GInt16 priz_spo, GInt16 priz_pzp, GString popis, GString nazev, GDate dat_platnost, GDate dat_ucinnost, GDate dat_uzavreni, GInt16 fin_od, GInt16 fin_do, GString ico, GString ico_esu, GString rc_esu, GString ucs, GString nks, GInt16 sml_stav, GInt16 typ_ag_blok, GInt16 typ_ceny, GString ixs_esu, GInt16 rok_smlsden)
		{
			if (ixp_sml_pri == null || ixp_sml_pri.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixp_sml_pri = ixp_sml_pri;
			Data.ac_sml = ac_sml;
			Data.ac = ac;
			Data.ktg_sml = ktg_sml;
			Data.ktg_typ = ktg_typ;
			Data.ktg_typ_txt = ktg_typ_txt;
			Data.ixs_prev = ixs_prev;
			Data.bu_ci = bu_ci;
			Data.sk_ci = sk_ci;
			Data.zak_upr = zak_upr;
			Data.typ_pen = typ_pen;
			Data.typ_spo = typ_spo;
			Data.c_sazba_pen = c_sazba_pen;
			Data.c_spo = c_spo;
			Data.c_fak = c_fak;
			Data.c_mena = c_mena;
			Data.kurz = kurz;
			Data.mena = mena;
			Data.proc_sazba_pen = proc_sazba_pen;
			Data.proc_spo = proc_spo;
			Data.priz_uroc = priz_uroc;
			Data.priz_spo = priz_spo;
			Data.priz_pzp = priz_pzp;
			Data.popis = popis;
			Data.nazev = nazev;
			Data.dat_platnost = dat_platnost;
			Data.dat_ucinnost = dat_ucinnost;
			Data.dat_uzavreni = dat_uzavreni;
			Data.fin_od = fin_od;
			Data.fin_do = fin_do;
			Data.ico = ico;
			Data.ico_esu = ico_esu;
			Data.rc_esu = rc_esu;
			Data.ucs = ucs;
			Data.nks = nks;
			Data.sml_stav = sml_stav;
			Data.typ_ag_blok = typ_ag_blok;
			Data.typ_ceny = typ_ceny;
			Data.ixs_esu = ixs_esu;
			Data.rok_smlsden = rok_smlsden;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixp_sml_pri)
		{
			if (ixp_sml_pri == null || ixp_sml_pri.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixp_sml_pri.Equals(Data.ixp_sml_pri))
			{
				return true;
			}
			return SetValidData(ReadDbDataFiltered(new GFilter<Telvovio.Eko.Interface.FilterSmlSeznam>(FilterSmlSeznam.ixp_sml_pri, ixp_sml_pri)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}


		#endregion

		#region Verify

		/// <summary>
		/// Metoda Verify načte podle klíče předaného Dto odpovídající záznam a vrátí aktuální data readeru.
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}

		/// <summary>
		/// Metoda Verify načte podle klíče předaného Dto odpovídající záznam a vrátí aktuální data readeru.
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixp_sml_pri);
			return Data;
		}
		#endregion

		public class Dto : IGDto
		{
			[GKey()]
			public GString ixp_sml_pri;
			public GString ac_sml;
			public GString ac;
			public GInt16 ktg_sml;
			public GInt16 ktg_typ;
			public GString ktg_typ_txt;
			public GString ixs_prev;
			public GString bu_ci;
			public GString sk_ci;
			public GInt16 zak_upr;
			public GInt16 typ_pen;
			public GInt16 typ_spo;
			public GDecimal c_sazba_pen;
			public GDecimal c_spo;
			public GDecimal c_fak;
			public GDecimal c_mena;
			public GDecimal kurz;
			public GInt16 mena;
			public GDecimal proc_sazba_pen;
			public GDecimal proc_spo;
			public GInt16 priz_uroc;
			public GInt16 priz_spo;
			public GInt16 priz_pzp;
			public GString popis;
			public GString nazev;
			public GDate dat_platnost;
			public GDate dat_ucinnost;
			public GDate dat_uzavreni;
			public GInt16 fin_od;
			public GInt16 fin_do;
			public GString ico;
			public GString ico_esu;
			public GString rc_esu;
			public GString ucs;
			public GString nks;
			public GInt16 sml_stav;
			public GInt16 typ_ag_blok;
			public GInt16 typ_ceny;
			public GString ixs_esu;
			public GInt16 rok_smlsden;
		}
	}

}
