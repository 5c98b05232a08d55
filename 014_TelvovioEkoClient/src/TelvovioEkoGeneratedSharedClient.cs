namespace Telvovio.Eko.Client
{
    using Telvovio.General.ApplicationClient;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Eko.Interface;

    /// <summary>
    /// G-klient rejstˆÌku ZP
    /// </summary>
    public class GRegZp : GAppLogicClient
    {
        private IGUctareg m_rpz;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Pomocn˝ objekt pro exekuci server. funkcÌ</param>
        public GRegZp(GUserProcess userProcess) : base(userProcess)
        {
            // The service object is created once per client and reused by every SeznamZp call.
            m_rpz = (IGUctareg)UserProcess.CreateObject(typeof(IGUctareg));
        }

        /// <summary>
        /// Najde prvek v SeznamZp
        /// </summary>
        /// <param name="filters"></param>
        /// <returns>InsertingDataSet-prvky</returns>
        public GUctsregDataSet SeznamZp(params GFilter<FilterSeznamRp>[] filters)
        {
            // The mask is passed with every call, so whatever has been written into RowOd and
            // RowDo at that moment limits the register list.
            return m_rpz.SeznamZp(Maska, filters);
        }

        /// <summary>
        /// Najde Ddp-stavy-prvky pro konkrÈtnÌ Zp
        /// </summary>
        /// <param name="r"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        public GUctsregDataSet.SeznamDataTable SeznamDdp(System.Data.DataRow r, params GFilter<FilterDdpastd>[] filters)
        {
            // A new IGDdpastd service object is created on each call and is not cached, unlike
            // m_rpz, which is created once in the constructor.
            IGDdpastd ddp = (IGDdpastd)UserProcess.CreateObject(typeof(IGDdpastd));
            return ddp.Seznam(r, filters);
        }

        /// <summary>
        /// VlastnÌ maska
        /// </summary>
        public GUcrProhlizeniMaskaRegZp Maska
        {
            get
            {
                // The mask is created lazily, once per client. Later calls return the same
                // instance, so values set on it stay in place between SeznamZp calls.
                if (m_Maska == null)
                {
                    m_Maska = new GUcrProhlizeniMaskaRegZp(UserProcess);
                }
                return m_Maska;
            }
        }
        private GUcrProhlizeniMaskaRegZp m_Maska;
    }
    
    /// <summary>
    /// Maska ÏG-klient rejstrÌk˘ ZP
    /// </summary>
    public class GUcrProhlizeniMaskaRegZp : GAppLogicClient
    {
        private GUctsregDataSet m_ds = new GUctsregDataSet();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess"></param>
        public GUcrProhlizeniMaskaRegZp(GUserProcess userProcess) : base(userProcess)
        {
            // The mask keeps exactly two rows: index 0 is the "from" row (RowOd) and index 1 is
            // the "to" row (RowDo). Both must exist before either property is read, or the indexer
            // throws.
            m_ds.Seznam.AddSeznamRow(m_ds.Seznam.NewSeznamRow());
            m_ds.Seznam.AddSeznamRow(m_ds.Seznam.NewSeznamRow());
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess"></param>
        /// <param name="ds"></param>
        public GUcrProhlizeniMaskaRegZp(GUserProcess userProcess, GUctsregDataSet ds) : base(userProcess)
        {
            // The incoming data set is copied, so later edits to the mask do not change the
            // caller's data set and the reverse holds too. The copy must already hold at least two
            // Seznam rows, or RowOd and RowDo fail.
            m_ds = (GUctsregDataSet)ds.Copy();
        }

        /// <summary>
        /// Od
        /// </summary>
        public GUctsregDataSet.SeznamRow RowOd
        {
            get
            {
                return m_ds.Seznam[0];
            }
        }
        /// <summary>
        /// Do
        /// </summary>
        public GUctsregDataSet.SeznamRow RowDo
        {
            get
            {
                return m_ds.Seznam[1];
            }
        }

        /// <summary>
        /// VlastnÌ data masky
        /// </summary>
        public GUctsregDataSet DataSet
        {
            get
            {
                return m_ds;
            }
        }
        /// <summary>
        /// Implicit convertor
        /// </summary>
        /// <param name="m"></param>
        /// <returns>DataSet</returns>
        static public implicit operator GUctsregDataSet(GUcrProhlizeniMaskaRegZp m)
        {
            // The conversion returns the mask's own data set and does not copy it, so changes made
            // through the result affect this mask.
            return m.DataSet;
        }

        internal GString ixp
        {
            set
            {
                // Setting the same value in both the from and to rows turns the range into an
                // exact match on that column.
                RowOd.ixp = value;
                RowDo.ixp = value;
            }
        }

        internal GString ico
        {
            set
            {
                RowOd.ico = value;
                RowDo.ico = value;
            }
        }

        internal GString ucs
        {
            set
            {
                RowOd.ucs = value;
                RowDo.ucs = value;
            }
        }

        internal GString uus
        {
            set
            {
                RowOd.uus = value;
                RowDo.uus = value;
            }
        }

        internal GString nks
        {
            set
            {
                RowOd.nks = value;
                RowDo.nks = value;
            }
        }

        internal GString uea_reg
        {
            set
            {
                RowOd.uea_reg = value;
                RowDo.uea_reg = value;
            }
        }

        internal GString uec_reg
        {
            set
            {
                // This setter is named uec_reg but writes the ueb_reg column of both rows, so
                // RowOd and RowDo never receive a uec_reg value from here.
                RowOd.ueb_reg = value;
                RowDo.ueb_reg = value;
            }
        }

        internal GString uea_vaz
        {
            set
            {
                RowOd.uea_vaz = value;
                RowDo.uea_vaz = value;
            }
        }

        internal GString ueb_vaz
        {
            set
            {
                RowOd.ueb_vaz = value;
                RowDo.ueb_vaz = value;
            }
        }

        internal GString uex_reg
        {
            set
            {
                RowOd.uex_reg = value;
                RowDo.uex_reg = value;
            }
        }
    }
    
    /// <summary>
    /// Class svß pro novou M_UCTSDRV.PRG
    /// </summary>
    public class GUctsdrvOld : GAppLogicClient
    {

        private IGUctsdrvOld m_sdrv;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">UserProcess</param>
        public GUctsdrvOld(GUserProcess userProcess)
            : base(userProcess)
        {
            // One server object backs all calls made through this client; the methods below only
            // forward to it and add no checks of their own.
            m_sdrv = (IGUctsdrvOld)UserProcess.CreateObject(typeof(IGUctsdrvOld));
        }

        /// <summary>
        /// PromÏnn˝ obsahuje kategorii vyhledan˝m z SUSAU
        /// </summary>
        /// <param name="uea">UEA</param>
        /// <param name="ueb">UEB</param>
        /// <returns>Kategorile</returns>
        public GInt16 KategorieProSuAu(GString uea, GString ueb)
        {
            return m_sdrv.KategorieProSuAu(uea, ueb);
        }

        /// <summary>
        /// NaËte data z tabulky UCTSDRV
        /// </summary>
        /// <returns>DataSet</returns>
        public GUctsdrvDataSet.SeznamDataTable UctsdrvSeznam( )
        {
            return m_sdrv.UctsdrvSeznam();
        }

        /// <summary>
        /// Novı kÛd pro UlozUctsdrv
        /// </summary>
        /// <param name="datarow">datarow</param>
        /// <param name="akce">akce</param>
        /// <returns>UlozinInsertUpdate</returns>
        public InsertUpdate UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            return m_sdrv.UlozUctsdrv(datarow, akce);
        }

        /// <summary>
        /// NaËte data z tabulky UCTDDRV
        /// </summary>
        /// <param name="filters">filters</param>
        /// <returns>DataSet</returns>
        public GUctddrvDataSet.SeznamDataTable UctddrvSeznam( params GFilter<FilterUctddrvOld>[] filters)
        {
            return m_sdrv.UctddrvSeznam(filters);
        }

        /// <summary>
        /// Aktualizuje tabulku UCTDDRV
        /// </summary>
        /// <param name="datarow">DataSet</param>
        /// <returns>Update</returns>
        public InsertUpdate UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            return m_sdrv.UlozUctddrv(datarow);
        }

        /// <summary>
        /// HledÏnÌ v UCTCSUT
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Uctcsut()
        {
            return m_sdrv.Uctcsut();
        }

        /// <summary>
        /// HledÏnÌ v UCTCSUD
        /// </summary>
        /// <param name="ixsSud"></param>
        /// <returns></returns>
        public GUctcsudDataSet.SeznamDataTable Uctcsud(GString ixsSud)
        {
            return m_sdrv.Uctcsud(ixsSud);
        }

        /// <summary>
        /// PrepoctenÌ registru
        /// </summary>
        /// <param name="allRows"></param>
        public void PrepocetRegistru(bool allRows)
        {
            // With allRows set to true, the server recalculates the whole register. What false
            // limits the recalculation to is decided on the server side.
            m_sdrv.PrepocetRegistru(allRows);
        }

        /// <summary>
        /// p¯ecte z uctdxma - jestli existj˙ pockatecni stavy
        /// </summary>
        /// <param name="ep">EkoParams</param>
        /// <returns></returns>
        public bool ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            return m_sdrv.ExistujiPocatecniStavyUctdxma(ep);
        }

        /// <summary>
        /// Kontrola jestli uzepn v obdobÌ
        /// </summary>
        /// <param name="ep">Params</param>
        /// <returns></returns>
        public bool ExistujeUzavreneUcsVObdobi(GEkoParams ep)
        {
            return m_sdrv.ExistujeUzavreneUcsVObdobi(ep);
        }

        /// <summary>
        /// Tabulka Uctdtra 
        /// </summary>
        /// <returns>DataSet</returns>
        public GUctdtraDataSet.SeznamDataTable UctdtraSeznam()
        {
            return m_sdrv.UctdtraSeznam();
        }

        /// <summary>
        /// InsertUpdate
        /// </summary>
        /// <param name="r">DataRow</param>
        public void InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            m_sdrv.InsertUpdateUctdtra(r);
        }
    }

    /// <summary>
    /// Class svß pro novou M_UCTSSUD.PRG
    /// </summary>
    public class GUctssud : GAppLogicClient
    {
        private IGUctssud m_ssud;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">UserProcess</param>
        public GUctssud(GUserProcess userProcess)
            : base(userProcess)
        {
            // One server object is created per client and shared by Seznam and SeznamKSuAu.
            m_ssud = (IGUctssud)UserProcess.CreateObject(typeof(IGUctssud));
        }

        /// <summary>
        /// DataSet s Ìseln. su op·nÌ
        /// </summary>
        /// <param name="filters">Filters</param>
        /// <returns>ÌselnnÌky sudu</returns>
        public GUctssudDataSet.SeznamDataTable Seznam(params GFilter<FilterUctssud>[] filters)
        {
            return m_ssud.Seznam(filters);
        }

        /// <summary>
        /// SeznamKSuAu
        /// </summary>
        /// <param name="uea">UEA</param>
        /// <param name="ueb">UEB</param>
        /// <param name="druh_sud">Druh_Sud</param>
        /// <param name="kumulace">Kumulace</param>
        /// <returns>Seznam</returns>
        public GUctssudDataSet.SeznamDataTable SeznamKSuAu(GString uea, GString ueb, GInt16 druh_sud, bool kumulace )
        {
            // The array has exactly three slots, one per filter, and all three are always filled
            // before Seznam is called.
            GFilter<FilterUctssud>[] filters = new GFilter<FilterUctssud>[3];
            filters[0] = new GFilter<FilterUctssud>(FilterUctssud.pridruzene_ueaReg, uea);
            // Without kumulace the Ueb filter is pinned to "0000" instead of the passed ueb, so
            // only rows with that fixed Ueb value are returned.
            filters[1] = new GFilter<FilterUctssud>(FilterUctssud.pridruzene_uebReg, kumulace ? ueb : new GString("0000"));
            filters[2] = new GFilter<FilterUctssud>(FilterUctssud.druh_sud, druh_sud);
            return Seznam(filters);
        }

    }

}
