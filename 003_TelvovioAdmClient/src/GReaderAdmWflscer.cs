using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.Adm.Client
{
	/// <summary>
	/// Datova zdroj pro <see cref="GWflscerDto"/>.
	/// </summary>
	[DataSource(typeof(IGReaderWflscer), typeof(GWflscerExtDto), typeof(GReaderFilterWflscer))]
	[Field("ixs_cer", IsKey = true)]
	[Field("jmeno")]
	[Field("stat")]
	[Field("ulice")]
	[Field("obec")]
	[Field("firma")]
	[Field("utvar")]
	[Field("email")]
	[Field("id_cert")]
	[Field("otisk")]
	[Field("ixs_cau")]
	[Field("poznamka")]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("adresa")]
	[Field("tel")]
	[Field("bio")]
	[Field("typ_cer")]
	[Field("jmeno_txt")]
	[Field("jmeno_cau")]
	[Field("priz_int")]
	[Filter("ixs_cer")]
	[Filter("priz_int")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("pouze_platne", FilterType = typeof(GBoolean), IsValueFilter = true)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]

	public class GReaderAdmWflscer : GDataReader, ELDENIAClientGenerator482
	{
		#region Generated
		private Telvovio.Adm.Interface.IGReaderWflscer m_Reader;

		/// <summary>
		/// Reader pro server data source.
		/// </summary>
		protected virtual Telvovio.Adm.Interface.IGReaderWflscer Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (Telvovio.Adm.Interface.IGReaderWflscer)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderWflscer));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Prenositko dat.
		/// </summary>
		public GWflscerExtDto Data = new GWflscerExtDto();
		#region Filter data
		private GBaseFilter<GString> m_FilterIxsCer = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterPrizInt = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		private GValueFilter<GBoolean> m_FilterPouzePlatne = new GValueFilter<GBoolean>();
		#endregion
		#endregion

		/// <summary>
		/// Konstruktor. 
		/// </summary>
		public GReaderAdmWflscer(GUserProcess userProcess) : base(userProcess)
		{

		}

		#region Generated
		/// <inheritdoc/>
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// ID certifikatu, podle ktereho se v dane agende vyhledava uzivatel/skupina.
		/// </summary>
		[Field(IsKey=true)]
		public GString IxsCer
		{
			get
			{
				return GString.Parse(Data.ixs_cer, 12, true);
			}
		}

		/// <summary>
		/// Jmeno certifikatu, napr. ID certifikatu.
		/// </summary>
		[Field()]
		public GString Jmeno
		{
			get
			{
				return GString.Parse(Data.jmeno, 254, true);
			}
		}

		/// <summary>
		/// Kod statu, v kterem uzivatel/skupina pusobi.
		/// </summary>
		[Field()]
		public GString Stat
		{
			get
			{
				return GString.Parse(Data.stat, 254, true);
			}
		}

		/// <summary>
		/// Ulice v mistu, kde uzivatel/skupina pusobi.
		/// </summary>
		[Field()]
		public GString Ulice
		{
			get
			{
				return GString.Parse(Data.ulice, 254, true);
			}
		}

		/// <summary>
		/// Misto, kde uzivatel/skupina pusobi.
		/// </summary>
		[Field()]
		public GString Obec
		{
			get
			{
				return GString.Parse(Data.obec, 254, true);
			}
		}

		/// <summary>
		/// Nazev firmy v polozce certifikat.
		/// </summary>
		[Field()]
		public GString Firma
		{
			get
			{
				return GString.Parse(Data.firma, 254, true);
			}
		}

		/// <summary>
		/// Nazev utvaru, ve kterem uzivatel pracuje.
		/// </summary>
		[Field()]
		public GString Utvar
		{
			get
			{
				return GString.Parse(Data.utvar, 254, true);
			}
		}

		/// <summary>
		/// Emailova adresa certifikatu.
		/// </summary>
		[Field()]
		public GString Email
		{
			get
			{
				return GString.Parse(Data.email, 254, true);
			}
		}

		/// <summary>
		/// Externi identifikace certifikatu.
		/// </summary>
		[Field()]
		public GString IdCert
		{
			get
			{
				return GString.Parse(Data.id_cert, 254, true);
			}
		}

		/// <summary>
		/// Otisk certifikatu.
		/// </summary>
		[Field()]
		public GString Otisk
		{
			get
			{
				return GString.Parse(Data.otisk, 254, true);
			}
		}

		[Field()]
		public GString IxsCau
		{
			get
			{
				return GString.Parse(Data.ixs_cau, 12, true);
			}
		}

		/// <summary>
		/// Poznamka k certifikatu.
		/// </summary>
		[Field()]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka, 254, true);
			}
		}

		/// <summary>
		/// Datum viditelnosti certifikatu.
		/// </summary>
		[Field()]
		public GDateTime DatOd
		{
			get
			{
				return GDateTime.Parse(Data.dat_od, true);
			}
		}

		/// <summary>
		/// Datum platnosti (ucinnosti) certifikatu.
		/// </summary>
		[Field()]
		public GDateTime DatDo
		{
			get
			{
				return GDateTime.Parse(Data.dat_do, true);
			}
		}

		/// <summary>
		/// Priznak aktivity certifikatu, urcuje zda je jiz certifikat uvolnen k pouziti. Pokud je roven 50, znamena, ze je nutno pred pouzitim nejprve provest osobni overeni certifikatu a zmenit hodnotu priznaku aktivity na 100.
		/// </summary>
		[Field()]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}

		/// <summary>
		/// Datum posledni zmeny v agende uzivatelu.
		/// </summary>
		[Field()]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}

		/// <summary>
		/// Identifikace certifikatu, ktery provedl naposledy zmenu na danem zaznamu.
		/// </summary>
		[Field()]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}

		/// <summary>
		/// Adresa v mistě, kde certifikat pusobi.
		/// </summary>
		[Field()]
		public GString Adresa
		{
			get
			{
				return GString.Parse(Data.adresa, 254, true);
			}
		}

		/// <summary>
		/// Telefonni cislo u uzivatele.
		/// </summary>
		[Field()]
		public GString Tel
		{
			get
			{
				return GString.Parse(Data.tel, 254, true);
			}
		}

		[Field()]
		public GDecimal Bio
		{
			get
			{
				return GDecimal.Parse(Data.bio, true);
			}
		}

		/// <summary>
		/// Identifikuje zda je v danem radku popis certifikatu, pro skupinu nebo pro uzivatele.
		/// </summary>
		[Field()]
		public GInt16 TypCer
		{
			get
			{
				return GInt16.Parse(Data.typ_cer, true);
			}
		}

		/// <summary>
		/// Nazev certifikatu v textove podobe.
		/// </summary>
		[Field()]
		public GString JmenoTxt
		{
			get
			{
				return GString.Parse(Data.jmeno_txt, 400, true);
			}
		}

		/// <summary>
		/// Jmeno certifikatu dle <see cref="IxsCau"/>.
		/// </summary>
		[Field()]
		public GString JmenoCau
		{
			get
			{
				return GString.Parse(Data.jmeno_cau, 254, true);
			}
		}

		/// <summary>
		/// Interni priznak.
		/// </summary>
		[Field()]
		public GInt16 PrizInt
		{
			get
			{
				return GInt16.Parse(Data.priz_int, true);
			}
		}

		/// <inheritdoc/>
		protected override void InternalClear()
		{
			Data = new GWflscerExtDto();
		}
		#region Filter

		/// <summary>
		/// Filtr na první primární klic.<br/><br/>
		/// ID certifikatu, podle ktereho se v dane agende vyhledava uzivatel/skupina.
		/// </summary> 
		[Filter(FilterColumn = "ixs_cer")]
		public GBaseFilter<GString> FilterIxsCer
		{
			get
			{
				return m_FilterIxsCer;
			}
			set
			{
				m_FilterIxsCer = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		/// <summary>
		/// Filtr na polozku.<br/><br/>
		/// Interni priznak.
		/// </summary> 
		[Filter(FilterColumn = "priz_int")]
		public GBaseFilter<GInt16> FilterPrizInt
		{
			get
			{
				return m_FilterPrizInt;
			}
			set
			{
				m_FilterPrizInt = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		/// <summary>
		/// Filtr na polozku.<br/><br/>
		/// Priznak aktivity certifikatu, urcuje zda je jiz certifikat uvolnen k pouziti. Pokud je roven 50, znamena, ze je nutno pred pouzitim nejprve provest osobni overeni certifikatu a zmenit hodnotu priznaku aktivity na 100.
		/// </summary> 
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		/// <summary>
		/// Filtr pro pouze platne a aktivni certifikaty (dle polozek aktivita, dat_od a dat_do).
		/// </summary> 
		[Filter(FilterColumn = "pouze_platne")]
		public GValueFilter<GBoolean> FilterPouzePlatne
		{
			get
			{
				return m_FilterPouzePlatne;
			}
			set
			{
				m_FilterPouzePlatne = GAppLogicClient.CheckNullFilter<GBoolean>(value);
			}
		}

		/// <summary>
		/// Vrati seznam filtru.
		/// </summary>
		protected virtual GFilter<GReaderFilterWflscer>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflscer>[] {
				
				new GFilter<GReaderFilterWflscer, GString>(GReaderFilterWflscer.ixs_cer, FilterIxsCer),
				new GFilter<GReaderFilterWflscer, GInt16>(GReaderFilterWflscer.priz_int, FilterPrizInt),
				new GFilter<GReaderFilterWflscer, GInt16>(GReaderFilterWflscer.aktivita, FilterAktivita),
				new GFilter<GReaderFilterWflscer, GBoolean>(GReaderFilterWflscer.pouze_platne, FilterPouzePlatne),
			};
		}
		#endregion
		/// <inheritdoc/>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflscer>>() { Filters = GetFilters() };
		}

		/// <summary>
		/// Nacte data certifikatu ze serveru (cte pomoci <see cref="Reader"/>).
		/// </summary>
		/// <returns>Data v podobě <see cref="DataTable"/>.</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// <inheritdoc cref="ReadDbDataFiltered(GFilter{GReaderFilterWflscer}[])"/> 
		/// </summary>
		/// <param name="filters"><inheritdoc cref="ReadDbDataFiltered(GFilter{GReaderFilterWflscer}[])" path="/param[@name='filters']"/></param>
		/// <returns><inheritdoc cref="ReadDbDataFiltered(GFilter{GReaderFilterWflscer}[])" path="/returns"/></returns>
		public DataTable ReadData(params GFilter<GReaderFilterWflscer>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterWflscer>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Nacte data certifikatu ze serveru (cte pomoci <see cref="Reader"/>), s omezenim.
		/// </summary>
		/// <param name="filters">Seznam filtru, na jejichž základě budou data ze serveru čtena.</param>
		/// <returns>Data.</returns>
		protected virtual IEnumerable<GWflscerExtDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflscer>[] filters)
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

		/// <inheritdoc/>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflscer>>)c);
		}

		/// <summary>
		/// <inheritdoc cref="IGAppLogicReaderClient.ReadData(IGAppLogicDataRequest)"/> 
		/// </summary>
		/// <param name="c"><inheritdoc cref="IGAppLogicReaderClient.ReadData(IGAppLogicDataRequest)" path="/param[@name='c']"/></param>
		/// <returns><inheritdoc cref="IGAppLogicReaderClient.ReadData(IGAppLogicDataRequest)" path="/returns"/></returns>
		public virtual GAppLogicData<GWflscerExtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflscer>> c)
		{
			return new GAppLogicData<GWflscerExtDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Zapíše data do prenositka dat z dat v <see cref="DataRow"/>.
		/// </summary>
		/// <param name="row">Řádka s daty.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GWflscerExtDto>());
		}

		/// <inheritdoc/>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflscerExtDto)dto);
		}

		/// <summary>
		/// Zapíše data do prenositka dat z dat v <see cref="GWflscerExtDto"/>.
		/// </summary>
		/// <param name="dto">Data.</param>
		/// <remarks>Texty jsou oříznuty o mezery na obou stranách.</remarks>
		protected virtual void InternalSetData(GWflscerExtDto dto)
		{
			#region Generated

			Data.ixs_cer = dto.ixs_cer.Trimmed;
			Data.jmeno = dto.jmeno.Trimmed;
			Data.stat = dto.stat.Trimmed;
			Data.ulice = dto.ulice.Trimmed;
			Data.obec = dto.obec.Trimmed;
			Data.firma = dto.firma.Trimmed;
			Data.utvar = dto.utvar.Trimmed;
			Data.email = dto.email.Trimmed;
			Data.id_cert = dto.id_cert.Trimmed;
			Data.otisk = dto.otisk.Trimmed;
			Data.ixs_cau = dto.ixs_cau.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.dat_od = dto.dat_od;
			Data.dat_do = dto.dat_do;
			Data.aktivita = dto.aktivita;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
			Data.adresa = dto.adresa.Trimmed;
			Data.tel = dto.tel.Trimmed;
			Data.bio = dto.bio;
			Data.typ_cer = dto.typ_cer;
			Data.jmeno_txt = dto.jmeno_txt.Trimmed;
			Data.jmeno_cau = dto.jmeno_cau.Trimmed;
			Data.priz_int = dto.priz_int;
			#endregion
		}

		/// <summary>
		/// Prevezme prenositko dat z jineho readeru.
		/// </summary>
		/// <param name="from">Zdrojovy reader.</param>
		public void CopyFrom(GReaderAdmWflscer from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastavi data prenositka. Pokud nelze zadana data ziskat, je prenositko vynulovano.
		/// </summary>
		/// <param name="ixs_cer"><inheritdoc cref="IxsCer" path="/summary"/></param>
		/// <param name="jmeno"><inheritdoc cref="Jmeno" path="/summary"/></param>
		/// <param name="stat"><inheritdoc cref="Stat" path="/summary"/></param>
		/// <param name="ulice"><inheritdoc cref="Ulice" path="/summary"/></param>
		/// <param name="obec"><inheritdoc cref="Obec" path="/summary"/></param>
		/// <param name="firma"><inheritdoc cref="Firma" path="/summary"/></param>
		/// <param name="utvar"><inheritdoc cref="Utvar" path="/summary"/></param>
		/// <param name="email"><inheritdoc cref="Email" path="/summary"/></param>
		/// <param name="id_cert"><inheritdoc cref="IdCert" path="/summary"/></param>
		/// <param name="otisk"><inheritdoc cref="Otisk" path="/summary"/></param>
		/// <param name="ixs_cau"><inheritdoc cref="IxsCau" path="/summary"/></param>
		/// <param name="poznamka"><inheritdoc cref="Poznamka" path="/summary"/></param>
		/// <param name="dat_od"><inheritdoc cref="DatOd" path="/summary"/></param>
		/// <param name="dat_do"><inheritdoc cref="DatDo" path="/summary"/></param>
		/// <param name="aktivita"><inheritdoc cref="Aktivita" path="/summary"/></param>
		/// <param name="dat_zmena"><inheritdoc cref="DatZmena" path="/summary"/></param>
		/// <param name="zmenu_prov"><inheritdoc cref="ZmenuProv" path="/summary"/></param>
		/// <param name="adresa"><inheritdoc cref="Adresa" path="/summary"/></param>
		/// <param name="tel"><inheritdoc cref="Tel" path="/summary"/></param>
		/// <param name="bio"><inheritdoc cref="Bio" path="/summary"/></param>
		/// <param name="typ_cer"><inheritdoc cref="TypCer" path="/summary"/></param>
		/// <param name="jmeno_txt"><inheritdoc cref="JmenoTxt" path="/summary"/></param>
		/// <param name="jmeno_cau"><inheritdoc cref="JmenoCau" path="/summary"/></param>
		/// <param name="priz_int"><inheritdoc cref="PrizInt" path="/summary"/></param>
		/// <returns>Příznak úspěchu operace.</returns>
		public bool SetValidData(GString ixs_cer, GString jmeno, GString stat, GString ulice, GString obec, GString firma, GString utvar, GString email, GString id_cert, GString otisk, GString ixs_cau, GString poznamka, GDateTime dat_od, GDateTime dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString adresa, GString tel, GDecimal bio, GInt16 typ_cer, GString jmeno_txt, GString jmeno_cau, GInt16 priz_int)
		{
			if (ixs_cer is null || ixs_cer.IsNull)
			{
				Clear();
				return false;
			}
			this.Data.ixs_cer = ixs_cer;
			this.Data.jmeno = jmeno;
			this.Data.stat = stat;
			this.Data.ulice = ulice;
			this.Data.obec = obec;
			this.Data.firma = firma;
			this.Data.utvar = utvar;
			this.Data.email = email;
			this.Data.id_cert = id_cert;
			this.Data.otisk = otisk;
			this.Data.ixs_cau = ixs_cau;
			this.Data.poznamka = poznamka;
			this.Data.dat_od = dat_od;
			this.Data.dat_do = dat_do;
			this.Data.aktivita = aktivita;
			this.Data.dat_zmena = dat_zmena;
			this.Data.zmenu_prov = zmenu_prov;
			this.Data.adresa = adresa;
			this.Data.tel = tel;
			this.Data.bio = bio;
			this.Data.typ_cer = typ_cer;
			this.Data.jmeno_txt = jmeno_txt;
			this.Data.jmeno_cau = jmeno_cau;
			this.Data.priz_int = priz_int;
			this.m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastavi data prenositka, pokud jsou data na serveru k dispozici (cte pomoci <see cref="Reader"/>).
		/// </summary>
		/// <param name="ixs_cer"><inheritdoc cref="IxsCer" path="/summary"/></param>
		/// <returns>Priznak uspechu operace.</returns>
		public bool SetValidData(GString ixs_cer)
		{
			if (ixs_cer is null || ixs_cer.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_cer.Equals(Data.ixs_cer))
				return true;
			var data = ReadDbDataFiltered(new GFilter<GReaderFilterWflscer>(GReaderFilterWflscer.ixs_cer, ixs_cer));
			return SetValidData(data.FirstOrDefault());
		}

		/// <inheritdoc/>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		#endregion

		/// <summary>
		/// Validace dat na serveru.
		/// </summary>
		/// <param name="o">Data.</param>
		/// <returns>Vráti <see cref="Data"/>.</returns>
		public override object Verify(object o)
		{
			return Verify((GWflscerExtDto)o);
		}

		/// <summary>
		/// Validace dat na serveru.
		/// </summary>
		/// <param name="o">Data.</param>
		/// <returns>Vráti <see cref="Data"/>.</returns>
		public virtual GWflscerExtDto Verify(GWflscerExtDto o)
		{
			SetValidData(o.ixs_cer);
			return Data;
		}
	}
}
