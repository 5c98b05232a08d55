using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General;
using Newtonsoft.Json;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;


namespace Telvovio.Eko.Client
{

[DataSource(typeof(IGKofspol), typeof(GKofspolDto), typeof(FilterKofspol))]
[Field("kod_pol", 31850007, 75, IsKey = true)]
[Field("nazev", 31850008, 250)]
[Field("mj", 31850009, 75)]
[Field("cmj", 31850010, 150)]
[Field("dan_proc", 31850011, 100)]
[Field("obch_pri", 31850012, 50)]
[Field("typ_pol_txt", 31850013, 100)]
[Field("typ_pol", 31850019, 50)]
[Field("dan_typ_txt", 31850034, 100)]
[Field("typ_klas", 31850035, 100)]
[Field("kod_klas", 31850036, 100)]
[Field("mat_cis")]
[Field("aktivita")]
[Field("aktivita_txt", 31850044, 50)]
[Field("dat_zmena")]
[Field("zmenu_prov")]
[Field("dan_typ")]
[Filter("kod_pol")]
[Filter("typ_pol")]
[Filter("nazev")]
[Filter("mat_cis")]
[Filter("mj")]
[Filter("cmj")]
[Filter("dan_proc")]
[Filter("obch_pri")]
[Filter("aktivita", DefaultValue = 100)]
[Filter("dat_zmena")]
[Filter("zmenu_prov")]
[Filter("dan_typ")]
[Filter("agenda", IsValueFilter = true, FilterType = typeof(GBoolean), DefaultValue = false)]
[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
public class GReaderKofspol: GDataReader, ELDENIAClientGenerator482
{
    #region props
    [JsonProperty]
    [Propagate]
    public GString Ico
    {
        get
        {
            return GDbType.Clone(m_sIco);
        }

        set
        {
            m_sIco = GDbType.Clone(value);
        }
    }
    #endregion // props

    #region read 
    protected virtual IEnumerable<GKofspolDto> ReadDbDataFiltered(
        params GFilter<FilterKofspol>[] filters)
    {
        try
        {
            if ((m_sIco == null) || m_sIco.IsNullOrEmpty) m_sIco = UserProcess.EkoParams.Ico;
            OnDbReadStart();
            return Reader.GetData(Ico, filters.Shrink());
        }
        finally
        { 
            OnDbReadEnd();
        }
    }
    #endregion // read

    #region write
    public void AddEditItem(GKofspolDto row)
    {
        Reader.AddEditItem(row);
    }

    public void RemoveItem(GString kod_pol,GString ico)
    {
        Reader.RemoveItem(kod_pol, ico);
    }

    protected virtual IGKofspol Reader
    {
        get
        {
            if (m_Reader == null)
            {
                m_Reader = (IGKofspol)UserProcess.CreateObject(typeof(IGKofspol));
            }
            return m_Reader;
        }

        set
        {
            m_Reader = value;
        }
    }
    #endregion // writer

    #region fields

    IGKofspol m_Reader;

    GString m_sIco = new GString(12);

    public GKofspolDto Data = new GKofspolDto();

    GBaseFilter<GString> m_FilterKodPol = new GBaseFilter<GString>();
    GBaseFilter<GInt16> m_FilterTypPol = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterMatCis = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterMj = new GBaseFilter<GString>();
    GBaseFilter<GDecimal> m_FilterCmj = new GBaseFilter<GDecimal>();
    GBaseFilter<GDecimal> m_FilterDanProc = new GBaseFilter<GDecimal>();
    GBaseFilter<GDecimal> m_FilterObchPri = new GBaseFilter<GDecimal>();
    GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
    GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
    GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    GBaseFilter<GInt16> m_FilterDanTyp = new GBaseFilter<GInt16>();

    GValueFilter<GBoolean> m_FilterAgenda = new GValueFilter<GBoolean>(false);
    #endregion // attributes

    #region Constructors
    public GReaderKofspol(GUserProcess userProcess): base(userProcess)
    {
    }
    #endregion // Constructors

    #region data members

    #region ELDENIA

    public override object GetDto()
    {
        return Data;
    }

    #region properties

        [Field(IsKey = true)]
        public GString KodPol
        {
            get
            {
                return GString.Parse(Data.kod_pol, 20);
            }
        }

        [Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 254);
            }
        }

        [Field]
        public GString Mj
        {
            get
            {
                return GString.Parse(Data.mj, 5);
            }
        }

        [Field]
        public GDecimal Cmj
        {
            get
            {
                return GDecimal.Parse(Data.cmj);
            }
        }

        [Field]
        public GDecimal DanProc
        {
            get
            {
                return GDecimal.Parse(Data.dan_proc);
            }
        }

        [Field]
        public GDecimal ObchPri
        {
            get
            {
                return GDecimal.Parse(Data.obch_pri);
            }
        }

        [Field]
        public GString TypPolTxt
        {
            get
            {
                return GString.Parse(Data.typ_pol_txt, 0xFFFF);
            }
        }

        [Field]
        public GInt16 TypPol
        {
            get
            {
                return GInt16.Parse(Data.typ_pol);
            }
        }

        [Field]
        public GString DanTypTxt
        {
            get
            {
                return GString.Parse(Data.dan_typ_txt, 50);
            }
        }

        [Field]
        public GInt16 TypKlas
        {
            get
            {
                return GInt16.Parse(Data.typ_klas);
            }
        }

        [Field]
        public GString KodKlas
        {
            get
            {
                return GString.Parse(Data.kod_klas, 15);
            }
        }

        [Field]
        public GString MatCis
        {
            get
            {
                return GString.Parse(Data.mat_cis, 20);
            }
        }

        [Field]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita);
            }
        }

        [Field]
        public GString AktivitaTxt
        {
            get
            {
                return GString.Parse(Data.aktivita_txt, 50);
            }
        }

        [Field]
        public GDateTime DatZmena
        {
            get
            {
                return GDateTime.Parse(Data.dat_zmena);
            }
        }

        [Field]
        public GString ZmenuProv
        {
            get
            {
                return GString.Parse(Data.zmenu_prov, 12);
            }
        }

        [Field]
        public GInt16 DanTyp
        {
            get
            {
                return GInt16.Parse(Data.dan_typ);
            }
        }

    #endregion // properties
    protected override void InternalClear()
    {
        Data = new GKofspolDto();
    }

    #endregion // ELDENIA

    #region filter properties
    

    [Filter(FilterColumn = "kod_pol")]
    public GBaseFilter<GString> FilterKodPol
    {
        get { return m_FilterKodPol; }
        set { m_FilterKodPol = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "typ_pol")]
    public GBaseFilter<GInt16> FilterTypPol
    {
        get { return m_FilterTypPol; }
        set { m_FilterTypPol = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
        get { return m_FilterNazev; }
        set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "mat_cis")]
    public GBaseFilter<GString> FilterMatCis
    {
        get { return m_FilterMatCis; }
        set { m_FilterMatCis = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "mj")]
    public GBaseFilter<GString> FilterMj
    {
        get { return m_FilterMj; }
        set { m_FilterMj = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "cmj")]
    public GBaseFilter<GDecimal> FilterCmj
    {
        get { return m_FilterCmj; }
        set { m_FilterCmj = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "dan_proc")]
    public GBaseFilter<GDecimal> FilterDanProc
    {
        get { return m_FilterDanProc; }
        set { m_FilterDanProc = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "obch_pri")]
    public GBaseFilter<GDecimal> FilterObchPri
    {
        get { return m_FilterObchPri; }
        set { m_FilterObchPri = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
        get { return m_FilterAktivita; }
        set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDateTime> FilterDatZmena
    {
        get { return m_FilterDatZmena; }
        set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv
    {
        get { return m_FilterZmenuProv; }
        set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "dan_typ")]
    public GBaseFilter<GInt16> FilterDanTyp
    {
        get { return m_FilterDanTyp; }
        set { m_FilterDanTyp = GAppLogicClient.CheckNullFilter(value); }
    }

    [Filter(FilterColumn = "agenda")]
    public GValueFilter<GBoolean> FilterAgenda
    {
        get { return m_FilterAgenda; }
        set { m_FilterAgenda = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
    }
    #endregion // filter properties

    protected virtual GFilter<FilterKofspol>[] GetFilters()
    {
        return new GFilter<FilterKofspol>[] { new GFilter<FilterKofspol, GString>(FilterKofspol.kod_pol, FilterKodPol), 
                       new GFilter<FilterKofspol, GInt16>(FilterKofspol.typ_pol, FilterTypPol), 
                       new GFilter<FilterKofspol, GString>(FilterKofspol.nazev, FilterNazev), 
                       new GFilter<FilterKofspol, GString>(FilterKofspol.mat_cis, FilterMatCis), 
                       new GFilter<FilterKofspol, GString>(FilterKofspol.mj, FilterMj), 
                       new GFilter<FilterKofspol, GDecimal>(FilterKofspol.cmj, FilterCmj), 
                       new GFilter<FilterKofspol, GDecimal>(FilterKofspol.dan_proc, FilterDanProc), 
                       new GFilter<FilterKofspol, GDecimal>(FilterKofspol.obch_pri, FilterObchPri), 
                       new GFilter<FilterKofspol, GInt16>(FilterKofspol.aktivita, FilterAktivita), 
                       new GFilter<FilterKofspol, GDateTime>(FilterKofspol.dat_zmena, FilterDatZmena), 
                       new GFilter<FilterKofspol, GString>(FilterKofspol.zmenu_prov, FilterZmenuProv), 
                       new GFilter<FilterKofspol, GInt16>(FilterKofspol.dan_typ, FilterDanTyp), 
                       new GFilter<FilterKofspol, GBoolean>(FilterKofspol.agenda, FilterAgenda)};
    }
    #region IGAppLogicCompatible implementation

    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<FilterKofspol>>()
                   {
                       Filters = GetFilters()
                   };
    }

    protected override DataTable ReadDbData()
    {
        return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    public DataTable ReadData(params GFilter<FilterKofspol>[] filters)
    {
        return ReadDbDataFiltered(GFilter<FilterKofspol>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
            return ReadData((GAppLogicDataRequest<GFilter<FilterKofspol>>)c);
    }

    public virtual GAppLogicData<GKofspolDto> ReadData(GAppLogicDataRequest<GFilter<FilterKofspol>> c)
    {
        return new GAppLogicData<GKofspolDto>(c, ReadDbDataFiltered(c.Filters));
    }
    protected override void InternalSetData(DataRow row)
    {
        InternalSetData(row.ToDto<GKofspolDto>());
    }

    protected override void InternalSetData(IGDto dto)
    {
        InternalSetData((GKofspolDto)dto);
    }

    protected virtual void InternalSetData(GKofspolDto dto)
    {
        Data.kod_pol = dto.kod_pol.Trimmed;
        Data.nazev = dto.nazev.Trimmed;
        Data.mj = dto.mj.Trimmed;
        Data.cmj = dto.cmj;
        Data.dan_proc = dto.dan_proc;
        Data.obch_pri = dto.obch_pri;
        Data.typ_pol_txt = dto.typ_pol_txt.Trimmed;
        Data.typ_pol = dto.typ_pol;
        Data.dan_typ_txt = dto.dan_typ_txt.Trimmed;
        Data.typ_klas = dto.typ_klas;
        Data.kod_klas = dto.kod_klas.Trimmed;
        Data.mat_cis = dto.mat_cis.Trimmed;
        Data.aktivita = dto.aktivita;
        Data.aktivita_txt = dto.aktivita_txt.Trimmed;
        Data.dat_zmena = dto.dat_zmena;
        Data.zmenu_prov = dto.zmenu_prov.Trimmed;
        Data.dan_typ = dto.dan_typ;
    }

    #endregion // IGAppLogicCompatible implementation

    public void CopyFrom(GReaderKofspol from)
    {
        Data = GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    #region SetValid members

    public bool SetValidData(GString kod_pol,
                   GString nazev,
                   GString mj,
                   GDecimal cmj,
                   GDecimal dan_proc,
                   GDecimal obch_pri,
                   GString typ_pol_txt,
                   GInt16 typ_pol,
                   GString dan_typ_txt,
                   GInt16 typ_klas,
                   GString kod_klas,
                   GString mat_cis,
                   GInt16 aktivita,
                   GString aktivita_txt,
                   GDateTime dat_zmena,
                   GString zmenu_prov,
                   GInt16 dan_typ)
        {
            if ((kod_pol == null)|| kod_pol.IsNull) 
            {
                Clear();
                return false;
            }

                Data.kod_pol = kod_pol;
                Data.nazev = nazev;
                Data.mj = mj;
                Data.cmj = cmj;
                Data.dan_proc = dan_proc;
                Data.obch_pri = obch_pri;
                Data.typ_pol_txt = typ_pol_txt;
                Data.typ_pol = typ_pol;
                Data.dan_typ_txt = dan_typ_txt;
                Data.typ_klas = typ_klas;
                Data.kod_klas = kod_klas;
                Data.mat_cis = mat_cis;
                Data.aktivita = aktivita;
                Data.aktivita_txt = aktivita_txt;
                Data.dat_zmena = dat_zmena;
                Data.zmenu_prov = zmenu_prov;
                Data.dan_typ = dan_typ;
                m_bDataValid = true;
            return true;
        }

    public bool SetValidData(GString kod_pol)        
    {
            if ((kod_pol == null) || kod_pol.IsNull) 
            {
                Clear();
                return false;
            }

            if (DataValid &&  kod_pol.Equals(Data.kod_pol))
                return true;

            IEnumerable<GKofspolDto> l_rows = ReadDbDataFiltered(new GFilter<FilterKofspol>(FilterKofspol.kod_pol, kod_pol));
            return SetValidData(l_rows.FirstOrDefault());

        }


    public override void SetValidDataFromKeys(string[] keys)
    {
        SetValidData(GString.Parse(keys[0]));
    }

    #endregion // SetValid members

    #endregion // data members

    #region IGAppLogic implementation
    public override object Verify(object o)
    {
        return Verify((GKofspolDto) o);
    }

    public virtual GKofspolDto Verify(GKofspolDto o)
    {

                SetValidData(o.kod_pol);
        return Data;
    }
    #endregion // IGAppLogic implementation

}

}
