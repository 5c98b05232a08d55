namespace Telvovio.Adm.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Adm.Interface;

    /// <summary>
    /// Přístup k datům Adm.DbModel.Ginctau_k04 (2012_02_22 05:56)
    /// </summary>
    [DataSource(
        typeof(IGReaderGinctau),
        typeof(GReaderGinctauDto),
        typeof(GFilterReaderGinctau))]
    [Field("typ_aut", IsKey=true)]
    [Field("typ_aut_txt")]
    [Filter("typ_aut")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGinctau : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderGinctau m_Reader;
        
        /// <summary>
        /// Abstraktní funkce na čtení dat (načítá Adm.DbModel.Ginctau_k04 (2012_02_22 05:56), implementuje server)
        /// </summary>
        protected virtual Telvovio.Adm.Interface.IGReaderGinctau Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderGinctau)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGinctau));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        /// <summary>
        /// Data Adm.DbModel.Ginctau_k04 (2012_02_22 05:56)
        /// </summary>
		public GReaderGinctauDto Data = new GReaderGinctauDto();
           
        private Telvovio.General.GBaseFilter<GInt16> m_FilterTypAut = new Telvovio.General.GBaseFilter<GInt16>();
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Klientský objekt procesu, jehož součástí je tento reader</param>
        public GReaderGinctau(GUserProcess userProcess): base(userProcess)
        {
        }

        /// <summary>
        /// Přístup k Data jako objektu
        /// </summary>
        /// <returns></returns>
        public override object GetDto()
        {
            return this.Data;
        }             
        
        /// <summary>
        /// Vlastnost položky
        /// </summary>
        [Field(IsKey=true)]
        public GInt16 TypAut { get { return GInt16.Parse(Data.typ_aut, true); } }
        
        /// <summary>
        /// Vlastnost položky
        /// </summary>
        [Field()]
        public GString TypAutTxt { get { return GString.Parse(Data.typ_aut_txt, 50, true); } }
        
        /// <summary>
        /// Vyčistit data přečtená z databáze
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GReaderGinctauDto();
        }  
                       
        /// <summary>
        /// Filtr na sloupec Adm.DbModel.Ginctau_k04.typ_aut (2012_02_22 05:56)
        /// </summary>
        [Filter(FilterColumn="typ_aut")]
        public Telvovio.General.GBaseFilter<GInt16> FilterTypAut
        {
            get
            {
                return m_FilterTypAut;
            }
            set
            {
                m_FilterTypAut = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        /// <summary>
        /// Přečte všechny filtry
        /// </summary>
        protected virtual GFilter<GFilterReaderGinctau>[] GetFilters()
        {
            return new GFilter<GFilterReaderGinctau>[]
            {
                    new GFilter<GFilterReaderGinctau, GInt16>(Telvovio.Adm.Interface.GFilterReaderGinctau.typ_aut, FilterTypAut)
            };
        }

        /// <summary>
        /// Vrátí filtr na čtení závislostí
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderGinctau>> { Filters = GetFilters() };
        }

        /// <summary>
        /// Přečte data z databáze
        /// </summary>
        /// <returns></returns>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>
        /// Přečte data z databáze s přídavnými filtry
        /// </summary>
        /// <param name="filters">Přídavné filtry</param>
        /// <returns></returns>
        public DataTable ReadData(params GFilter<GFilterReaderGinctau>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinctau>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Čte data
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual IEnumerable<GReaderGinctauDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinctau>[] filters)
        {
            try
            {
                OnDbReadStart();
                return  Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
        /// <summary>
        /// Čte data
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinctau>>)c);
        }

        /// <summary>
        /// Vrací list všech nalezených záznamů
        /// </summary>
        /// <param name="c">Požadavek s filtry</param>
        /// <returns></returns>
        public virtual GAppLogicData<GReaderGinctauDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinctau>> c)
        {
            return new GAppLogicData<GReaderGinctauDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Nastaví data z řádku DataTable
        /// </summary>
        /// <param name="row"></param>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GReaderGinctauDto>(row, null));
        }

        /// <summary>
        /// Nastaví data z řádku IGDto
        /// </summary>
        /// <param name="dto"></param>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GReaderGinctauDto)dto);
        }

        /// <summary>
        /// Nastaví data z DTO
        /// </summary>
        /// <param name="dto"></param>
        protected virtual void InternalSetData(GReaderGinctauDto dto)
        {
            Data.typ_aut = dto.typ_aut;
            Data.typ_aut_txt = dto.typ_aut_txt.Trimmed;
        }

        /// <summary>
        /// Kopíruje data z číselníkového readeru
        /// </summary>
        /// <param name="from"></param>
        public void CopyFrom(GReaderGinctau from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="typ_aut">Adm.DbModel.Ginctau_k04.typ_aut (2012_02_22 05:56)</param>
        /// <param name="typ_aut_txt">Adm.DbModel.Ginctau_k04.typ_aut_txt (2012_02_22 05:56)</param>
        public bool SetValidData(GInt16 typ_aut, GString typ_aut_txt)
        {
            if(typ_aut == null || typ_aut.IsNull)    
            {             
                Clear();
                return false;
            }
            
            this.Data.typ_aut = typ_aut;
            this.Data.typ_aut_txt = typ_aut_txt;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="typ_aut">Adm.DbModel.Ginctau_k04.typ_aut (2012_02_22 05:56)</param>
        public bool SetValidData(GInt16 typ_aut)
        {
            if(typ_aut == null || typ_aut.IsNull)
            {
                Clear();
                return false;
            }
            
            if(DataValid && typ_aut.Equals(Data.typ_aut))return true;
            
            var lst = ReadDbDataFiltered(new GFilter<GFilterReaderGinctau>(GFilterReaderGinctau.typ_aut, typ_aut));
            return SetValidData(lst.FirstOrDefault());
        }

        /// <summary>
        /// Nastaví data podle klíčů 
        /// </summary>
        /// <param name="keys">Klíče</param>
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }
        
        /// <summary>
        /// Kontrola existence zadaného objektu
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override object Verify(object o)
        {
            return Verify((GReaderGinctauDto)o);
        }

        /// <summary>
        /// Kontrola existence zadaného objektu
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public virtual GReaderGinctauDto Verify(GReaderGinctauDto o)
        {
           SetValidData(o.typ_aut);
           return Data;
        }
        
    }    
    
}
