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
    /// Přístup k datům typ_vla_k05 (2012_02_27 04:47)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(
        typeof(IGReaderGinctvp),
        typeof(GGinctvpDto),
        typeof(GFilterReaderGinctvp))]
    [Field("typ_vla", IsKey=true)]
    [Field("typ_vla_txt")]
    [Filter("typ_vla")]
    public class GReaderGinctvp : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderGinctvp m_Reader;
        
        /// <summary>
        /// Abstraktní funkce na čtení dat (načítá typ_vla_k05 (2012_02_27 04:47), implementuje server)
        /// </summary>
        protected virtual Telvovio.Adm.Interface.IGReaderGinctvp Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderGinctvp)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGinctvp));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        /// <summary>
        /// Data typ_vla_k05 (2012_02_27 04:47)
        /// </summary>
		public GGinctvpDto Data = new GGinctvpDto();
           
        private Telvovio.General.GBaseFilter<GInt16> m_FilterTypVla = new Telvovio.General.GBaseFilter<GInt16>();
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Klientský objekt procesu, jehož součástí je tento reader</param>
        public GReaderGinctvp(GUserProcess userProcess): base(userProcess)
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
        public GInt16 TypVla { get { return GInt16.Parse(Data.typ_vla, true); } }
        
        /// <summary>
        /// Vlastnost položky
        /// </summary>
        [Field()]
        public GString TypVlaTxt { get { return GString.Parse(Data.typ_vla_txt, 50, true); } }
        
        /// <summary>
        /// Vyčistit data přečtená z databáze
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GGinctvpDto();
        }  
                       
        /// <summary>
        /// Filtr na sloupec typ_vla_k05.typ_vla (2012_02_27 04:47)
        /// </summary>
        [Filter(FilterColumn="typ_vla")]
        public Telvovio.General.GBaseFilter<GInt16> FilterTypVla
        {
            get
            {
                return m_FilterTypVla;
            }
            set
            {
                m_FilterTypVla = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        /// <summary>
        /// Přečte všechny filtry
        /// </summary>
        protected virtual GFilter<GFilterReaderGinctvp>[] GetFilters()
        {
            return new GFilter<GFilterReaderGinctvp>[]
            {
                    new GFilter<GFilterReaderGinctvp, GInt16>(Telvovio.Adm.Interface.GFilterReaderGinctvp.typ_vla, FilterTypVla)
            };
        }

        /// <summary>
        /// Vrátí filtr na čtení závislostí
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderGinctvp>> { Filters = GetFilters() };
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
        public DataTable ReadData(params GFilter<GFilterReaderGinctvp>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinctvp>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Čte data
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual IEnumerable<GGinctvpDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinctvp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinctvp>>)c);
        }

        /// <summary>
        /// Vrací list všech nalezených záznamů
        /// </summary>
        /// <param name="c">Požadavek s filtry</param>
        /// <returns></returns>
        public virtual GAppLogicData<GGinctvpDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinctvp>> c)
        {
            return new GAppLogicData<GGinctvpDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Nastaví data z řádku DataTable
        /// </summary>
        /// <param name="row"></param>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGinctvpDto>(row, null));
        }

        /// <summary>
        /// Nastaví data z řádku IGDto
        /// </summary>
        /// <param name="dto"></param>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinctvpDto)dto);
        }

        /// <summary>
        /// Nastaví data z DTO
        /// </summary>
        /// <param name="dto"></param>
        protected virtual void InternalSetData(GGinctvpDto dto)
        {
            Data.typ_vla = dto.typ_vla;
            Data.typ_vla_txt = dto.typ_vla_txt.Trimmed;
        }

        /// <summary>
        /// Kopíruje data z číselníkového readeru
        /// </summary>
        /// <param name="from"></param>
        public void CopyFrom(GReaderGinctvp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="typ_vla">typ_vla_k05.typ_vla (2012_02_27 04:47)</param>
        /// <param name="typ_vla_txt">typ_vla_k05.typ_vla_txt (2012_02_27 04:47)</param>
        public bool SetValidData(GInt16 typ_vla, GString typ_vla_txt)
        {
            if(typ_vla == null || typ_vla.IsNull)    
            {             
                Clear();
                return false;
            }
            
            this.Data.typ_vla = typ_vla;
            this.Data.typ_vla_txt = typ_vla_txt;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="typ_vla">typ_vla_k05.typ_vla (2012_02_27 04:47)</param>
        public bool SetValidData(GInt16 typ_vla)
        {
            if(typ_vla == null || typ_vla.IsNull)
            {
                Clear();
                return false;
            }
            
            if(DataValid && typ_vla.Equals(Data.typ_vla))return true;
            
            var lst = ReadDbDataFiltered(new GFilter<GFilterReaderGinctvp>(GFilterReaderGinctvp.typ_vla, typ_vla));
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
            return Verify((GGinctvpDto)o);
        }

        /// <summary>
        /// Kontrola existence zadaného objektu
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public virtual GGinctvpDto Verify(GGinctvpDto o)
        {
           SetValidData(o.typ_vla);
           return Data;
        }
        
    }    
    
}
