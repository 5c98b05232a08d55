namespace Telvovio.ControlsLogic.Client
{
   using System;
   using System.CodeDom.Compiler;
   using System.Data;
   using Telvovio.General;
   using Telvovio.General.ApplicationClient;
   using Telvovio.General.ApplicationInterface;
   using Telvovio.ControlsLogic.Interface;

   [GeneratedCode("ELDENIAClientGenerator482", "482.67.0.0")]
   [GDataReader.FieldAttribute("ktg_typ_pri", IsKey = true)]
   [GDataReader.FieldAttribute("ktg_typ_pri_txt", (uint)31850224, (ushort)100)]
   [GDataReader.FieldAttribute("aktivita")]
   [GDataReader.FieldAttribute("k_v")]
   [GDataReader.FilterAttribute("ktg_typ_pri")]
   [GDataReader.FilterAttribute("ktg_typ_pri_txt")]
   [GDataReader.FilterAttribute("aktivita")]
   [GDataReader.FilterAttribute("k_v")]
   [GDataReader.DataSource(typeof(IGWflcktp), typeof(GWflcktpDataSet.SeznamDataTable), typeof(FilterWflcktp))]
   public class GReaderWflcktp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
   {
      public class Dto : IGDto
      {
         [GKey]
         public GInt16 ktg_typ_pri;
         public GString ktg_typ_pri_txt;
         public GInt16 aktivita;
         public GInt16 k_v;
      }

      private IGWflcktp m_Reader;
      protected virtual IGWflcktp Reader
      {
         get
         {
            if (this.m_Reader == null)
               this.m_Reader = (IGWflcktp)UserProcess.CreateObject(typeof(IGWflcktp));
            return this.m_Reader;
         }
         set { this.m_Reader = value;}
      }
      public Dto Data = new Dto();

      public GReaderWflcktp(GUserProcess userProcess) : base(userProcess) { }
      public override object GetDto() { return Data; }

      [GDataReader.FieldAttribute(IsKey=true)]
      public GInt16 KtgTypPri { get{return GInt16.Parse(Data.ktg_typ_pri, true);} }

      [GDataReader.FieldAttribute]
      public GString KtgTypPriTxt { get{return GString.Parse(Data.ktg_typ_pri_txt, 50, true);} }

      [GDataReader.FieldAttribute]
      public GInt16 Aktivita { get{return GInt16.Parse(Data.aktivita, true);} }

      [GDataReader.FieldAttribute]
      public GInt16 KV { get{return GInt16.Parse(Data.k_v, true);} }
      protected override void InternalClear() { Data = new Dto(); }

      private GBaseFilter<GInt16> m_FilterKtgTypPri = new GBaseFilter<GInt16>();
      [GDataReader.FilterAttribute(FilterColumn = "ktg_typ_pri")]
      public GBaseFilter<GInt16> FilterKtgTypPri
      {
         get { return this.m_FilterKtgTypPri; }
         set { this.m_FilterKtgTypPri = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GString> m_FilterKtgTypPriTxt = new GBaseFilter<GString>();
      [GDataReader.FilterAttribute(FilterColumn = "ktg_typ_pri_txt")]
      public GBaseFilter<GString> FilterKtgTypPriTxt
      {
         get { return this.m_FilterKtgTypPriTxt; }
         set { this.m_FilterKtgTypPriTxt = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
      [GDataReader.FilterAttribute(FilterColumn = "aktivita")]
      public GBaseFilter<GInt16> FilterAktivita
      {
         get { return this.m_FilterAktivita; }
         set { this.m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
      }

      private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
      [GDataReader.FilterAttribute(FilterColumn = "k_v")]
      public GBaseFilter<GInt16> FilterKV
      {
         get { return this.m_FilterKV; }
         set { this.m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterWflcktp>[] GetFilters()
      {
         return new GFilter<FilterWflcktp>[]
         {
            new GFilter<FilterWflcktp, GInt16>(FilterWflcktp.ktg_typ_pri, this.FilterKtgTypPri),
            new GFilter<FilterWflcktp, GString>(FilterWflcktp.ktg_typ_pri_txt, this.FilterKtgTypPriTxt),
            new GFilter<FilterWflcktp, GInt16>(FilterWflcktp.aktivita, this.FilterAktivita),
            new GFilter<FilterWflcktp, GInt16>(FilterWflcktp.k_v, this.FilterKV)
         };
      }

      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterWflcktp>>()
         {
            Filters = this.GetFilters()
         };
      }

      protected override DataTable ReadDbData()
      {
         return this.ReadDbDataFiltered(this.GetFilters());
      }

      public GWflcktpDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcktp>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterWflcktp>.JoinFilters(this.GetFilters(), filters));
      }

      protected virtual GWflcktpDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcktp>[] filters)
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

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflcktp>>)c); }
      public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcktp>> c)
      {
         return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
      }

      protected override void InternalSetData(DataRow row)
      {
         GWflcktpDataSet.SeznamRow r__ = (GWflcktpDataSet.SeznamRow)row;
         Data.ktg_typ_pri = r__.ktg_typ_pri;
         Data.ktg_typ_pri_txt = r__.ktg_typ_pri_txt.Trimmed;
         Data.aktivita = r__.aktivita;
         Data.k_v = r__.k_v;
      }

      public void CopyFrom(GReaderWflcktp from)
      {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      public bool SetValidData(GInt16 ktg_typ_pri, GString ktg_typ_pri_txt, GInt16 aktivita, GInt16 k_v)
      {
         if (ktg_typ_pri == null || ktg_typ_pri.IsNull)
         {
            Clear();
            return false;
         }
         Data.ktg_typ_pri = ktg_typ_pri;
         Data.ktg_typ_pri_txt = ktg_typ_pri_txt;
         Data.aktivita = aktivita;
         Data.k_v = k_v;
         m_bDataValid = true;
         return true;
      }
      public bool SetValidData(GInt16 ktg_typ_pri)
      {
         if (ktg_typ_pri == null || ktg_typ_pri.IsNull)
         {
            Clear();
            return false;
         }
         if (DataValid && ktg_typ_pri.Equals(Data.ktg_typ_pri)) return true;
         var table__ = ReadDbDataFiltered(new GFilter<FilterWflcktp>(FilterWflcktp.ktg_typ_pri, ktg_typ_pri));
         return SetValidData(table__);
      }

      public override void SetValidDataFromKeys(string[] keys)
      {
         SetValidData(GInt16.Parse(keys[0]));
      }

      public override object Verify(object o) { return Verify((Dto)o); }
      public virtual Dto Verify(Dto o)
      {
         SetValidData(o.ktg_typ_pri);
         return Data;
      }
   }
}
