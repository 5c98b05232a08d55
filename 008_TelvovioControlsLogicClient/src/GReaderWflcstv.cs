namespace Telvovio.ControlsLogic.Client
{
   using System;
   using System.CodeDom.Compiler;
   using System.Data;
   using Telvovio.General;
   using Telvovio.General.ApplicationClient;
   using Telvovio.General.ApplicationInterface;
   using Telvovio.ControlsLogic.Interface;

   [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
   [GDataReader.FieldAttribute("stav_vyriz", IsKey = true)]
   [GDataReader.FieldAttribute("stav_vyriz_txt", (uint)31850257, (ushort)100)]
   [GDataReader.FieldAttribute("stav_vyriz_zkr", (uint)31850256, (ushort)100)]
   [GDataReader.FieldAttribute("k_v")]
   [GDataReader.FieldAttribute("aktivita")]
   [GDataReader.FilterAttribute("stav_vyriz")]
   [GDataReader.FilterAttribute("stav_vyriz_zkr")]
   [GDataReader.FilterAttribute("stav_vyriz_txt")]
   [GDataReader.FilterAttribute("k_v")]
   [GDataReader.FilterAttribute("aktivita", DefaultValue = 100)]
   [GDataReader.DataSource(typeof(IGWflcstv), typeof(GWflcstvDataSet.SeznamDataTable), typeof(FilterWflcstv))]
   public class GReaderWflcstv : GDataReader, GeneratedBy.ELDENIAClientGenerator482
   {
      public class Dto : IGDto
      {
         [GKey]
         public GInt16 stav_vyriz;
         public GString stav_vyriz_txt;
         public GString stav_vyriz_zkr;
         public GInt16 k_v;
         public GInt16 aktivita;
      }

      private IGWflcstv m_Reader;
      protected virtual IGWflcstv Reader
      {
         get
         {
            if (this.m_Reader == null)
               this.m_Reader = (IGWflcstv)UserProcess.CreateObject(typeof(IGWflcstv));
            return this.m_Reader;
         }
         set { this.m_Reader = value;}
      }
      public Dto Data = new Dto();

      public GReaderWflcstv(GUserProcess userProcess) : base(userProcess) { }
      public override object GetDto() { return Data; }

      [GDataReader.FieldAttribute(IsKey=true)]
      public GInt16 StavVyriz { get{return GInt16.Parse(Data.stav_vyriz, true);} }

      [GDataReader.FieldAttribute]
      public GString StavVyrizTxt { get{return GString.Parse(Data.stav_vyriz_txt, 50, true);} }

      [GDataReader.FieldAttribute]
      public GString StavVyrizZkr { get{return GString.Parse(Data.stav_vyriz_zkr, 3, true);} }

      [GDataReader.FieldAttribute]
      public GInt16 KV { get{return GInt16.Parse(Data.k_v, true);} }

      [GDataReader.FieldAttribute]
      public GInt16 Aktivita { get{return GInt16.Parse(Data.aktivita, true);} }
      protected override void InternalClear() { Data = new Dto(); }

      private GBaseFilter<GInt16> m_FilterStavVyriz = new GBaseFilter<GInt16>();
      [GDataReader.FilterAttribute(FilterColumn = "stav_vyriz")]
      public GBaseFilter<GInt16> FilterStavVyriz
      {
         get { return this.m_FilterStavVyriz; }
         set { this.m_FilterStavVyriz = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GString> m_FilterStavVyrizZkr = new GBaseFilter<GString>();
      [GDataReader.FilterAttribute(FilterColumn = "stav_vyriz_zkr")]
      public GBaseFilter<GString> FilterStavVyrizZkr
      {
         get { return this.m_FilterStavVyrizZkr; }
         set { this.m_FilterStavVyrizZkr = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GString> m_FilterStavVyrizTxt = new GBaseFilter<GString>();
      [GDataReader.FilterAttribute(FilterColumn = "stav_vyriz_txt")]
      public GBaseFilter<GString> FilterStavVyrizTxt
      {
         get { return this.m_FilterStavVyrizTxt; }
         set { this.m_FilterStavVyrizTxt = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
      [GDataReader.FilterAttribute(FilterColumn = "k_v")]
      public GBaseFilter<GInt16> FilterKV
      {
         get { return this.m_FilterKV; }
         set { this.m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
      [GDataReader.FilterAttribute(FilterColumn = "aktivita")]
      public GBaseFilter<GInt16> FilterAktivita
      {
         get { return this.m_FilterAktivita; }
         set { this.m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterWflcstv>[] GetFilters()
      {
         return new GFilter<FilterWflcstv>[]
         {
            new GFilter<FilterWflcstv, GInt16>(FilterWflcstv.stav_vyriz, this.FilterStavVyriz),
            new GFilter<FilterWflcstv, GString>(FilterWflcstv.stav_vyriz_zkr, this.FilterStavVyrizZkr),
            new GFilter<FilterWflcstv, GString>(FilterWflcstv.stav_vyriz_txt, this.FilterStavVyrizTxt),
            new GFilter<FilterWflcstv, GInt16>(FilterWflcstv.k_v, this.FilterKV),
            new GFilter<FilterWflcstv, GInt16>(FilterWflcstv.aktivita, this.FilterAktivita)
         };
      }

      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterWflcstv>>()
         {
            Filters = this.GetFilters()
         };
      }

      protected override DataTable ReadDbData()
      {
         return this.ReadDbDataFiltered(this.GetFilters());
      }

      public GWflcstvDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcstv>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterWflcstv>.JoinFilters(this.GetFilters(), filters));
      }

      protected virtual GWflcstvDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcstv>[] filters)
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

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflcstv>>)c); }
      public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcstv>> c)
      {
         return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
      }

      protected override void InternalSetData(DataRow row)
      {
         GWflcstvDataSet.SeznamRow r__ = (GWflcstvDataSet.SeznamRow)row;
         Data.stav_vyriz = r__.stav_vyriz;
         Data.stav_vyriz_txt = r__.stav_vyriz_txt.Trimmed;
         Data.stav_vyriz_zkr = r__.stav_vyriz_zkr.Trimmed;
         Data.k_v = r__.k_v;
         Data.aktivita = r__.aktivita;
      }

      public void CopyFrom(GReaderWflcstv from)
      {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      public bool SetValidData(GInt16 stav_vyriz, GString stav_vyriz_txt, GString stav_vyriz_zkr, GInt16 k_v, GInt16 aktivita)
      {
         if (stav_vyriz == null || stav_vyriz.IsNull)
         {
            Clear();
            return false;
         }
         Data.stav_vyriz = stav_vyriz;
         Data.stav_vyriz_txt = stav_vyriz_txt;
         Data.stav_vyriz_zkr = stav_vyriz_zkr;
         Data.k_v = k_v;
         Data.aktivita = aktivita;
         m_bDataValid = true;
         return true;
      }
      public bool SetValidData(GInt16 stav_vyriz)
      {
         if (stav_vyriz == null || stav_vyriz.IsNull)
         {
            Clear();
            return false;
         }
         if (DataValid && stav_vyriz.Equals(Data.stav_vyriz)) return true;
         var table__ = ReadDbDataFiltered(new GFilter<FilterWflcstv>(FilterWflcstv.stav_vyriz, stav_vyriz));
         return SetValidData(table__);
      }

      public override void SetValidDataFromKeys(string[] keys)
      {
         SetValidData(GInt16.Parse(keys[0]));
      }

      public override object Verify(object o) { return Verify((Dto)o); }
      public virtual Dto Verify(Dto o)
      {
         SetValidData(o.stav_vyriz);
         return Data;
      }
   }
}
