#pragma warning disable 1591


using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.Eko.Interface;
using static Telvovio.Eko.Interface.GSmlspolDataSet;



namespace Telvovio.Eko.Client
{
  [GDataReader.DataSource(typeof(IGSmlData), typeof(SeznamDataTable), typeof(FilterSmlPolSeznam))]
  [GDataReader.Field("ixp", IsKey = true)]
  [GDataReader.Field("rok", IsKey = true)]
  [GDataReader.Field("cislo", IsKey = true)]
  [GDataReader.Field("lic")]
  [GDataReader.Field("ac_sml")]
  [GDataReader.Field("cis_pol_pla")]
  [GDataReader.Field("nazev")]
  [GDataReader.Field("up_stav")]
  [GDataReader.Field("c")]
  [GDataReader.Field("ico")]
  [GDataReader.Field("ucs")]
  [GDataReader.Field("nks")]
  [GDataReader.Field("uea")]
  [GDataReader.Field("ueb")]
  [GDataReader.Field("uec")]
  [GDataReader.Field("ued")]
  [GDataReader.Field("uee")]
  [GDataReader.Field("uef")]
  [GDataReader.Field("ueg")]
  [GDataReader.Field("ueh")]
  [GDataReader.Field("uei")]
  [GDataReader.Field("uej")]
  [GDataReader.Field("te0")]
  [GDataReader.Field("te1")]
  [GDataReader.Field("te2")]
  [GDataReader.Field("te3")]
  [GDataReader.Field("te4")]
  [GDataReader.Field("sk_vl")]
  [GDataReader.Field("bu_vl")]
  [GDataReader.Field("c_fak")]
  [GDataReader.Field("dat_zmena")]
  [GDataReader.Field("zmenu_prov")]
  [GDataReader.Field("dat_vznik")]
  [GDataReader.Field("c_obj_sml")]
  [GDataReader.Field("drd")]
  [GDataReader.Field("ixp_sml")]
  [GDataReader.Field("rok_sml")]
  [GDataReader.Field("cislo_sml")]
  [GDataReader.Field("uea_rr")]
  [GDataReader.Field("ueb_rr")]
  [GDataReader.Field("ixs_pri")]
  [GDataReader.Field("por_cis")]
  [GDataReader.Field("typ_ag_blok")]
  [GDataReader.Field("znam")]
  [GDataReader.Field("xuete")]
  [GDataReader.Field("priz_zaz")]
  [GDataReader.Field("c_zbyva")]
  [GDataReader.Filter("ixp")]
  [GDataReader.Filter("rok")]
  [GDataReader.Filter("cislo")]
  [GDataReader.Filter("ico")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "490.15.0.0")]
  public class GReaderSmlspol: GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {

    public class Dto: IGDtoWithCompositeKey, IGDto
    {
    #region generated code

      [GKey]
      public GString ixp;

      [GKey(Order = 1)]
      public GInt16 rok;

      [GKey(Order = 2)]
      public GInt32 cislo;

      public GString lic;

      public GString ac_sml;

      public GString cis_pol_pla;

      public GString nazev;

      public GInt16 up_stav;

      public GDecimal c;

      public GString ico;

      public GString ucs;

      public GString nks;

      public GString uea;

      public GString ueb;

      public GString uec;

      public GString ued;

      public GString uee;

      public GString uef;

      public GString ueg;

      public GString ueh;

      public GString uei;

      public GString uej;

      public GString te0;

      public GString te1;

      public GString te2;

      public GString te3;

      public GString te4;

      public GString sk_vl;

      public GString bu_vl;

      public GDecimal c_fak;

      public GDateTime dat_zmena;

      public GString zmenu_prov;

      public GDate dat_vznik;

      public GDecimal c_obj_sml;

      public GInt16 drd;

      public GString ixp_sml;

      public GInt16 rok_sml;

      public GInt32 cislo_sml;

      public GString uea_rr;

      public GString ueb_rr;

      public GString ixs_pri;

      public GInt32 por_cis;

      public GInt16 typ_ag_blok;

      public GInt16 znam;

      public GString xuete;

      public GInt16 priz_zaz;

      public GDecimal c_zbyva;

      #endregion

    }


    private IGSmlData m_Reader;
    protected virtual SeznamDataTable ReadDbDataFiltered(
        params GFilter<FilterSmlPolSeznam>[] filters)
    {
      try
      {
        OnDbReadStart();

        return Reader.VratPolozkySmlouvy(
            filters.Shrink(), 
            (Ico?.IsNull ?? true) ? (FilterIco?.IsEmpty ?? true ? UserProcess.EkoParams.Ico : FilterIco.Value) : Ico, 
            (Ucs?.IsNull ?? true) ? UserProcess.EkoParams.Ucs : Ucs, 
            (Nks?.IsNull ?? true) ? UserProcess.EkoParams.Nks : Nks, 
            1);

      }
      finally
      {
        OnDbReadEnd();
      }

    }
    protected virtual IGSmlData Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGSmlData)UserProcess.CreateObject(typeof(IGSmlData));

        }

        return m_Reader;
      }
      set
      {
        m_Reader = value;

      }
    }

    public Dto Data = new Dto();

    public GReaderSmlspol(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

  #region GENERATED CODE
    #region properties

    [GDataReader.Field(IsKey = true)]
    public GString Ixp
    {
      get
      {
        return GString.Parse(Data.ixp, 12, true); 
      }

    }

    [GDataReader.Field(IsKey = true)]
    public GInt16 Rok
    {
      get
      {
        return GInt16.Parse(Data.rok, true); 
      }

    }

    [GDataReader.Field(IsKey = true)]
    public GInt32 Cislo
    {
      get
      {
        return GInt32.Parse(Data.cislo, true); 
      }

    }

    [GDataReader.Field]
    public GString Lic
    {
      get
      {
        return GString.Parse(Data.lic, 4, true); 
      }

    }

    [GDataReader.Field]
    public GString AcSml
    {
      get
      {
        return GString.Parse(Data.ac_sml, 65535, true); 
      }

    }

    [GDataReader.Field]
    public GString CisPolPla
    {
      get
      {
        return GString.Parse(Data.cis_pol_pla, 16, true); 
      }

    }

    [GDataReader.Field]
    public GString Nazev
    {
      get
      {
        return GString.Parse(Data.nazev, 254, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 UpStav
    {
      get
      {
        return GInt16.Parse(Data.up_stav, true); 
      }

    }

    [GDataReader.Field]
    public GDecimal C
    {
      get
      {
        return GDecimal.Parse(Data.c, true); 
      }

    }

    [GDataReader.Field]
    public GString Ico
    {
      get
      {
        return GString.Parse(Data.ico, 10, true); 
      }

    }

    [GDataReader.Field]
    public GString Ucs
    {
      get
      {
        return GString.Parse(Data.ucs, 10, true); 
      }

    }

    [GDataReader.Field]
    public GString Nks
    {
      get
      {
        return GString.Parse(Data.nks, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString Uea
    {
      get
      {
        return GString.Parse(Data.uea, 3, true); 
      }

    }

    [GDataReader.Field]
    public GString Ueb
    {
      get
      {
        return GString.Parse(Data.ueb, 4, true); 
      }

    }

    [GDataReader.Field]
    public GString Uec
    {
      get
      {
        return GString.Parse(Data.uec, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString Ued
    {
      get
      {
        return GString.Parse(Data.ued, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString Uee
    {
      get
      {
        return GString.Parse(Data.uee, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString Uef
    {
      get
      {
        return GString.Parse(Data.uef, 3, true); 
      }

    }

    [GDataReader.Field]
    public GString Ueg
    {
      get
      {
        return GString.Parse(Data.ueg, 16, true); 
      }

    }

    [GDataReader.Field]
    public GString Ueh
    {
      get
      {
        return GString.Parse(Data.ueh, 4, true); 
      }

    }

    [GDataReader.Field]
    public GString Uei
    {
      get
      {
        return GString.Parse(Data.uei, 4, true); 
      }

    }

    [GDataReader.Field]
    public GString Uej
    {
      get
      {
        return GString.Parse(Data.uej, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString Te0
    {
      get
      {
        return GString.Parse(Data.te0, 16, true); 
      }

    }

    [GDataReader.Field]
    public GString Te1
    {
      get
      {
        return GString.Parse(Data.te1, 16, true); 
      }

    }

    [GDataReader.Field]
    public GString Te2
    {
      get
      {
        return GString.Parse(Data.te2, 16, true); 
      }

    }

    [GDataReader.Field]
    public GString Te3
    {
      get
      {
        return GString.Parse(Data.te3, 6, true); 
      }

    }

    [GDataReader.Field]
    public GString Te4
    {
      get
      {
        return GString.Parse(Data.te4, 12, true); 
      }

    }

    [GDataReader.Field]
    public GString SkVl
    {
      get
      {
        return GString.Parse(Data.sk_vl, 65535, true); 
      }

    }

    [GDataReader.Field]
    public GString BuVl
    {
      get
      {
        return GString.Parse(Data.bu_vl, 65535, true); 
      }

    }

    [GDataReader.Field]
    public GDecimal CFak
    {
      get
      {
        return GDecimal.Parse(Data.c_fak, true); 
      }

    }

    [GDataReader.Field]
    public GDateTime DatZmena
    {
      get
      {
        return GDateTime.Parse(Data.dat_zmena, true); 
      }

    }

    [GDataReader.Field]
    public GString ZmenuProv
    {
      get
      {
        return GString.Parse(Data.zmenu_prov, 12, true); 
      }

    }

    [GDataReader.Field]
    public GDate DatVznik
    {
      get
      {
        return GDate.Parse(Data.dat_vznik, true); 
      }

    }

    [GDataReader.Field]
    public GDecimal CObjSml
    {
      get
      {
        return GDecimal.Parse(Data.c_obj_sml, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 Drd
    {
      get
      {
        return GInt16.Parse(Data.drd, true); 
      }

    }

    [GDataReader.Field]
    public GString IxpSml
    {
      get
      {
        return GString.Parse(Data.ixp_sml, 12, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 RokSml
    {
      get
      {
        return GInt16.Parse(Data.rok_sml, true); 
      }

    }

    [GDataReader.Field]
    public GInt32 CisloSml
    {
      get
      {
        return GInt32.Parse(Data.cislo_sml, true); 
      }

    }

    [GDataReader.Field]
    public GString UeaRr
    {
      get
      {
        return GString.Parse(Data.uea_rr, 3, true); 
      }

    }

    [GDataReader.Field]
    public GString UebRr
    {
      get
      {
        return GString.Parse(Data.ueb_rr, 4, true); 
      }

    }

    [GDataReader.Field]
    public GString IxsPri
    {
      get
      {
        return GString.Parse(Data.ixs_pri, 12, true); 
      }

    }

    [GDataReader.Field]
    public GInt32 PorCis
    {
      get
      {
        return GInt32.Parse(Data.por_cis, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 TypAgBlok
    {
      get
      {
        return GInt16.Parse(Data.typ_ag_blok, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 Znam
    {
      get
      {
        return GInt16.Parse(Data.znam, true); 
      }

    }

    [GDataReader.Field]
    public GString Xuete
    {
      get
      {
        return GString.Parse(Data.xuete, 148, true); 
      }

    }

    [GDataReader.Field]
    public GInt16 PrizZaz
    {
      get
      {
        return GInt16.Parse(Data.priz_zaz, true); 
      }

    }

    [GDataReader.Field]
    public GDecimal CZbyva
    {
      get
      {
        return GDecimal.Parse(Data.c_zbyva, true); 
      }

    }

    #endregion

    protected override void InternalClear()
    {
      this.Data = new Dto();

    }

    private GBaseFilter<GString> m_FilterIxp = new GBaseFilter<GString>();
    [GDataReader.Filter(FilterColumn = "ixp")]
    public GBaseFilter<GString> FilterIxp
    {
      get
      {
        return this.m_FilterIxp;
      }
      set
      {
        this.m_FilterIxp = GAppLogicClient.CheckNullFilter(value);
      }
    }

    private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
    [GDataReader.Filter(FilterColumn = "rok")]
    public GBaseFilter<GInt16> FilterRok
    {
      get
      {
        return this.m_FilterRok;
      }
      set
      {
        this.m_FilterRok = GAppLogicClient.CheckNullFilter(value);
      }
    }

    private GBaseFilter<GInt32> m_FilterCislo = new GBaseFilter<GInt32>();
    [GDataReader.Filter(FilterColumn = "cislo")]
    public GBaseFilter<GInt32> FilterCislo
    {
      get
      {
        return this.m_FilterCislo;
      }
      set
      {
        this.m_FilterCislo = GAppLogicClient.CheckNullFilter(value);
      }
    }

    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
    [GDataReader.Filter(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get
      {
        return this.m_FilterIco;
      }
      set
      {
        this.m_FilterIco = GAppLogicClient.CheckNullFilter(value);
      }
    }

    #endregion

  #region READ DATA

    protected virtual GFilter<FilterSmlPolSeznam>[] GetFilters()
    {
      return new GFilter<FilterSmlPolSeznam>[] {
          new GFilter<FilterSmlPolSeznam, GString>(FilterSmlPolSeznam.ixp, this.FilterIxp),
          new GFilter<FilterSmlPolSeznam, GInt16>(FilterSmlPolSeznam.rok, this.FilterRok),
          new GFilter<FilterSmlPolSeznam, GInt32>(FilterSmlPolSeznam.cislo, this.FilterCislo),
          new GFilter<FilterSmlPolSeznam, GString>(FilterSmlPolSeznam.ico, this.FilterIco)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterSmlPolSeznam>>()
      {
          Filters = this.GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return this.ReadDbDataFiltered(this.GetFilters());
    }

    public SeznamDataTable ReadData(params GFilter<FilterSmlPolSeznam>[] filters)
    {
      return this.ReadDbDataFiltered(GFilter<FilterSmlPolSeznam>.JoinFilters(GetFilters(), filters));
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return this.ReadData((GAppLogicDataRequest<GFilter<FilterSmlPolSeznam>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSmlPolSeznam>> c)
    {
      return new GAppLogicData<Dto>(c, this.ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }

    protected override void InternalSetData(DataRow row)
    {
      SeznamRow rs = (SeznamRow)row;

      Data.ixp = rs.ixp.Trimmed;
      Data.rok = rs.rok;
      Data.cislo = rs.cislo;
      Data.lic = rs.lic.Trimmed;
      Data.ac_sml = rs.ac_sml.Trimmed;
      Data.cis_pol_pla = rs.cis_pol_pla.Trimmed;
      Data.nazev = rs.nazev.Trimmed;
      Data.up_stav = rs.up_stav;
      Data.c = rs.c;
      Data.ico = rs.ico.Trimmed;
      Data.ucs = rs.ucs.Trimmed;
      Data.nks = rs.nks.Trimmed;
      Data.uea = rs.uea.Trimmed;
      Data.ueb = rs.ueb.Trimmed;
      Data.uec = rs.uec.Trimmed;
      Data.ued = rs.ued.Trimmed;
      Data.uee = rs.uee.Trimmed;
      Data.uef = rs.uef.Trimmed;
      Data.ueg = rs.ueg.Trimmed;
      Data.ueh = rs.ueh.Trimmed;
      Data.uei = rs.uei.Trimmed;
      Data.uej = rs.uej.Trimmed;
      Data.te0 = rs.te0.Trimmed;
      Data.te1 = rs.te1.Trimmed;
      Data.te2 = rs.te2.Trimmed;
      Data.te3 = rs.te3.Trimmed;
      Data.te4 = rs.te4.Trimmed;
      Data.sk_vl = rs.sk_vl.Trimmed;
      Data.bu_vl = rs.bu_vl.Trimmed;
      Data.c_fak = rs.c_fak;
      Data.dat_zmena = rs.dat_zmena;
      Data.zmenu_prov = rs.zmenu_prov.Trimmed;
      Data.dat_vznik = rs.dat_vznik;
      Data.c_obj_sml = rs.c_obj_sml;
      Data.drd = rs.drd;
      Data.ixp_sml = rs.ixp_sml.Trimmed;
      Data.rok_sml = rs.rok_sml;
      Data.cislo_sml = rs.cislo_sml;
      Data.uea_rr = rs.uea_rr.Trimmed;
      Data.ueb_rr = rs.ueb_rr.Trimmed;
      Data.ixs_pri = rs.ixs_pri.Trimmed;
      Data.por_cis = rs.por_cis;
      Data.typ_ag_blok = rs.typ_ag_blok;
      Data.znam = rs.znam;
      Data.xuete = rs.xuete.Trimmed;
      Data.priz_zaz = rs.priz_zaz;
      Data.c_zbyva = rs.c_zbyva;
    }

    public void CopyFrom(GReaderSmlspol from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    public bool SetValidData(GString ixp, GInt16 rok, GInt32 cislo, GString lic, GString ac_sml, 
       GString cis_pol_pla, GString nazev, GInt16 up_stav, GDecimal c, GString ico, GString ucs, 
       GString nks, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, 
       GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, 
       GString te3, GString te4, GString sk_vl, GString bu_vl, GDecimal c_fak, GDateTime dat_zmena, 
       GString zmenu_prov, GDate dat_vznik, GDecimal c_obj_sml, GInt16 drd, GString ixp_sml, 
       GInt16 rok_sml, GInt32 cislo_sml, GString uea_rr, GString ueb_rr, GString ixs_pri, GInt32 
       por_cis, GInt16 typ_ag_blok, GInt16 znam, GString xuete, GInt16 priz_zaz, GDecimal c_zbyva)
    {
      if (ixp == null || ixp.IsNull)
      {
        Clear();
        return false;
      }

      if (rok == null || rok.IsNull)
      {
        Clear();
        return false;
      }

      if (cislo == null || cislo.IsNull)
      {
        Clear();
        return false;
      }


      this.Data.ixp = ixp;
      this.Data.rok = rok;
      this.Data.cislo = cislo;
      this.Data.lic = lic;
      this.Data.ac_sml = ac_sml;
      this.Data.cis_pol_pla = cis_pol_pla;
      this.Data.nazev = nazev;
      this.Data.up_stav = up_stav;
      this.Data.c = c;
      this.Data.ico = ico;
      this.Data.ucs = ucs;
      this.Data.nks = nks;
      this.Data.uea = uea;
      this.Data.ueb = ueb;
      this.Data.uec = uec;
      this.Data.ued = ued;
      this.Data.uee = uee;
      this.Data.uef = uef;
      this.Data.ueg = ueg;
      this.Data.ueh = ueh;
      this.Data.uei = uei;
      this.Data.uej = uej;
      this.Data.te0 = te0;
      this.Data.te1 = te1;
      this.Data.te2 = te2;
      this.Data.te3 = te3;
      this.Data.te4 = te4;
      this.Data.sk_vl = sk_vl;
      this.Data.bu_vl = bu_vl;
      this.Data.c_fak = c_fak;
      this.Data.dat_zmena = dat_zmena;
      this.Data.zmenu_prov = zmenu_prov;
      this.Data.dat_vznik = dat_vznik;
      this.Data.c_obj_sml = c_obj_sml;
      this.Data.drd = drd;
      this.Data.ixp_sml = ixp_sml;
      this.Data.rok_sml = rok_sml;
      this.Data.cislo_sml = cislo_sml;
      this.Data.uea_rr = uea_rr;
      this.Data.ueb_rr = ueb_rr;
      this.Data.ixs_pri = ixs_pri;
      this.Data.por_cis = por_cis;
      this.Data.typ_ag_blok = typ_ag_blok;
      this.Data.znam = znam;
      this.Data.xuete = xuete;
      this.Data.priz_zaz = priz_zaz;
      this.Data.c_zbyva = c_zbyva;
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(GString ixp, GInt16 rok, GInt32 cislo)
    {
      if (ixp == null || ixp.IsNull)
      {
        Clear();
        return false;
      }
      if (rok == null || rok.IsNull)
      {
        Clear();
        return false;
      }
      if (cislo == null || cislo.IsNull)
      {
        Clear();
        return false;
      }
      if (this.DataValid
       && ixp.Equals(Data.ixp)
       && rok.Equals(Data.rok)
       && cislo.Equals(Data.cislo))
      {
        return true;
      }

      var table = ReadDbDataFiltered(
        new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.ixp, ixp),
        new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.rok, rok),
        new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.cislo, cislo));
      
      return SetValidData(table);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]), GInt16.Parse(keys[1]), GInt32.Parse(keys[2]));
    }

    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.ixp, o.rok, o.cislo);
      return Data;
    }
  }
  #endregion
}
