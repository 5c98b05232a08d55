using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzatzaoDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatzao", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatzaoDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatzak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zak;
        /// <summary>
        /// poradove cislo v tabulce mzatdon, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_don;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatzaoDto    

    #region GMzatcapDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatcap", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatcapDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatcak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zca;
        /// <summary>
        /// poradove cislo v tabulce mzatcap, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_prz;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatcapDto    

    #region GMzatsmpDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatsmp", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatsmpDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_sml;
        /// <summary>
        /// poradove cislo v tabulce mzatspl, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_spl;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatsmpDto    

    #region GMzatsddDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatsdd", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatsddDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_sdo;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_don;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatsddDto    

    #region GMzatsusDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatsus", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatsusDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_sml;
        /// <summary>
        /// poradove cislo v tabulce mzatssu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_ssu;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatsusDto    

    #region GMzatzauDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatzau", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatzauDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatzak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zak;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_zuc;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatzauDto    

    #region GMzatzapDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatzap", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatzapDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatzak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zak;
        /// <summary>
        /// poradove cislo v tabulce mzatcap, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_prz;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatzapDto    

    #region GMzatcadDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatcad", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatcadDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatcak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zca;
        /// <summary>
        /// poradove cislo v tabulce mzatcad, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_din;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatcadDto    

    #region GMzatcauDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatcau", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatcauDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatcak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zca;
        /// <summary>
        /// poradove cislo v tabulce mzatsml, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_zuc;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatcauDto    

    #region GMzatcaoDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzatcao", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzatcaoDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// surogatni klic - platny pro cely subjekt / uzavrena tabulka
        /// Produkcni od  390.0.0
        /// Platny pro skupinu stejnych log_por_cislo vyuzivanou pro mazani zaznamu / dceriske tabulky
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// identifikace subjektu, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// poradove cislo v tabulce mzatcak, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis_zca;
        /// <summary>
        /// poradove cislo v tabulce mzatdon, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_don;
        /// <summary>
        /// datum zmeny nebo datum prirazeni, 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
    }

    #endregion // GMzatcaoDto    
} // namespace
