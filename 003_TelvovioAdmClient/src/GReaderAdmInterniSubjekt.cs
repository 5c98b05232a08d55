using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Client;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
[DataSource(typeof(IGReaderAdmInterniSubjekt), typeof(GGinsesuExtDto), typeof(FilterReaderAdmInterniSubjekt))]
[Field("ixs_esu", IsKey = true)]
[Field("ico", 23920027, 40)]
[Field("nazev", 30011354, 120)]
[Field("esu_txt", 30027512, 120)]
[Field("priz_hlavni_txt", 23920031, 80)]
[Field("zkratka")]
[Field("poznamka")]
[Field("dic")]
[Field("ob_jmeno")]
[Field("ulice")]
[Field("cor")]
[Field("cpop")]
[Field("cast_obce")]
[Field("obec")]
[Field("psc")]
[Field("tel")]
[Field("mail")]
[Field("fax")]
[Field("st1")]
[Field("st2")]
[Field("st3")]
[Field("st4")]
[Field("st5")]
[Field("st6")]
[Field("st7")]
[Filter("ixs_esu")]
[Filter("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
[Filter("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true)]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderAdmInterniSubjekt : GDataReader, ELDENIAClientGenerator482 {
	private IGReaderAdmInterniSubjekt m_Reader;
	protected virtual IGReaderAdmInterniSubjekt Reader {
		get {
			if (m_Reader == null) m_Reader = (IGReaderAdmInterniSubjekt)UserProcess.CreateObject(typeof(IGReaderAdmInterniSubjekt));
			return m_Reader;
		}
		set { m_Reader = value; }
	}

	public GGinsesuExtDto Data = new GGinsesuExtDto();
	private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
	private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);
	private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();
	
	public GReaderAdmInterniSubjekt(GUserProcess userProcess) : base(userProcess) { }
	
	public override object GetDto() {
		return Data;
	}

	#region Fields

		[Field(IsKey = true)]
		public GString IxsEsu { get { return GString.Parse(Data.ixs_esu, 12, true); } }
		[Field]
		public GString Ico { get { return GString.Parse(Data.ico, 14, true); } }
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 100, true); } }
		[Field]
		public GString EsuTxt { get { return GString.Parse(Data.esu_txt, 254, true); } }
		[Field]
		public GString PrizHlavniTxt { get { return GString.Parse(Data.priz_hlavni_txt, 65535, true); } }
		[Field]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 16, true); } }
		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }
		[Field]
		public GString Dic { get { return GString.Parse(Data.dic, 15, true); } }
		[Field]
		public GString ObJmeno { get { return GString.Parse(Data.ob_jmeno, 254, true); } }
		[Field]
		public GString Ulice { get { return GString.Parse(Data.ulice, 48, true); } }
		[Field]
		public GString Cor { get { return GString.Parse(Data.cor, 6, true); } }
		[Field]
		public GString Cpop { get { return GString.Parse(Data.cpop, 8, true); } }
		[Field]
		public GString CastObce { get { return GString.Parse(Data.cast_obce, 48, true); } }
		[Field]
		public GString Obec { get { return GString.Parse(Data.obec, 48, true); } }
		[Field]
		public GString Psc { get { return GString.Parse(Data.psc, 12, true); } }
		[Field]
		public GString Tel { get { return GString.Parse(Data.tel, 33, true); } }
		[Field]
		public GString Mail { get { return GString.Parse(Data.mail, 254, true); } }
		[Field]
		public GString Fax { get { return GString.Parse(Data.fax, 33, true); } }
		[Field]
		public GString St1 { get { return GString.Parse(Data.st1, 50, true); } }
		[Field]
		public GString St2 { get { return GString.Parse(Data.st2, 50, true); } }
		[Field]
		public GString St3 { get { return GString.Parse(Data.st3, 50, true); } }
		[Field]
		public GString St4 { get { return GString.Parse(Data.st4, 50, true); } }
		[Field]
		public GString St5 { get { return GString.Parse(Data.st5, 50, true); } }
		[Field]
		public GString St6 { get { return GString.Parse(Data.st6, 50, true); } }
		[Field]
		public GString St7 { get { return GString.Parse(Data.st7, 50, true); } }
		protected override void InternalClear() {
			Data = new GGinsesuExtDto();
		}
	#endregion Fields
	#region An additional filters

		[Filter(FilterColumn = "ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu {
			get { return m_FilterIxsEsu; }
			set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		[Filter(FilterColumn = "GpcIcoOrSharedIco")]
		public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco {
			get { return m_FilterGpcIcoOrSharedIco; }
			set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
		}
		[Filter(FilterColumn = "IcoOrSharedIco")]
		public GValueFilter<GString> FilterIcoOrSharedIco {
			get { return m_FilterIcoOrSharedIco; }
			set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GString>(value); }
		}
		/// <summary> List of active filters from hardcoded filters list </summary>
		protected virtual GFilter<FilterReaderAdmInterniSubjekt>[] GetFilters() {
			return new GFilter<FilterReaderAdmInterniSubjekt>[] {
				new GFilter<FilterReaderAdmInterniSubjekt, GString>(FilterReaderAdmInterniSubjekt.ixs_esu, FilterIxsEsu),
				new GFilter<FilterReaderAdmInterniSubjekt, GBoolean>(FilterReaderAdmInterniSubjekt.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco),
				new GFilter<FilterReaderAdmInterniSubjekt, GString>(FilterReaderAdmInterniSubjekt.IcoOrSharedIco, FilterIcoOrSharedIco),
			};
		}

		public override IGAppLogicDataRequest CreateRequest() {
			var request = new GAppLogicDataRequest<GFilter<FilterReaderAdmInterniSubjekt>>();
			request.Filters = GetFilters();
			return request;
		}

	#endregion An additional filters


	protected override DataTable ReadDbData() {
		// Standard filters
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
	}

	/// <summary> Reads the data from the database. </summary>
	public DataTable ReadData(params GFilter<FilterReaderAdmInterniSubjekt>[] filters) {
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterReaderAdmInterniSubjekt>.JoinFilters(GetFilters(), filters)));
	}

	/// <summary> Reads the data from the database using the specified filters. </summary>
	protected virtual IEnumerable<GGinsesuExtDto> ReadDbDataFiltered(params GFilter<FilterReaderAdmInterniSubjekt>[] filters) {
		try {
			OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		} finally {
			OnDbReadEnd();
		}
	}

	/// <summary> Reads the data from the database using the specified request. </summary>
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
		return ReadData((GAppLogicDataRequest<GFilter<FilterReaderAdmInterniSubjekt>>)c);
	}
	/// <summary> Reads the data from the database using the specified request. </summary>
	public virtual GAppLogicData<GGinsesuExtDto> ReadData(GAppLogicDataRequest<GFilter<FilterReaderAdmInterniSubjekt>> c) {
		return new GAppLogicData<GGinsesuExtDto>(c, ReadDbDataFiltered(c.Filters));
	}

	protected override void InternalSetData(DataRow row) {
		InternalSetData(GDtoConverter.ToDto<GGinsesuExtDto>(row));
	}
	protected override void InternalSetData(IGDto dto) {
		InternalSetData((GGinsesuExtDto)dto);
	}
	protected virtual void InternalSetData(GGinsesuExtDto dto) {
		Data.ixs_esu = dto.ixs_esu.Trimmed;
		Data.ico = dto.ico.Trimmed;
		Data.nazev = dto.nazev.Trimmed;
		Data.esu_txt = dto.esu_txt.Trimmed;
		Data.priz_hlavni_txt = dto.priz_hlavni_txt.Trimmed;
		Data.zkratka = dto.zkratka.Trimmed;
		Data.poznamka = dto.poznamka.Trimmed;
		Data.dic = dto.dic.Trimmed;
		Data.ob_jmeno = dto.ob_jmeno.Trimmed;
		Data.ulice = dto.ulice.Trimmed;
		Data.cor = dto.cor.Trimmed;
		Data.cpop = dto.cpop.Trimmed;
		Data.cast_obce = dto.cast_obce.Trimmed;
		Data.obec = dto.obec.Trimmed;
		Data.psc = dto.psc.Trimmed;
		Data.tel = dto.tel.Trimmed;
		Data.mail = dto.mail.Trimmed;
		Data.fax = dto.fax.Trimmed;
		Data.st1 = dto.st1.Trimmed;
		Data.st2 = dto.st2.Trimmed;
		Data.st3 = dto.st3.Trimmed;
		Data.st4 = dto.st4.Trimmed;
		Data.st5 = dto.st5.Trimmed;
		Data.st6 = dto.st6.Trimmed;
		Data.st7 = dto.st7.Trimmed;
	}

	public void CopyFrom(GReaderAdmInterniSubjekt from) {
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary> Sets the data with validation for all fields. </summary>	
	public bool SetValidData(GString ixs_esu, GString ico, GString nazev, GString esu_txt, GString priz_hlavni_txt, GString zkratka, GString poznamka, GString dic, GString ob_jmeno, GString ulice, GString cor, GString cpop, GString cast_obce, GString obec, GString psc, GString tel, GString mail, GString fax, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7) {
		if(ixs_esu == null || ixs_esu.IsNull) {
			Clear();
			return false;
		}
		Data.ixs_esu = ixs_esu;
		Data.ico = ico;
		Data.nazev = nazev;
		Data.esu_txt = esu_txt;
		Data.priz_hlavni_txt = priz_hlavni_txt;
		Data.zkratka = zkratka;
		Data.poznamka = poznamka;
		Data.dic = dic;
		Data.ob_jmeno = ob_jmeno;
		Data.ulice = ulice;
		Data.cor = cor;
		Data.cpop = cpop;
		Data.cast_obce = cast_obce;
		Data.obec = obec;
		Data.psc = psc;
		Data.tel = tel;
		Data.mail = mail;
		Data.fax = fax;
		Data.st1 = st1;
		Data.st2 = st2;
		Data.st3 = st3;
		Data.st4 = st4;
		Data.st5 = st5;
		Data.st6 = st6;
		Data.st7 = st7;
		m_bDataValid = true;
		return true;
	}

	/// <summary> Sets the data with validation for all key fields. </summary>	
	public bool SetValidData(GString ixs_esu) {
		if(ixs_esu == null || ixs_esu.IsNull) {
			Clear();
			return false;
		}
		if(DataValid && ixs_esu.Equals(Data.ixs_esu)) return true;
		// read from database
		var filters = new [] {new GFilter<FilterReaderAdmInterniSubjekt>(FilterReaderAdmInterniSubjekt.ixs_esu, ixs_esu),};
		var enumerable = ReadDbDataFiltered(filters);
		return base.SetValidData(enumerable.FirstOrDefault());
	}

	public override void SetValidDataFromKeys(string[] keys) {
		SetValidData(GString.Parse(keys[0]));
	}

	public override object Verify(object o) {
		return Verify((GGinsesuExtDto)o);
	}
	public virtual GGinsesuExtDto Verify(GGinsesuExtDto o) {
		SetValidData(o.ixs_esu);
		return Data;
	}
}
}
