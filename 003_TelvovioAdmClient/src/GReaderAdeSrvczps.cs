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
    /// Třída pro čtení hodnot v tabulce GAdeSrvczps, sposob shvalovani. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [GDataReader.DataSource(typeof(Interface.IGReaderAdeSrvczps), typeof(Interface.GSrvczpsDto), typeof(Interface.FilterGAdeSrvczps))]
    [GDataReader.Field("zpusob_schv", IsKey = true)]
    [GDataReader.Field("zpusob_schv_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("k_s")]
    [GDataReader.Filter("zpusob_schv")]
    public class GReaderAdeSrvczps : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {

        protected virtual Interface.IGReaderAdeSrvczps Reader {
            get 
            {
                 if (m_Reader == null)
                     m_Reader = (Interface.IGReaderAdeSrvczps)UserProcess.CreateObject(typeof(Interface.IGReaderAdeSrvczps));
                 return m_Reader; 
            }
            set { m_Reader = value; }
        }
        private Interface.IGReaderAdeSrvczps m_Reader;

        public Interface.GSrvczpsDto Data = new Interface.GSrvczpsDto();

        public GReaderAdeSrvczps(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Databázové položky

        /// <summary>
        /// Slovnik : způsob schválení [číslo]. Primární klíč.
        /// </summary>

        [Field(IsKey = true)]
        public GInt16 ZpusobSchv { get { return GInt16.Parse(Data.zpusob_schv, true); } }

        /// <summary>
        /// Slovnik : způsob schválení [text].
        /// </summary>
        [Field()]
        public GString ZpusobSchvTxt { get { return GString.Parse(Data.zpusob_schv_txt, 50, true); } }

        /// <summary>
        /// Příznak - verze e-spisu. Hodnoty:
        ///    1		– verze e-spisu nižší než 5.0
        ///    2		– verze e-spisu 5.0 a vyšší
        /// </summary>
        [Field()]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        /// <summary>
        /// Slovnik : způsob schválení [zkratka].
        /// </summary>
        [Field()]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }
        #endregion Databázové položky




        /// <summary>
        /// Vyprázdnění "Data"
        /// </summary>
        protected override void InternalClear()
        {
            Data = new Interface.GSrvczpsDto();
        }

        #region Filtry 
        private GBaseFilter<GInt16> m_FilterZpusobSchv = new GBaseFilter<GInt16>();


        /// <summary>
        /// Slovnik : způsob schválení [číslo]. Primární klíč.
        /// </summary>
        [Filter(FilterColumn = "zpusob_schv")]
        public GBaseFilter<GInt16> FilterZpusobSchv { get { return m_FilterZpusobSchv; } set { m_FilterZpusobSchv = GAppLogicClient.CheckNullFilter(value); } }


        protected virtual GFilter<Interface.FilterGAdeSrvczps>[] GetFilters()
        {
            return new GFilter<Interface.FilterGAdeSrvczps>[] { new GFilter<Interface.FilterGAdeSrvczps, GInt16>(Interface.FilterGAdeSrvczps.zpusob_schv, FilterZpusobSchv) };
        }

        #endregion

        #region Načtení dat

        /// <summary>
        /// Create data request object for ReadData(IGAppLogicRequest) method.
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczps>>() { Filters = GetFilters() };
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
        public DataTable ReadData(params GFilter<Interface.FilterGAdeSrvczps>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.FilterGAdeSrvczps>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        protected virtual IEnumerable<Interface.GSrvczpsDto> ReadDbDataFiltered(params GFilter<Interface.FilterGAdeSrvczps>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczps>>)c);
        }

        /// <summary>
        /// Načtení dat a naplnění webové služby s filtrem
        /// </summary>
        /// <param name="filters">Array filtrů pro načtení dat</param>
        public virtual GAppLogicData<Interface.GSrvczpsDto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterGAdeSrvczps>> c)
        {
            return new GAppLogicData<Interface.GSrvczpsDto>(c, ReadDbDataFiltered(c.Filters));
        }
        #endregion

        #region SetData

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<Interface.GSrvczpsDto>(row));
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Interface.GSrvczpsDto)dto);
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        protected virtual void InternalSetData(Interface.GSrvczpsDto dto)
        {
            Data.zpusob_schv = dto.zpusob_schv;
            Data.zpusob_schv_txt = dto.zpusob_schv_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        /// <summary>
        /// Nastavení dat z DataRow.
        /// </summary>
        public void CopyFrom(GReaderAdeSrvczps from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }



        /// <summary>
        /// Nastavení hodnot. Primární položka musí být <>null
        /// </summary>
        /// <param name="zpusob_schv">"Slovnik : způsob schválení [číslo]." Primární klíč</param>
        /// <param name="zpusob_schv_txt">"Slovnik : způsob schválení [text]."</param> 
        /// <param name="k_v">"Příznak - verze e-spisu. Hodnoty:    1		– verze e-spisu nižší než 5.0    2		– verze e-spisu 5.0 a vyšší"</param> 
        /// <param name="k_s">"Slovnik : způsob schválení [zkratka]."</param> 
        public bool SetValidData(GInt16 zpusob_schv, GString zpusob_schv_txt, GInt16 k_v, GString k_s)
        {
            if (zpusob_schv == null || zpusob_schv.IsNull)
            {
                Clear();
                return false;
            }
            Data.zpusob_schv = zpusob_schv;
            Data.zpusob_schv_txt = zpusob_schv_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nacteni dat podle primarniho klice. Primární položka musí být <>null
        /// </summary>
        /// <param name="zpusob_schv">"Slovnik : způsob schválení [číslo]." Primární klíč</param>

        public bool SetValidData(GInt16 zpusob_schv)
        {
            if (zpusob_schv == null || zpusob_schv.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && zpusob_schv.Equals(Data.zpusob_schv))
                return true;
            var lst = ReadDbDataFiltered(new GFilter<Interface.FilterGAdeSrvczps>(Interface.FilterGAdeSrvczps.zpusob_schv, zpusob_schv));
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
            return Verify((Interface.GSrvczpsDto)o);
        }
        /// <summary>
        /// Overuje vstup
        /// </summary>
        public virtual Interface.GSrvczpsDto Verify(Interface.GSrvczpsDto o)
        {
            SetValidData(o.zpusob_schv);
            return Data;
        }

    }
}
