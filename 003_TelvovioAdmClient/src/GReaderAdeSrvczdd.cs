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
    /// Třída pro čtení hodnot v tabulce GAdeSrvczdd, Slovník zdroje dokumentů. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [GDataReader.DataSource(typeof(Interface.IGReaderAdeSrvczdd), typeof(Interface.GSrvczddDto), typeof(Interface.FilterGAdeSrvczdd))]
    [GDataReader.Field("zdroj_dok", IsKey = true)]
    [GDataReader.Field("zdroj_dok_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("k_s")]
    [GDataReader.Filter("zdroj_dok")]
    public class GReaderAdeSrvczdd : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {

        protected virtual Interface.IGReaderAdeSrvczdd Reader {
            get 
            {
                 if (m_Reader == null)
                     m_Reader = (Interface.IGReaderAdeSrvczdd)UserProcess.CreateObject(typeof(Interface.IGReaderAdeSrvczdd));
                 return m_Reader; 
            }
            set { m_Reader = value; }
        }
        private Interface.IGReaderAdeSrvczdd m_Reader;

        public Interface.GSrvczddDto Data = new Interface.GSrvczddDto();

        public GReaderAdeSrvczdd(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Databázové položky

        /// <summary>
        /// Slovník : zdroj dokumentů [číslo]. Primární klíč.
        /// </summary>

        [Field(IsKey = true)]
        public GInt16 ZdrojDok { get { return GInt16.Parse(Data.zdroj_dok, true); } }

        /// <summary>
        /// Slovník : zdroj dokumentů [text].
        /// </summary>
        [Field()]
        public GString ZdrojDokTxt { get { return GString.Parse(Data.zdroj_dok_txt, 50, true); } }

        /// <summary>
        /// Příznak - verze e-spisu. Hodnoty:
        ///    1		– verze e-spisu nižší než 5.0
        ///    2		– verze e-spisu 5.0 a vyšší
        /// </summary>
        [Field()]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        /// <summary>
        /// Slovník : zdroj dokumentů [zkratka].
        /// </summary>
        [Field()]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }
        #endregion Databázové položky




        /// <summary>
        /// Vyprázdnění "Data"
        /// </summary>
        protected override void InternalClear()
        {
            Data = new Interface.GSrvczddDto();
        }

        #region Filtry 
        private GBaseFilter<GInt16> m_FilterZdrojDok = new GBaseFilter<GInt16>();


        /// <summary>
        /// Slovník : zdroj dokumentů [číslo]. Primární klíč.
        /// </summary>
        [Filter(FilterColumn = "zdroj_dok")]
        public GBaseFilter<GInt16> FilterZdrojDok { get { return m_FilterZdrojDok; } set { m_FilterZdrojDok = GAppLogicClient.CheckNullFilter(value); } }


        protected virtual GFilter<Interface.FilterGAdeSrvczdd>[] GetFilters()
        {
            return new GFilter<Interface.FilterGAdeSrvczdd>[] { new GFilter<Interface.FilterGAdeSrvczdd, GInt16>(Interface.FilterGAdeSrvczdd.zdroj_dok, FilterZdrojDok) };
        }

        #endregion

        #region Načtení dat

        /// <summary>
        /// Create data request object for ReadData(IGAppLogicRequest) method.
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczdd>>() { Filters = GetFilters() };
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
        public DataTable ReadData(params GFilter<Interface.FilterGAdeSrvczdd>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.FilterGAdeSrvczdd>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        protected virtual IEnumerable<Interface.GSrvczddDto> ReadDbDataFiltered(params GFilter<Interface.FilterGAdeSrvczdd>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczdd>>)c);
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        public virtual GAppLogicData<Interface.GSrvczddDto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczdd>> c)
        {
            return new GAppLogicData<Interface.GSrvczddDto>(c, ReadDbDataFiltered(c.Filters));
        }
        #endregion

        #region SetData

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<Interface.GSrvczddDto>(row));
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Interface.GSrvczddDto)dto);
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected virtual void InternalSetData(Interface.GSrvczddDto dto)
        {
            Data.zdroj_dok = dto.zdroj_dok;
            Data.zdroj_dok_txt = dto.zdroj_dok_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        public void CopyFrom(GReaderAdeSrvczdd from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }



        /// <summary>
        /// Nastavení hodnot. Primární položka musí být <>null
        /// </summary>
        /// <param name="zdroj_dok">"Slovník : zdroj dokumentů [číslo]." Primární klíč</param>
        /// <param name="zdroj_dok_txt">"Slovník : zdroj dokumentů [text]."</param> 
        /// <param name="k_v">"Příznak - verze e-spisu. Hodnoty:    1		– verze e-spisu nižší než 5.0    2		– verze e-spisu 5.0 a vyšší"</param> 
        /// <param name="k_s">"Slovník : zdroj dokumentů [zkratka]."</param> 
        public bool SetValidData(GInt16 zdroj_dok, GString zdroj_dok_txt, GInt16 k_v, GString k_s)
        {
            if (zdroj_dok == null || zdroj_dok.IsNull)
            {
                Clear();
                return false;
            }
            Data.zdroj_dok = zdroj_dok;
            Data.zdroj_dok_txt = zdroj_dok_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nacteni dat podle primarniho klice. Primární položka musí být <>null
        /// </summary>
        /// <param name="zdroj_dok">"Slovník : zdroj dokumentů [číslo]." Primární klíč</param>

        public bool SetValidData(GInt16 zdroj_dok)
        {
            if (zdroj_dok == null || zdroj_dok.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && zdroj_dok.Equals(Data.zdroj_dok))
                return true;
            var lst = ReadDbDataFiltered(new GFilter<Interface.FilterGAdeSrvczdd>(Interface.FilterGAdeSrvczdd.zdroj_dok, zdroj_dok));
            return SetValidData(lst.FirstOrDefault());
        }

        /// <summary>
        /// Nastaví klíč do Data.
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        #endregion


        /// <summary>
        /// Overuje vstup
        /// </summary>
        public override object Verify(object o)
        {
            return Verify((Interface.GSrvczddDto)o);
        }
        /// <summary>
        /// Overuje vstup
        /// </summary>
        public virtual Interface.GSrvczddDto Verify(Interface.GSrvczddDto o)
        {
            SetValidData(o.zdroj_dok);
            return Data;
        }

    }
}
