using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.General.ApplicationClient.GTableReader; // namespace declared by no part
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
   #region Reader

   [DataSource(typeof(IGMajscim), typeof(GMajscimDataSet.SeznamDataTable), typeof(FilterMajscim))]
   [Field("mat_cis", 31850136, 100, IsKey = true)]
   [Field("nazev", 31850004, 300)]
   [Field("skp", 31850043, 100)]
   [Field("mj", 31850027, 40)]
   [Field("aktivita")]
   [Field("distribuce")]
   [Field("pmj_min", 31850139, 80)]
   [Field("pmj_max", 31850138, 80)]
   [Field("dan_typ", 31850137, 50)]
   [Field("typ_rp")]
   [Field("typ_rp_txt")]
   [Filter("mat_cis")]
   [Filter("skp")]
   [Filter("nazev")]
   [Filter("aktivita", DefaultValue = 100)]
   [Filter("distribuce")]
   [Filter("pmj_min")]
   [Filter("pmj_max")]
   [Filter("dan_typ")]
   [Filter("typ_rp")]
   [Filter("mj")]
   [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
   public class GReaderMajscim : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
   {
      protected virtual IGMajscim Reader
      {
         get
         {
            if (m_Reader == null) m_Reader = (IGMajscim)UserProcess.CreateObject(typeof(IGMajscim));
            return m_Reader;
         }
         set { m_Reader = value; }
      }
      private IGMajscim m_Reader;

      public Dto Data = new Dto();

      #region Filters
      #region Public fields
      #pragma warning disable 1591
      private GBaseFilter<GString> m_FilterMatCis = new GBaseFilter<GString>();
      private GBaseFilter<GString> m_FilterSkp = new GBaseFilter<GString>();
      private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
      private GBaseFilter<GInt16> m_FilterDistribuce = new GBaseFilter<GInt16>();
      private GBaseFilter<GDecimal> m_FilterPmjMin = new GBaseFilter<GDecimal>();
      private GBaseFilter<GDecimal> m_FilterPmjMax = new GBaseFilter<GDecimal>();
      private GBaseFilter<GInt16> m_FilterDanTyp = new GBaseFilter<GInt16>();
      private GBaseFilter<GInt16> m_FilterTypRp = new GBaseFilter<GInt16>();
      private GBaseFilter<GString> m_FilterMj = new GBaseFilter<GString>();
      #pragma warning restore 1591
      #endregion
      #endregion

      public GReaderMajscim(GUserProcess userProcess) : base(userProcess)
      {
      }

      public override object GetDto()
      {
         return Data;
      }

      #region Public representation of NSGA data
      [Field(IsKey = true)]
      public GString MatCis
      {
         get { return GString.Parse(Data.mat_cis, 20); }
      }
      [Field]
      public GString Nazev
      {
         get { return GString.Parse(Data.nazev, 254); }
      }
      [Field]
      public GString Skp
      {
         get { return GString.Parse(Data.skp, 15); }
      }
      [Field]
      public GString Mj
      {
         get { return GString.Parse(Data.mj, 5); }
      }
      [Field]
      public GInt16 Aktivita
      {
         get { return GInt16.Parse(Data.aktivita); }
      }
      [Field]
      public GInt16 Distribuce
      {
         get { return GInt16.Parse(Data.distribuce); }
      }
      [Field]
      public GDecimal PmjMin
      {
         get { return GDecimal.Parse(Data.pmj_min); }
      }
      [Field]
      public GDecimal PmjMax
      {
         get { return GDecimal.Parse(Data.pmj_max); }
      }
      [Field]
      public GInt16 DanTyp
      {
         get { return GInt16.Parse(Data.dan_typ); }
      }
      [Field]
      public GInt16 TypRp
      {
         get { return GInt16.Parse(Data.typ_rp); }
      }
      [Field]
      public GString TypRpTxt
      {
         get { return GString.Parse(Data.typ_rp_txt, 50); }
      }
      #endregion

      protected override void InternalClear()
      {
         Data = new Dto();
      }

      #region Filter properties
      [Filter(FilterColumn="mat_cis")]
      public GBaseFilter<GString> FilterMatCis
      {
         get { return m_FilterMatCis; }
         set { m_FilterMatCis = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="skp")]
      public GBaseFilter<GString> FilterSkp
      {
         get { return m_FilterSkp; }
         set { m_FilterSkp = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="nazev")]
      public GBaseFilter<GString> FilterNazev
      {
         get { return m_FilterNazev; }
         set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="aktivita")]
      public GBaseFilter<GInt16> FilterAktivita
      {
         get { return m_FilterAktivita; }
         set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="distribuce")]
      public GBaseFilter<GInt16> FilterDistribuce
      {
         get { return m_FilterDistribuce; }
         set { m_FilterDistribuce = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="pmj_min")]
      public GBaseFilter<GDecimal> FilterPmjMin
      {
         get { return m_FilterPmjMin; }
         set { m_FilterPmjMin = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="pmj_max")]
      public GBaseFilter<GDecimal> FilterPmjMax
      {
         get { return m_FilterPmjMax; }
         set { m_FilterPmjMax = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="dan_typ")]
      public GBaseFilter<GInt16> FilterDanTyp
      {
         get { return m_FilterDanTyp; }
         set { m_FilterDanTyp = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="typ_rp")]
      public GBaseFilter<GInt16> FilterTypRp
      {
         get { return m_FilterTypRp; }
         set { m_FilterTypRp = GAppLogicClient.CheckNullFilter(value); }
      }
      [Filter(FilterColumn="mj")]
      public GBaseFilter<GString> FilterMj
      {
         get { return m_FilterMj; }
         set { m_FilterMj = GAppLogicClient.CheckNullFilter(value); }
      }
      #endregion

      protected virtual GFilter<FilterMajscim>[] GetFilters()
      {
         return new GFilter<FilterMajscim>[] {
            new GFilter<FilterMajscim,GString>(FilterMajscim.mat_cis,FilterMatCis),
            new GFilter<FilterMajscim,GString>(FilterMajscim.skp,FilterSkp),
            new GFilter<FilterMajscim,GString>(FilterMajscim.nazev,FilterNazev),
            new GFilter<FilterMajscim,GInt16>(FilterMajscim.aktivita,FilterAktivita),
            new GFilter<FilterMajscim,GInt16>(FilterMajscim.distribuce,FilterDistribuce),
            new GFilter<FilterMajscim,GDecimal>(FilterMajscim.pmj_min,FilterPmjMin),
            new GFilter<FilterMajscim,GDecimal>(FilterMajscim.pmj_max,FilterPmjMax),
            new GFilter<FilterMajscim,GInt16>(FilterMajscim.dan_typ,FilterDanTyp),
            new GFilter<FilterMajscim,GInt16>(FilterMajscim.typ_rp,FilterTypRp),
            new GFilter<FilterMajscim,GString>(FilterMajscim.mj,FilterMj),
         };
      }
      #region GAppLogicClient
      public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
      {
         return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajscim>> { Filters = GetFilters() };
      }

      protected override System.Data.DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters());
      }

      public GMajscimDataSet.SeznamDataTable ReadData(
         params GFilter<FilterMajscim>[] filters
      )
      {
         return ReadDbDataFiltered(GFilter<FilterMajscim>.JoinFilters(GetFilters(), filters));
      }
      protected virtual GMajscimDataSet.SeznamDataTable ReadDbDataFiltered(
         params GFilter<FilterMajscim>[] filters
      )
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

      public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
      {
         return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajscim>>)c);
      }
      public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(
         Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterMajscim>> c
      )
      {
         return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
      }
      #endregion

      #region IGListableClient
      protected override void InternalSetData(DataRow row)
      {
         GMajscimDataSet.SeznamRow typedRow=(GMajscimDataSet.SeznamRow)row;
         var data = Data;
#pragma warning disable 0168, 0219
         data.mat_cis = typedRow.mat_cis.Trimmed;
         data.nazev = typedRow.nazev.Trimmed;
         data.skp = typedRow.skp.Trimmed;
         data.mj = typedRow.mj.Trimmed;
         data.aktivita = typedRow.aktivita;
         data.distribuce = typedRow.distribuce;
         data.pmj_min = typedRow.pmj_min;
         data.pmj_max = typedRow.pmj_max;
         data.dan_typ = typedRow.dan_typ;
         data.typ_rp = typedRow.typ_rp;
         data.typ_rp_txt = typedRow.typ_rp_txt.Trimmed;
#pragma warning restore 0168, 0219
      }

      public void CopyFrom(GReaderMajscim from)
      {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      #endregion
      #region IGValidData
      public bool SetValidData(GString mat_cis, GString nazev, GString skp, GString mj, GInt16 aktivita, GInt16 distribuce, GDecimal pmj_min, GDecimal pmj_max, GInt16 dan_typ, GInt16 typ_rp, GString typ_rp_txt)
      {
         if (mat_cis == null || mat_cis.IsNull) { Clear(); return false; }
         var data = Data;
         data.mat_cis = mat_cis;
         data.nazev = nazev;
         data.skp = skp;
         data.mj = mj;
         data.aktivita = aktivita;
         data.distribuce = distribuce;
         data.pmj_min = pmj_min;
         data.pmj_max = pmj_max;
         data.dan_typ = dan_typ;
         data.typ_rp = typ_rp;
         data.typ_rp_txt = typ_rp_txt;
         m_bDataValid = true;
         return true;
      }
      public bool SetValidData(GString mat_cis)
      {
         if (mat_cis == null || mat_cis.IsNull) { Clear(); return false; }
         if (this.DataValid && mat_cis.Equals(Data.mat_cis)) return true;
         var dt = ReadDbDataFiltered(
            new GFilter<FilterMajscim>(FilterMajscim.mat_cis,mat_cis)
         );
         return SetValidData(dt);
      }

      public override void SetValidDataFromKeys(string[] keys)
      {
         SetValidData(GString.Parse(keys[0]));
      }

      #endregion
      #region IGVerifyUI
      public override object Verify(object o)
      {
         return Verify((Dto)o);
      }
      public virtual Dto Verify(Dto o)
      {
         SetValidData(o.mat_cis);
         return Data;
      }
      #endregion

      public class Dto : IGDto
      {
         #region Prvky
         #region Public fields
         #pragma warning disable 1591
         [GKey]
         public GString mat_cis;
         public GString nazev;
         public GString skp;
         public GString mj;
         public GInt16 aktivita;
         public GInt16 distribuce;
         public GDecimal pmj_min;
         public GDecimal pmj_max;
         public GInt16 dan_typ;
         public GInt16 typ_rp;
         public GString typ_rp_txt;
         #pragma warning restore 1591
         #endregion
         #endregion
      }
   }
   #endregion
}
