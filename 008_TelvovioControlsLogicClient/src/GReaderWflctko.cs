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
   /// Ovládání čtení do datového readeru pro tabulku [WFLCTKO]
   /// </summary>
   [DataSource(typeof(IGWflctko), typeof(GWflctkoDataSet.SeznamDataTable), typeof(FilterWflctko))]
   [Field("typ_konverze", IsKey=true)]
   [Field("typ_konverze_txt", 31850233, 100)]
   [Field("k_v")]
   [Filter("typ_konverze")]
   [Filter("typ_konverze_txt")]
   [Filter("k_v")]
   [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
   public class GReaderWflctko: GDataReader, ELDENIAClientGenerator482 {

      #region       Začátek neměnitelné části - Atributy
      /// <summary>
      /// Data typu GDataReaderDto.
      /// </summary>
      public class Dto : IGDto {
         [GKey]
         public GInt16 typ_konverze;
         public GString typ_konverze_txt;
         public GInt16 k_v;
      }
      
      /// <summary>
      /// Čtenář dat do dalších tříd.
      /// </summary>
      public Dto Data = new Dto();
      #region       Interface

      #region      Filtry
      /// <summary>
      /// Filtr na atribut [WFLCTKO.TYP_KONVERZE]
      /// </summary>
      private GBaseFilter<GInt16> m_FilterTypKonverze = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr na atribut [WFLCTKO.TYP_KONVERZE_TXT]
      /// </summary>
      private GBaseFilter<GString> m_FilterTypKonverzeTxt = new GBaseFilter<GString>();
      /// <summary>
      /// Filtr na atribut [WFLCTKO.K_V]
      /// </summary>
      private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
      #endregion

      #region       Serveři
      /// <summary>
      /// Server čtení nebo zápisu. Je výrazně lepší používat serveři z vlastního objektu čtení (kvůli Fab), 
      /// proto je tato vlastnost virtuální.
      /// </summary>
      protected virtual IGWflctko Reader {
         get {
            if(m_Reader == null) {
               m_Reader = (IGWflctko)UserProcess.CreateObject(typeof(IGWflctko));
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
      private IGWflctko m_Reader;

      
      #endregion

      #endregion


      #region      obsah třídy

      /// <param name="userProcess">čtecí proces</param>
      public GReaderWflctko(GUserProcess userProcess) : base(userProcess) { }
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
      /// (Field) Typ konverze
      /// </summary>
      [Field(IsKey = true)]
      public GInt16 TypKonverze { get { return GInt16.Parse((object)Data.typ_konverze, true); } }
      /// <summary>
      /// (Field) Text
      /// </summary>
      [Field]
      public GString TypKonverzeTxt { get { return GString.Parse((object)Data.typ_konverze_txt, (ushort)50, true); } }
      /// <summary>
      /// (Field) Kvalifikovat/Degradovat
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
      /// Filtr pro [WFLCTKO.TYP_KONVERZE]
      /// </summary>
      [Filter(FilterColumn="typ_konverze")]
      public GBaseFilter<GInt16> FilterTypKonverze {
          get { return m_FilterTypKonverze; }
          set { m_FilterTypKonverze = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Filtr pro [WFLCTKO.TYP_KONVERZE_TXT]
      /// </summary>
      [Filter(FilterColumn="typ_konverze_txt")]
      public GBaseFilter<GString> FilterTypKonverzeTxt {
          get { return m_FilterTypKonverzeTxt; }
          set { m_FilterTypKonverzeTxt = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Filtr pro [WFLCTKO.K_V]
      /// </summary>
      [Filter(FilterColumn="k_v")]
      public GBaseFilter<GInt16> FilterKV {
          get { return m_FilterKV; }
          set { m_FilterKV = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Získá filtr
      /// </summary>
      protected virtual GFilter<FilterWflctko>[] GetFilters() {
         return new GFilter<FilterWflctko>[] {
               new GFilter<FilterWflctko,GInt16>(FilterWflctko.typ_konverze, FilterTypKonverze), 
               new GFilter<FilterWflctko,GString>(FilterWflctko.typ_konverze_txt, FilterTypKonverzeTxt), 
               new GFilter<FilterWflctko,GInt16>(FilterWflctko.k_v, FilterKV)
            };
      }
      #endregion
      
      #region       Requesty
      /// <summary>
      /// Vrací request pro čtení
      /// </summary>
      /// <returns>Vrací request pro čtení.</returns>
      public override IGAppLogicDataRequest CreateRequest() {
         return new GAppLogicDataRequest<GFilter<FilterWflctko>>() { Filters = GetFilters() };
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
      public GWflctkoDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctko>[] filters) {
         return ReadDbDataFiltered(GFilter<FilterWflctko>.JoinFilters(GetFilters(), filters));
      }
      /// <summary>
      /// Šablona pro metodu #ReadData()
      /// </summary>
      protected virtual GWflctkoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctko>[] filters) {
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterWflctko>>)c);
      }

      /// <summary>
      /// Metoda alokující parametry pro ReadData(), ovšem typové kontrolované
      /// </summary>
      /// <param name="c">Parametry pro ReadData</param>
      /// <returns>Vrací data pro každý parametr</returns>
      public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctko>> c) {
         return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
      }
      #endregion

      #region       Zadávání dat
      /// <summary>
      /// Naplní atributy třídy daty z #DataTable
      /// </summary>
      /// <param name="row">datový řádek</param>
      protected override void InternalSetData(DataRow row) {
         GWflctkoDataSet.SeznamRow dbRow = (GWflctkoDataSet.SeznamRow)row;
         Data.typ_konverze = dbRow.typ_konverze;
         Data.typ_konverze_txt = dbRow.typ_konverze_txt.Trimmed;
         Data.k_v = dbRow.k_v;

      }

      /// <summary>
      /// Provede kopii dat
      /// </summary>
      public void CopyFrom(GReaderWflctko from) {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      /// <summary>
      /// Nastaví data ze zvláštního objektu.
      /// </summary>
      /// <returns>Vrací true pokud byla nastavaná platná data.</returns>
      public bool SetValidData(GInt16 typ_konverze, GString typ_konverze_txt, GInt16 k_v) {
         if(typ_konverze == null || typ_konverze.IsNull) {
            Clear();
            return false;
         }
         Data.typ_konverze = typ_konverze;
         Data.typ_konverze_txt = typ_konverze_txt;
         Data.k_v = k_v;
         m_bDataValid = true;
         return true;
      }
      /// <summary>
      /// Nastaví data tohoto objektu.
      /// </summary>
      /// <returns>Vrací true pokud se podařilo načíst data podle klíčů.</returns>
      public bool SetValidData(GInt16 typ_konverze) {
         if(typ_konverze == null || typ_konverze.IsNull) { Clear(); return false; }
         if( DataValid && typ_konverze.Equals(Data.typ_konverze)) return true;
         GWflctkoDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterWflctko>(FilterWflctko.typ_konverze, typ_konverze));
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
      /// <returns>Zavolá #SetValidData(typ_konverze).</returns>
      public override object Verify(object o) {
         return Verify((Dto)o);
      }

      /// <summary>
      /// Provádí verifikace daného Dto. Volá #SetValidData.
      /// </summary>
      /// <param name="o">Je Dto</param>
      /// <returns>Zavolá #SetValidData(typ_konverze).</returns>
      public virtual Dto Verify(Dto o) {
         SetValidData(o.typ_konverze);
         return Data;
      }
      #endregion
      #endregion   Konec neměnitelné části tohoto souboru.
   }
}
