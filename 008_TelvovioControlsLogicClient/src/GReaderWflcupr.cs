using System;
using System.Collections;
using System.Collections.Generic;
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
   /// Ovládání čtení do datového readeru pro tabulku [WFLCUPR]
   /// </summary>
   [DataSource(typeof(IGReaderWflcupr), typeof(GReaderWflcuprDto), typeof(GReaderFilterWflcupr))]
   [Field("uroven_prist", 30026007, 150, IsKey=true)]
   [Field("uroven_prist_txt", 30026008, 300)]
   [Filter("uroven_prist")]
   [Filter("uroven_prist_txt")]
   [GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
   public class GReaderWflcupr: GDataReader, ELDENIAClientGenerator482 {

      #region       Začátek neměnitelné části - Atributy
      /// <summary>
      /// Čtenář dat do dalších tříd.
      /// </summary>
      public GReaderWflcuprDto Data = new GReaderWflcuprDto();
      #region       Interface

      #region      Filtry
      /// <summary>
      /// Filtr na atribut [WFLCUPR.UROVEN_PRIST]
      /// </summary>
      private GBaseFilter<GInt16> m_FilterUrovenPrist = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr na atribut [WFLCUPR.UROVEN_PRIST_TXT]
      /// </summary>
      private GBaseFilter<GString> m_FilterUrovenPristTxt = new GBaseFilter<GString>();
      #endregion

      #region       Serveři
      /// <summary>
      /// Server čtení nebo zápisu. Je výrazně lepší používat serveři z vlastního objektu čtení (kvůli Fab), 
      /// proto je tato vlastnost virtuální.
      /// </summary>
      protected virtual IGReaderWflcupr Reader {
         get {
            if(m_Reader == null) {
               m_Reader = (IGReaderWflcupr)UserProcess.CreateObject(typeof(IGReaderWflcupr));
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
      private IGReaderWflcupr m_Reader;

      
      #endregion

      #endregion


      #region      obsah třídy

      /// <param name="userProcess">čtecí proces</param>
      public GReaderWflcupr(GUserProcess userProcess) : base(userProcess) { }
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
      /// (Field) Úroveň přístupu
      /// </summary>
      [Field(IsKey = true)]
      public GInt16 UrovenPrist { get { return GInt16.Parse((object)Data.uroven_prist, true); } }
      /// <summary>
      /// (Field) Txt úroveň přístupu
      /// </summary>
      [Field]
      public GString UrovenPristTxt { get { return GString.Parse((object)Data.uroven_prist_txt, (ushort)100, true); } }
      /// <summary>
      /// Smaže obsah atributů.
      /// </summary>
      protected override void InternalClear() {
         Data = new GReaderWflcuprDto();
      }

      #endregion
      
      #region       Filtry
      /// <summary>
      /// Filtr pro [WFLCUPR.UROVEN_PRIST]
      /// </summary>
      [Filter(FilterColumn="uroven_prist")]
      public GBaseFilter<GInt16> FilterUrovenPrist {
          get { return m_FilterUrovenPrist; }
          set { m_FilterUrovenPrist = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Filtr pro [WFLCUPR.UROVEN_PRIST_TXT]
      /// </summary>
      [Filter(FilterColumn="uroven_prist_txt")]
      public GBaseFilter<GString> FilterUrovenPristTxt {
          get { return m_FilterUrovenPristTxt; }
          set { m_FilterUrovenPristTxt = GAppLogicClient.CheckNullFilter(value);}
      }
      /// <summary>
      /// Získá filtr
      /// </summary>
      protected virtual GFilter<GReaderFilterWflcupr>[] GetFilters() {
         return new GFilter<GReaderFilterWflcupr>[] {
               new GFilter<GReaderFilterWflcupr,GInt16>(GReaderFilterWflcupr.uroven_prist, FilterUrovenPrist), 
               new GFilter<GReaderFilterWflcupr,GString>(GReaderFilterWflcupr.uroven_prist_txt, FilterUrovenPristTxt)
            };
      }
      #endregion
      
      #region       Requesty
      /// <summary>
      /// Vrací request pro čtení
      /// </summary>
      /// <returns>Vrací request pro čtení.</returns>
      public override IGAppLogicDataRequest CreateRequest() {
         return new GAppLogicDataRequest<GFilter<GReaderFilterWflcupr>>() { Filters = GetFilters() };
      }
      /// <summary>
      /// Šablona pro metodu #ReadData()
      /// </summary>
      protected override DataTable ReadDbData() {
         return ReadDbDataFiltered(GetFilters()).ToDataTable<GReaderWflcuprDto>();
      }
      /// <summary>
      /// Čte z nativního objektu s filtrem
      /// </summary>
      public DataTable ReadData(params GFilter<GReaderFilterWflcupr>[] filters) {
         return ReadDbDataFiltered(GFilter<GReaderFilterWflcupr>.JoinFilters(GetFilters(), filters)).ToDataTable<GReaderWflcuprDto>();
      }
      /// <summary>
      /// Šablona pro metodu #ReadData()
      /// </summary>
      protected virtual IEnumerable<GReaderWflcuprDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflcupr>[] filters) {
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
         return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflcupr>>)c);
      }

      /// <summary>
      /// Metoda alokující parametry pro ReadData(), ovšem typové kontrolované
      /// </summary>
      /// <param name="c">Parametry pro ReadData</param>
      /// <returns>Vrací data pro každý parametr</returns>
      public virtual GAppLogicData<GReaderWflcuprDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflcupr>> c) {
         return new GAppLogicData<GReaderWflcuprDto>(c, ReadDbDataFiltered(c.Filters));
      }
      #endregion

      #region       Zadávání dat
      /// <summary>
      /// Naplní atributy třídy daty z #DataTable
      /// </summary>
      /// <param name="row">datový řádek</param>
      protected override void InternalSetData(DataRow row) {
         InternalSetData(row.ToDto<GReaderWflcuprDto>());
      }
      /// <summary>
      /// Naplní atributy třídy daty z #Dto
      /// </summary>
      /// <param name="dto">datový řádek</param>
      protected override void InternalSetData(IGDto dto) {
         InternalSetData((GReaderWflcuprDto) dto);
      }

      /// <summary>
      /// Naplní atributy třídy daty z #Dto
      /// </summary>
      /// <param name="dto">datový řádek</param>
      protected virtual void InternalSetData(GReaderWflcuprDto dto) {
         Data.uroven_prist = dto.uroven_prist;
         Data.uroven_prist_txt = dto.uroven_prist_txt.Trimmed;
      }

      /// <summary>
      /// Provede kopii dat
      /// </summary>
      public void CopyFrom(GReaderWflcupr from) {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }

      /// <summary>
      /// Nastaví data ze zvláštního objektu.
      /// </summary>
      /// <returns>Vrací true pokud byla nastavaná platná data.</returns>
      public bool SetValidData(GInt16 uroven_prist, GString uroven_prist_txt) {
         if(uroven_prist == null || uroven_prist.IsNull) {
            Clear();
            return false;
         }
         Data.uroven_prist = uroven_prist;
         Data.uroven_prist_txt = uroven_prist_txt;
         m_bDataValid = true;
         return true;
      }
      /// <summary>
      /// Nastaví data tohoto objektu.
      /// </summary>
      /// <returns>Vrací true pokud se podařilo načíst data podle klíčů.</returns>
      public bool SetValidData(GInt16 uroven_prist) {
         if(uroven_prist == null || uroven_prist.IsNull) { Clear(); return false; }
         if( DataValid && uroven_prist.Equals(Data.uroven_prist)) return true;
         IEnumerable<GReaderWflcuprDto> dt = ReadDbDataFiltered(new GFilter<GReaderFilterWflcupr>(GReaderFilterWflcupr.uroven_prist, uroven_prist));
         return SetValidData(dt.FirstOrDefault());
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
      /// <returns>Zavolá #SetValidData(uroven_prist).</returns>
      public override object Verify(object o) {
         return Verify((GReaderWflcuprDto)o);
      }

      /// <summary>
      /// Provádí verifikace daného Dto. Volá #SetValidData.
      /// </summary>
      /// <param name="o">Je Dto</param>
      /// <returns>Zavolá #SetValidData(uroven_prist).</returns>
      public virtual GReaderWflcuprDto Verify(GReaderWflcuprDto o) {
         SetValidData(o.uroven_prist);
         return Data;
      }
      #endregion
      #endregion   Konec neměnitelné části tohoto souboru.
   }
}
