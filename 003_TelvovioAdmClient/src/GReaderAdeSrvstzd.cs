namespace Telvovio.Adm.Client
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;


    /// <summary>
    /// Třída pro čtení hodnot v tabulce GAdeSrvstzd, vstup služby DB. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [GDataReader.DataSource(typeof(Interface.IGReaderAdeSrvstzd), typeof(Interface.GSrvstzdDto), typeof(Interface.FilterGAdeSrvstzd))]
    [GDataReader.Field("id_tzd", IsKey = true)]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("zkratka")]
    [GDataReader.Field("poznamka")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Filter("id_tzd")]
    [GDataReader.Filter("aktivita")]
    public class GReaderAdeSrvstzd : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {

        protected virtual Interface.IGReaderAdeSrvstzd Reader {
            get 
            {
                 if (m_Reader == null)
                     m_Reader = (Interface.IGReaderAdeSrvstzd)UserProcess.CreateObject(typeof(Interface.IGReaderAdeSrvstzd));
                 return m_Reader; 
            }
            set { m_Reader = value; }
        }
        private Interface.IGReaderAdeSrvstzd m_Reader;

        public Interface.GSrvstzdDto Data = new Interface.GSrvstzdDto();

        public GReaderAdeSrvstzd(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Databázové položky

        /// <summary>
        /// Odkaz na službu DB. Primární klíč.
        /// </summary>

        [Field(IsKey = true)]
        public GString IdTzd { get { return GString.Parse(Data.id_tzd, 20, true); } }

        /// <summary>
        /// Popis. Název.
        /// </summary>
        [Field()]
        public GString Nazev { get { return GString.Parse(Data.nazev, 254, true); } }

        /// <summary>
        /// Zkratka.
        /// </summary>
        [Field()]
        public GString Zkratka { get { return GString.Parse(Data.zkratka, 50, true); } }

        /// <summary>
        /// Poznámka.
        /// </summary>
        [Field()]
        public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }

        /// <summary>
        /// Příznak aktivity služby DB. Hodnoty:
        ///     0 – neaktivní,
        ///     1 – aktivní,
        ///     2 – ve vývoji.
        /// </summary>
        [Field()]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        #endregion Databázové položky




        /// <summary>
        /// Vyprázdnění "Data"
        /// </summary>
        protected override void InternalClear()
        {
            Data = new Interface.GSrvstzdDto();
        }

        #region Filtry 
        private GBaseFilter<GString> m_FilterIdTzd = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();


        /// <summary>
        /// Odkaz na službu DB. Primární klíč.
        /// </summary>
        [Filter(FilterColumn = "id_tzd")]
        public GBaseFilter<GString> FilterIdTzd { get { return m_FilterIdTzd; } set { m_FilterIdTzd = GAppLogicClient.CheckNullFilter(value); } }
        /// <summary>
        /// Příznak aktivity služby DB. Hodnoty:
        ///     0 – neaktivní,
        ///     1 – aktivní,
        ///     2 – ve vývoji.
        /// </summary>
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }


        protected virtual GFilter<Interface.FilterGAdeSrvstzd>[] GetFilters()
        {
            return new GFilter<Interface.FilterGAdeSrvstzd>[] { new GFilter<Interface.FilterGAdeSrvstzd, GString>(Interface.FilterGAdeSrvstzd.id_tzd, FilterIdTzd), new GFilter<Interface.FilterGAdeSrvstzd, GInt16>(Interface.FilterGAdeSrvstzd.aktivita, FilterAktivita) };
        }

        #endregion

        #region Načtení dat

        /// <summary>
        /// Create data request object for ReadData(IGAppLogicRequest) method.
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvstzd>>() { Filters = GetFilters() };
        }

        /// <summary>
        ///  Načtení dat a naplnění tabulky.
        /// </summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>
        /// Načtení dat a naplnění tabulky. Načítá použitím GFilter pole.
        /// </summary>
        /// <param name="filters">Pole filtrů použítých při načítení dat</param>
        /// <returns></returns>
        public DataTable ReadData(params GFilter<Interface.FilterGAdeSrvstzd>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.FilterGAdeSrvstzd>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        protected virtual IEnumerable<Interface.GSrvstzdDto> ReadDbDataFiltered(params GFilter<Interface.FilterGAdeSrvstzd>[] filters)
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

        /// <summary>
        /// Načtení dat a naplnění webové služby
        /// </summary>
        /// <returns>IGAppLogicData</returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvstzd>>)c);
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        public virtual GAppLogicData<Interface.GSrvstzdDto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvstzd>> c)
        {
            return new GAppLogicData<Interface.GSrvstzdDto>(c, ReadDbDataFiltered(c.Filters));
        }
        #endregion

        #region SetData

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<Interface.GSrvstzdDto>(row));
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Interface.GSrvstzdDto)dto);
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected virtual void InternalSetData(Interface.GSrvstzdDto dto)
        {
            Data.id_tzd = dto.id_tzd.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        public void CopyFrom(GReaderAdeSrvstzd from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }



        /// <summary>
        /// Nastavení hodnot. Primární položka musí být <>null
        /// </summary>
        /// <param name="id_tzd">"Odkaz na službu DB.", Primární klíč</param>
        /// <param name="nazev">"Popis; Název."</param> 
        /// <param name="zkratka">"Zkratka."</param> 
        /// <param name="poznamka">"Poznámka."</param> 
        /// <param name="aktivita">"Příznak aktivity služby DB. Hodnoty:     0 – neaktivní,     1 – aktivní,     2 – ve vývoji."</param> 
        public bool SetValidData(GString id_tzd, GString nazev, GString zkratka, GString poznamka, GInt16 aktivita)
        {
            if (id_tzd == null || id_tzd.IsNull)
            {
                Clear();
                return false;
            }
            Data.id_tzd = id_tzd;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.poznamka = poznamka;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nacteni dat podle primarniho klice. Primární položka musí být <>null
        /// </summary>
        /// <param name="id_tzd">"Odkaz na službu DB.", Primární klíč</param>

        public bool SetValidData(GString id_tzd)
        {
            if (id_tzd == null || id_tzd.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && id_tzd.Equals(Data.id_tzd))
                return true;
            var lst = ReadDbDataFiltered(new GFilter<Interface.FilterGAdeSrvstzd>(Interface.FilterGAdeSrvstzd.id_tzd, id_tzd));
            return SetValidData(lst.FirstOrDefault());
        }

        /// <summary>
        /// Nastaví klíč do Data.
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion


        /// <summary>
        /// Overuje vstup
        /// </summary>
        public override object Verify(object o)
        {
            return Verify((Interface.GSrvstzdDto)o);
        }
        /// <summary>
        /// Overuje vstup
        /// </summary>
        public virtual Interface.GSrvstzdDto Verify(Interface.GSrvstzdDto o)
        {
            SetValidData(o.id_tzd);
            return Data;
        }

    }
}
