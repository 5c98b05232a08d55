using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;

using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
   /// <summary>
   /// Ovládání čtení do datového readeru pro tabulku [WFLCTDO]
   /// </summary>
   [DataSource(typeof(IGWflctdo), typeof(GWflctdoDataSet.SeznamDataTable), typeof(FilterWflctdo))]
   [Field("typ_vyh_dor", IsKey=true)]
   [Field("typ_vyh_dor_txt", 31850232, 100)]
   [Field("k_v")]
   [Filter("typ_vyh_dor")]
   [Filter("typ_vyh_dor_txt")]
   [Filter("k_v")]
   [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
   public class GReaderWflctdo: GDataReader, ELDENIAClientGenerator482 {

      #region       Začátek neměnitelné části - Atributy
      /// <summary>
      /// Data typu GDataReaderDto.
      /// </summary>
      public class Dto : IGDto {
         [GKey]
         public GInt16 typ_vyh_dor;
         public GString typ_vyh_dor_txt;
         public GInt16 k_v;
      }
      
      /// <summary>
      /// Čtenář dat do dalších tříd.
      /// </summary>
      public Dto Data = new Dto();
      #region       Interface

      #region      Filtry
      /// <summary>
      /// Filtr na atribut [WFLCTDO.TYP_VYH_DOR]
      /// </summary>
      private GBaseFilter<GInt16> m_FilterTypVyhDor = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr na atribut [WFLCTDO.TYP_VYH_DOR_TXT]
      /// </summary>
      private GBaseFilter<GString> m_FilterTypVyhDorTxt = new GBaseFilter<GString>();
      /// <summary>
      /// Filtr na atribut [WFLCTDO.K_V]
      /// </summary>
      private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
      #endregion

      #region       Serveři
      /// <summary>
      /// Server čtení nebo zápisu. Je výrazně lepší používat serveři z vlastního objektu čtení (kvůli Fab), 
      /// proto je tato vlastnost virtuální.
      /// </summary>
      protected virtual IGWflctdo Reader {
         get {
            if(m_Reader == null) {
               m_Reader = (IGWflctdo)UserProcess.CreateObject(typeof(IGWflctdo));
            }
            return m_Reader;
         }
         set {
            m_Reader = value;
         }
      }
      /// <summary>
      /// Pohled na server čtení přenášející GDataReader.
      /// </summary>
      private IGWflctdo m_Reader;

      
      #endregion

      #endregion


      #region      obsah třídy

      /// <param name="userProcess">čtecí proces</param>
      public GReaderWflctdo(GUserProcess userProcess) : base(userProcess) { }
      #region      Generický reader
      /// <summary>
      /// Vrací Dto
      /// </summary>
      public override object GetDto() {
         return this.Data;
      }
      #endregion

      #region       Data
      /// <summary>
      /// (Field) Typ výhrůžky/doporučení
      /// </summary>
      [Field(IsKey = true)]
      public GInt16 TypVyhDor { get { return GInt16.Parse((object)Data.typ_vyh_dor, true); } }
      /// <summary>
      /// (Field) Text
      /// </summary>
      [Field]
      public GString TypVyhDorTxt { get { return GString.Parse((object)Data.typ_vyh_dor_txt, (ushort)50, true); } }
      /// <summary>
      /// (Field) Vyhrůžka/Doporučení
      /// </summary>
      [Field]
      public GInt16 KV { get { return GInt16.Parse((object)Data.k_v, true); } }
      /// <summary>
      /// Smaže obsah atributů.
      /// </summary>
      protected override void InternalClear() {
         Data = new Dto();
      }

      #endregion
      
      #region       Filtry
      /// <summary>
      /// Filtr pro [WFLCTDO.TYP_VYH_DOR]
      /// </summary>
      [Filter(FilterColumn="typ_vyh_dor")]
      public GBaseFilter<GInt16> FilterTypVyhDor {
          get { return m_FilterTypVyhDor; }
          set { m_FilterTypVyhDor = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Filtr pro [WFLCTDO.TYP_VYH_DOR_TXT]
      /// </summary>
      [Filter(FilterColumn="typ_vyh_dor_txt")]
      public GBaseFilter<GString> FilterTypVyhDorTxt {
          get { return m_FilterTypVyhDorTxt; }
          set { m_FilterTypVyhDorTxt = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Filtr pro [WFLCTDO.K_V]
      /// </summary>
      [Filter(FilterColumn="k_v")]
      public GBaseFilter<GInt16> FilterKV {
          get { return m_FilterKV; }
          set { m_FilterKV = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Získá filtr
      /// </summary>
      protected virtual GFilter<FilterWflctdo>[] GetFilters() {
         return new GFilter<FilterWflctdo>[] {
               new GFilter<FilterWflctdo,GInt16>(FilterWflctdo.typ_vyh_dor, FilterTypVyhDor), 
               new GFilter<FilterWflctdo,GString>(FilterWflctdo.typ_vyh_dor_txt, FilterTypVyhDorTxt), 
               new GFilter<FilterWflctdo,GInt16>(FilterWflctdo.k_v, FilterKV)
            };
      }
      #endregion
      
      #region       Requesty
      /// <summary>
      /// Vrací request pro čtení
      /// </summary>
      /// <returns>Vrací request pro čtení.</returns>
      public override IGAppLogicDataRequest CreateRequest() {
         return new GAppLogicDataRequest<GFilter<FilterWflctdo>>() { Filters = GetFilters() };
      }
      /// <summary>
      /// Šablona pro metodu #ReadData()
      /// </summary>
      protected override DataTable ReadDbData() {
         return ReadDbDataFiltered(GetFilters());
      }
      /// <summary>
      /// Čte z nativního objektu s filtrem
      /// </summary>
      public GWflctdoDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctdo>[] filters) {
         return ReadDbDataFiltered(GFilter<FilterWflctdo>.JoinFilters(GetFilters(), filters));
      }
      /// <summary>
      /// Šablona pro metodu #ReadData()
      /// </summary>
      protected virtual GWflctdoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctdo>[] filters) {
         try {
            OnDbReadStart();
            return Reader.GetData(filters.Shrink());
         }
         finally {
            OnDbReadEnd();
         }
      }

      /// <summary>
      /// Metoda alokující parametry pro ReadData(), ovšem typové kontrolované
      /// </summary>
      /// <param name="c">Parametry pro ReadData</param>
      /// <returns>Vrací data pro každý parametr</returns>
      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
         return ReadData((GAppLogicDataRequest<GFilter<FilterWflctdo>>)c);
      }

      /// <summary>
      /// Metoda alokující parametry pro ReadData(), ovšem typové kontrolované
      /// </summary>
      /// <param name="c">Parametry pro ReadData</param>
      /// <returns>Vrací data pro každý parametr</returns>
      public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctdo>> c) {
         return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
      }
      #endregion

      #region       Zadávání dat
      /// <summary>
      /// Naplní atributy třídy daty z #DataTable
      /// </summary>
      /// <param name="row">datový řádek</param>
      protected override void InternalSetData(DataRow row) {
         GWflctdoDataSet.SeznamRow dbRow = (GWflctdoDataSet.SeznamRow)row;
         Data.typ_vyh_dor = dbRow.typ_vyh_dor;
         Data.typ_vyh_dor_txt = dbRow.typ_vyh_dor_txt.Trimmed;
         Data.k_v = dbRow.k_v;

      }

      /// <summary>
      /// Provede kopii dat
      /// </summary>
      public void CopyFrom(GReaderWflctdo from) {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      /// <summary>
      /// Nastaví data ze zvláštního objektu.
      /// </summary>
      /// <returns>Vrací true pokud byla nastavaná platná data.</returns>
      public bool SetValidData(GInt16 typ_vyh_dor, GString typ_vyh_dor_txt, GInt16 k_v) {
         if(typ_vyh_dor == null || typ_vyh_dor.IsNull) {
            Clear();
            return false;
         }
         Data.typ_vyh_dor = typ_vyh_dor;
         Data.typ_vyh_dor_txt = typ_vyh_dor_txt;
         Data.k_v = k_v;
         m_bDataValid = true;
         return true;
      }
      /// <summary>
      /// Nastaví data tohoto objektu.
      /// </summary>
      /// <returns>Vrací true pokud se podařilo načíst data podle klíčů.</returns>
      public bool SetValidData(GInt16 typ_vyh_dor) {
         if(typ_vyh_dor == null || typ_vyh_dor.IsNull) { Clear(); return false; }
         if( DataValid && typ_vyh_dor.Equals(Data.typ_vyh_dor)) return true;
         GWflctdoDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterWflctdo>(FilterWflctdo.typ_vyh_dor, typ_vyh_dor));
         return SetValidData(dt);
      }
      /// <summary>
      /// Nastaví a kontroluje data na základě předaných klíčů.
      /// </summary>
      /// <param name="keys">klíče</param>
      public override void SetValidDataFromKeys(string[] keys) {
         SetValidData(GInt16.Parse(keys[0]));
      }
      #endregion
      /// <summary>
      /// Provádí verifikaci sám. Není nutné používat. Volá #SetValidData.
      /// </summary>
      /// <param name="o">Je Dto</param>
      /// <returns>Zavolá #SetValidData(typ_vyh_dor).</returns>
      public override object Verify(object o) {
         return Verify((Dto)o);
      }

      /// <summary>
      /// Provádí verifikace daného Dto. Volá #SetValidData.
      /// </summary>
      /// <param name="o">Je Dto</param>
      /// <returns>Zavolá #SetValidData(typ_vyh_dor).</returns>
      public virtual Dto Verify(Dto o) {
         SetValidData(o.typ_vyh_dor);
         return Data;
      }
      #endregion
      #endregion   Konec neměnitelné části tohoto souboru.
   }
}
