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
    /// Přístup k datům Adm.DbModel.Ginsins_k10 (2012_02_22 06:26)
    /// </summary>
    [DataSource(
        typeof(IGReaderGinsins),
        typeof(GGinsinsDto),
        typeof(GFilterReaderGinsins))]
    [Field("ixs_ins", IsKey=true)]
    [Field("faze", 23920028, 80)]
    [Field("nazev", 23920018, 150)]
    [Field("aktivita", 29924152, 150)]
    [Filter("ixs_ins")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGinsins : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderGinsins m_Reader;
        
        /// <summary>
        /// Abstraktní funkce na čtení dat (načítá Adm.DbModel.Ginsins_k10 (2012_02_22 06:26), implementuje server)
        /// </summary>
        protected virtual Telvovio.Adm.Interface.IGReaderGinsins Reader
        {
            get
            {
                if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderGinsins)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGinsins));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        /// <summary>
        /// Data Adm.DbModel.Ginsins_k10 (2012_02_22 06:26)
        /// </summary>
		public GGinsinsDto Data = new GGinsinsDto();
           
        private Telvovio.General.GBaseFilter<GString> m_FilterIxsIns = new Telvovio.General.GBaseFilter<GString>();
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Klientský objekt procesu, jehož součástí je tento reader</param>
        public GReaderGinsins(GUserProcess userProcess): base(userProcess)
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
        /// Vlastnost položky ixs_ins
        /// </summary>
        [Field(IsKey=true)]
        public GString IxsIns { get { return GString.Parse(Data.ixs_ins, 12, true); } }
        
        /// <summary>
        /// Vlastnost položky faze
        /// </summary>
        [Field()]
        public GString Faze { get { return GString.Parse(Data.faze, 8, true); } }
        
        /// <summary>
        /// Vlastnost položky nazev
        /// </summary>
        [Field()]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }
        
        /// <summary>
        /// Vlastnost položky aktivita
        /// </summary>
        [Field()]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        
        /// <summary>
        /// Vyčistit data přečtená z databáze
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GGinsinsDto();
        }  
                       
        /// <summary>
        /// Filtr na sloupec Adm.DbModel.Ginsins_k10.ixs_ins (2012_02_22 06:26)
        /// </summary>
        [Filter(FilterColumn="ixs_ins")]
        public Telvovio.General.GBaseFilter<GString> FilterIxsIns
        {
            get
            {
                return m_FilterIxsIns;
            }
            set
            {
                m_FilterIxsIns = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        /// <summary>
        /// Přečte všechny filtry
        /// </summary>
        protected virtual GFilter<GFilterReaderGinsins>[] GetFilters()
        {
            return new GFilter<GFilterReaderGinsins>[]
            {
                    new GFilter<GFilterReaderGinsins, GString>(Telvovio.Adm.Interface.GFilterReaderGinsins.ixs_ins, FilterIxsIns)
            };
        }

        /// <summary>
        /// Vrátí filtr na čtení závislostí
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderGinsins>> { Filters = GetFilters() };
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
        public DataTable ReadData(params GFilter<GFilterReaderGinsins>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinsins>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Čte data
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual IEnumerable<GGinsinsDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinsins>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinsins>>)c);
        }

        /// <summary>
        /// Vrací list všech nalezených záznamů
        /// </summary>
        /// <param name="c">Požadavek s filtry</param>
        /// <returns></returns>
        public virtual GAppLogicData<GGinsinsDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinsins>> c)
        {
            return new GAppLogicData<GGinsinsDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Nastaví data z řádku DataTable
        /// </summary>
        /// <param name="row"></param>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGinsinsDto>(row, null));
        }

        /// <summary>
        /// Nastaví data z řádku IGDto
        /// </summary>
        /// <param name="dto"></param>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsinsDto)dto);
        }

        /// <summary>
        /// Nastaví data z DTO
        /// </summary>
        /// <param name="dto"></param>
        protected virtual void InternalSetData(GGinsinsDto dto)
        {
            Data.ixs_ins = dto.ixs_ins.Trimmed;
            Data.faze = dto.faze.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        /// <summary>
        /// Kopíruje data z číselníkového readeru
        /// </summary>
        /// <param name="from"></param>
        public void CopyFrom(GReaderGinsins from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="ixs_ins">Adm.DbModel.Ginsins_k10.ixs_ins (2012_02_22 06:26)</param>
        /// <param name="faze">Adm.DbModel.Ginsins_k10.faze (2012_02_22 06:26)</param>
        /// <param name="nazev">Adm.DbModel.Ginsins_k10.nazev (2012_02_22 06:26)</param>
        /// <param name="aktivita">Adm.DbModel.Ginsins_k10.aktivita (2012_02_22 06:26)</param>
        public bool SetValidData(GString ixs_ins, GString faze, GString nazev, GInt16 aktivita)
        {
            if(ixs_ins == null || ixs_ins.IsNull)    
            {             
                Clear();
                return false;
            }
            
            this.Data.ixs_ins = ixs_ins;
            this.Data.faze = faze;
            this.Data.nazev = nazev;
            this.Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Načte data daného číselníkového prvku a nastaví je jako platná
        /// </summary>
        /// <param name="ixs_ins">Adm.DbModel.Ginsins_k10.ixs_ins (2012_02_22 06:26)</param>
        public bool SetValidData(GString ixs_ins)
        {
            if(ixs_ins == null || ixs_ins.IsNull)
            {
                Clear();
                return false;
            }
            
            if(DataValid && ixs_ins.Equals(Data.ixs_ins))return true;
            
            var lst = ReadDbDataFiltered(new GFilter<GFilterReaderGinsins>(GFilterReaderGinsins.ixs_ins, ixs_ins));
            return SetValidData(lst.FirstOrDefault());
        }

        /// <summary>
        /// Nastaví data podle klíčů 
        /// </summary>
        /// <param name="keys">Klíče</param>
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }
        
        /// <summary>
        /// Kontrola existence zadaného objektu
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override object Verify(object o)
        {
            return Verify((GGinsinsDto)o);
        }

        /// <summary>
        /// Kontrola existence zadaného objektu
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public virtual GGinsinsDto Verify(GGinsinsDto o)
        {
           SetValidData(o.ixs_ins);
           return Data;
        }
        
    }    
    
}
