#pragma warning disable CS1591
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using IGAppLogicDataRequestFilters = Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>>;

using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflsksl), typeof(Telvovio.ControlsLogic.Interface.GWflskslDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflsksl))]
[Field("komb_sluzeb", IsKey = true)]
[Field("nazev")]
[Field("zkratka")]
[Field("aktivita")]
[Filter("komb_sluzeb")]
[Filter("nazev")]
[Filter("zkratka")]
[Filter("VcetneNeaktivnich", FilterType = typeof(Telvovio.General.GBoolean), IsValueFilter = true, DefaultValue = false)]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflsksl: GDataReader, ELDENIAClientGenerator482
{
   private Telvovio.ControlsLogic.Interface.IGWflsksl m_Reader;

   protected virtual Telvovio.ControlsLogic.Interface.IGWflsksl Reader
   {
      get
      {
         if (m_Reader == null)
         {
            m_Reader = (Telvovio.ControlsLogic.Interface.IGWflsksl)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflsksl));
         }
         return m_Reader;
      }
      set { m_Reader = value; }
   }

   public class Dto : IGDto
   {
      [GKey]
      public GString komb_sluzeb;
      public GString nazev;
      public GString zkratka;
      public GInt16 aktivita;
   }

   public Dto Data = new Dto();

   public GReaderWflsksl(GUserProcess userProcess) : base(userProcess)
   {
   }

   public override object GetDto()
   {
      return Data;
   }

   [Field(IsKey = true)]
   public GString KombSluzeb
   {
      get { return GString.Parse(Data.komb_sluzeb, 100); }
   }
   [Field]
   public GString Nazev
   {
      get { return GString.Parse(Data.nazev, 50); }
   }
   [Field]
   public GString Zkratka
   {
      get { return GString.Parse(Data.zkratka, 16); }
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

   private GBaseFilter<GString> m_FilterKombSluzeb = new GBaseFilter<GString>();

   [Filter(FilterColumn = "komb_sluzeb")]
   public GBaseFilter<GString> FilterKombSluzeb
   {
      get { return m_FilterKombSluzeb; }
      set { m_FilterKombSluzeb = GAppLogicClient.CheckNullFilter(value); }
   }

   private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

   [Filter(FilterColumn = "nazev")]
   public GBaseFilter<GString> FilterNazev
   {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
   }

   private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

   [Filter(FilterColumn = "zkratka")]
   public GBaseFilter<GString> FilterZkratka
   {
      get { return m_FilterZkratka; }
      set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
   }

   private GValueFilter<GBoolean> m_FilterVcetneNeaktivnich = new GValueFilter<GBoolean>(false);

   [Filter(FilterColumn = "VcetneNeaktivnich")]
   public GValueFilter<GBoolean> FilterVcetneNeaktivnich
   {
      get { return m_FilterVcetneNeaktivnich; }
      set { m_FilterVcetneNeaktivnich = GAppLogicClient.CheckNullFilter(value); }
   }

   protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>[] GetFilters()
   {
      return new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>[]
      {
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl, GString>(Telvovio.ControlsLogic.Interface.FilterWflsksl.komb_sluzeb, FilterKombSluzeb),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl, GString>(Telvovio.ControlsLogic.Interface.FilterWflsksl.nazev, FilterNazev),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl, GString>(Telvovio.ControlsLogic.Interface.FilterWflsksl.zkratka, FilterZkratka),
         new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl, GBoolean>(Telvovio.ControlsLogic.Interface.FilterWflsksl.VcetneNeaktivnich, FilterVcetneNeaktivnich),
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

   public Telvovio.ControlsLogic.Interface.GWflskslDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>[] filters)
   {
      return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>.JoinFilters(GetFilters(), filters));
   }

   protected virtual Telvovio.ControlsLogic.Interface.GWflskslDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>[] filters)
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
      var row2 = (Telvovio.ControlsLogic.Interface.GWflskslDataSet.SeznamRow) row;
      Data.komb_sluzeb = row2.komb_sluzeb.Trimmed;
      Data.nazev = row2.nazev.Trimmed;
      Data.zkratka = row2.zkratka.Trimmed;
      Data.aktivita = row2.aktivita;
   } 

   protected override void InternalSetData(IGDto dto)
   {
      throw new NotImplementedException();
   }

   public void CopyFrom(GReaderWflsksl from)
   {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
   }

   public bool SetValidData(GString komb_sluzeb, GString nazev, GString zkratka, GInt16 aktivita)
   {
      if (komb_sluzeb == null || komb_sluzeb.IsNull)
      {
         Clear();
         return false;
      }

      Data.komb_sluzeb = komb_sluzeb;
      Data.nazev = nazev;
      Data.zkratka = zkratka;
      Data.aktivita = aktivita;

      m_bDataValid = true;
      return true;
   }

   public bool SetValidData(GString komb_sluzeb)
   {
      if (komb_sluzeb == null || komb_sluzeb.IsNull)
      {
         Clear();
         return false;
      }

      if (DataValid && komb_sluzeb.Equals(Data.komb_sluzeb))
      {
         return true;
      }

      Telvovio.ControlsLogic.Interface.GWflskslDataSet.SeznamDataTable t = 
         ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterWflsksl>(Telvovio.ControlsLogic.Interface.FilterWflsksl.komb_sluzeb, komb_sluzeb));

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
      SetValidData(o.komb_sluzeb);
      return Data;
   }
}
}
#pragma warning restore CS1591
