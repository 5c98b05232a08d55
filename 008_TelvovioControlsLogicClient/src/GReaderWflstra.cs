#pragma warning disable CS1591
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using IGAppLogicDataRequestFilters = Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>>;

using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflstra), typeof(Telvovio.ControlsLogic.Interface.GWflstraDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflstra))]
[Field("ixs_tra", IsKey = true)]
[Field("nazev", 31850094, 120)]
[Field("poznamka", 31850038, 200)]
[Field("aktivita")]
[Filter("ixs_tra")]
[Filter("nazev")]
[Filter("poznamka")]
[Filter("aktivita", DefaultValue = 100)]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflstra: GDataReader, ELDENIAClientGenerator482
{
   private Telvovio.ControlsLogic.Interface.IGWflstra m_Reader;

   protected virtual Telvovio.ControlsLogic.Interface.IGWflstra Reader
   {
      get
      {
         if (m_Reader == null)
         {
            m_Reader = (Telvovio.ControlsLogic.Interface.IGWflstra)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflstra));
         }
         return m_Reader;
      }
      set { m_Reader = value; }
   }

   public class Dto : IGDto
   {
      [GKey]
      public GString ixs_tra;
      public GString nazev;
      public GString poznamka;
      public GInt16 aktivita;
   }

   public Dto Data = new Dto();

   public GReaderWflstra(GUserProcess userProcess) : base(userProcess)
   {
   }

   public override object GetDto()
   {
      return Data;
   }

   [Field(IsKey = true)]
   public GString IxsTra
   {
      get { return GString.Parse(Data.ixs_tra, 12); }
   }
   [Field]
   public GString Nazev
   {
      get { return GString.Parse(Data.nazev, 50); }
   }
   [Field]
   public GString Poznamka
   {
      get { return GString.Parse(Data.poznamka, 254); }
   }
   [Field]
   public GInt16 Aktivita
   {
      get { return GInt16.Parse(Data.aktivita); }
   }

   protected override void InternalClear()
   {
      Data = new Dto();
   }

   private GBaseFilter<GString> m_FilterIxsTra = new GBaseFilter<GString>();

   [Filter(FilterColumn = "ixs_tra")]
   public GBaseFilter<GString> FilterIxsTra
   {
      get { return m_FilterIxsTra; }
      set { m_FilterIxsTra = GAppLogicClient.CheckNullFilter(value); }
   }

   private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

   [Filter(FilterColumn = "nazev")]
   public GBaseFilter<GString> FilterNazev
   {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
   }

   private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

   [Filter(FilterColumn = "poznamka")]
   public GBaseFilter<GString> FilterPoznamka
   {
      get { return m_FilterPoznamka; }
      set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
   }

   private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

   [Filter(FilterColumn = "aktivita")]
   public GBaseFilter<GInt16> FilterAktivita
   {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
   }

   protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>[] GetFilters()
   {
      return new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>[]
      {
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra, GString>(Telvovio.ControlsLogic.Interface.FilterWflstra.ixs_tra, FilterIxsTra),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra, GString>(Telvovio.ControlsLogic.Interface.FilterWflstra.nazev, FilterNazev),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra, GString>(Telvovio.ControlsLogic.Interface.FilterWflstra.poznamka, FilterPoznamka),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflstra.aktivita, FilterAktivita),
      };
   }

   public override IGAppLogicDataRequest CreateRequest()
   {
      return new IGAppLogicDataRequestFilters() {Filters = GetFilters()};
   }

   protected override System.Data.DataTable ReadDbData()
   {
      return ReadDbDataFiltered(GetFilters());
   }

   public Telvovio.ControlsLogic.Interface.GWflstraDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>[] filters)
   {
      return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>.JoinFilters(GetFilters(), filters));
   }

   protected virtual Telvovio.ControlsLogic.Interface.GWflstraDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>[] filters)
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
      return ReadData((IGAppLogicDataRequestFilters)c);
   }

   public virtual GAppLogicData<Dto> ReadData(IGAppLogicDataRequestFilters c)
   {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
   }

   protected override void InternalSetData(System.Data.DataRow row)
   {
      var row2 = (Telvovio.ControlsLogic.Interface.GWflstraDataSet.SeznamRow) row;
      Data.ixs_tra = row2.ixs_tra.Trimmed;
      Data.nazev = row2.nazev.Trimmed;
      Data.poznamka = row2.poznamka.Trimmed;
      Data.aktivita = row2.aktivita;
   } 

   protected override void InternalSetData(IGDto dto)
   {
      throw new NotImplementedException();
   }

   public void CopyFrom(GReaderWflstra from)
   {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
   }

   public bool SetValidData(GString ixs_tra, GString nazev, GString poznamka, GInt16 aktivita)
   {
      if (ixs_tra == null || ixs_tra.IsNull)
      {
         Clear();
         return false;
      }

      Data.ixs_tra = ixs_tra;
      Data.nazev = nazev;
      Data.poznamka = poznamka;
      Data.aktivita = aktivita;

      m_bDataValid = true;
      return true;
   }

   public bool SetValidData(GString ixs_tra)
   {
      if (ixs_tra == null || ixs_tra.IsNull)
      {
         Clear();
         return false;
      }

      if (DataValid && ixs_tra.Equals(Data.ixs_tra))
      {
         return true;
      }

      Telvovio.ControlsLogic.Interface.GWflstraDataSet.SeznamDataTable t = 
         ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterWflstra>(Telvovio.ControlsLogic.Interface.FilterWflstra.ixs_tra, ixs_tra));

      return SetValidData(t);
   }

   public override void SetValidDataFromKeys(string[] keys)
   {
      SetValidData(GString.Parse(keys[0]));
   }

   public override object Verify(object o)
   {
      return Verify((Dto) o);
   }

   public virtual Dto Verify(Dto o)
   {
      SetValidData(o.ixs_tra);
      return Data;
   }
}
}
#pragma warning restore CS1591
