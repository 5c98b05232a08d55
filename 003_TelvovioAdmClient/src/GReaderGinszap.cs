using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

using System.Security.Cryptography;

using System.Data;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Client
{
	#region GReaderGinszap

	[DataSource(typeof(Telvovio.Adm.Interface.IGReaderGinszap), typeof(Telvovio.Adm.Interface.GReaderGinszapDto), typeof(Telvovio.Adm.Interface.GReaderFilterGinszap))]

    [Field("ixs_zap", 29932204, 300, IsKey = true)]
    [Field("ktg_zap", 29925969, 150)]
    [Field("nazev", 29932206, 300)]
    [Field("aktivita", 29932202, 150)]
    [Filter("ixs_zap")]
    [Filter("ktg_zap")]
    [Filter("nazev")]
    [Filter("aktivita")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinszap : GDataReader, ELDENIAClientGenerator482
	{
        private Telvovio.Adm.Interface.IGReaderGinszap m_Reader = null;
        protected virtual Telvovio.Adm.Interface.IGReaderGinszap Reader
        {
            get 
			{
                if (m_Reader == null)
                {
                    m_Reader = UserProcess.CreateObject<Telvovio.Adm.Interface.IGReaderGinszap>();
                }

                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

		public	Interface.GReaderGinszapDto	Data			= new	Interface.GReaderGinszapDto();

        #region GFilter

        GBaseFilter<GString>		m_FilterIxsZap		= new GBaseFilter<GString>();
        GBaseFilter<GInt16	>		m_FilterKtgZap		= new GBaseFilter<GInt16	>();
        GBaseFilter<GString>		m_FilterNazev		= new GBaseFilter<GString>();
        GBaseFilter<GInt16	>		m_FilterAktivita		= new GBaseFilter<GInt16	>();
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GReaderGinszap(GUserProcess userProcess) : base(userProcess) { }
        #endregion

        #region IGDataReader Members

        /// <summary>
        /// Vraci DataReaderove Dto.
        /// </summary>
        public override object GetDto()
        {
            return Data;
        }

        #region Fields

        [Field(IsKey = true)]
        public GString		IxsZap	
		{
			get
			{
                return GString.Parse(Data.ixs_zap, 12, true);
            }
        }

        [Field]
        public GInt16		KtgZap	
		{
			get
			{
                return GInt16.Parse(Data.ktg_zap, true);
            }
        }

        [Field]
        public GString		Nazev	
		{
			get
			{
                return GString.Parse(Data.nazev, 1000, true);
            }
        }

        [Field]
        public GInt16		Aktivita	
		{
			get
			{
                return GInt16.Parse(Data.aktivita, true);
            }
        }


        #endregion

        protected override void InternalClear()
        {
            Data = new Interface.GReaderGinszapDto();
        }

        #region Filters

        [Filter(FilterColumn="ixs_zap")]
        public GBaseFilter<GString> FilterIxsZap 
		{
			get { return m_FilterIxsZap; }
            set { m_FilterIxsZap = GAppLogicClient.CheckNullFilter(value); }
        }

        [Filter(FilterColumn="ktg_zap")]
        public GBaseFilter<GInt16> FilterKtgZap 
		{
			get { return m_FilterKtgZap; }
            set { m_FilterKtgZap = GAppLogicClient.CheckNullFilter(value); }
        }

        [Filter(FilterColumn="nazev")]
        public GBaseFilter<GString> FilterNazev 
		{
			get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }

        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita 
		{
			get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }


        #endregion

        protected virtual GFilter<Interface.GReaderFilterGinszap>[] GetFilters()
        {
            return new GFilter<Interface.GReaderFilterGinszap>[]{
                new GFilter<Interface.GReaderFilterGinszap, GString>(Interface.GReaderFilterGinszap.ixs_zap, FilterIxsZap),
                new GFilter<Interface.GReaderFilterGinszap, GInt16>(Interface.GReaderFilterGinszap.ktg_zap, FilterKtgZap),
                new GFilter<Interface.GReaderFilterGinszap, GString>(Interface.GReaderFilterGinszap.nazev, FilterNazev),
                new GFilter<Interface.GReaderFilterGinszap, GInt16>(Interface.GReaderFilterGinszap.aktivita, FilterAktivita),
            };
        }

        /// <summary>
        /// Vytvori request pro data pres application layer
        /// </summary>
        /// <returns></returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinszap>>
            {
                Filters = GetFilters()
            };
        }

        /// <summary>
        /// Nacte data z DB
        /// </summary>
        /// <returns></returns>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>
        /// Provede ctení dat s dalšími filtry
        /// </summary>
        /// <returns></returns>
        public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterGinszap>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterGinszap>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Provede data reader dotaz
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual IEnumerable<Interface.GReaderGinszapDto> ReadDbDataFiltered(params GFilter<Interface.GReaderFilterGinszap>[] filters)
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

        #endregion

        #region SetData Members

        /// <summary>
        /// Nacte data dle requestu.
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinszap>>) c);
        }

        public virtual GAppLogicData<Interface.GReaderGinszapDto> ReadData(GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinszap>> c)
        {

            return new GAppLogicData<Interface.GReaderGinszapDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Nastaveni dat reader. Tato metoda se vola, pokud se nacitaji data z containeru,
        /// ale data jsou jiz nactena.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<Interface.GReaderGinszapDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Interface.GReaderGinszapDto) dto);
        }

        protected virtual void InternalSetData(Interface.GReaderGinszapDto dto)
        {
            Data.ixs_zap   = dto.ixs_zap.Trimmed;
            Data.ktg_zap   = dto.ktg_zap;
            Data.nazev     = dto.nazev.Trimmed;
            Data.aktivita  = dto.aktivita;
        }

        /// <summary>
        /// Kopirovani dat z jineho reader.
        /// </summary>
        public void CopyFrom(GReaderGinszap from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastavi data reader. Musi se mit nastavene vsechny filtry.
        /// </summary>
        public bool SetValidData(GString ixs_zap, GInt16 ktg_zap, GString nazev, GInt16 aktivita)
        {
            if (ixs_zap == null || ixs_zap.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_zap   = ixs_zap;
            Data.ktg_zap   = ktg_zap;
            Data.nazev     = nazev;
            Data.aktivita  = aktivita;
            m_bDataValid   = true;

            return true;
        }

        /// <summary>
        /// Nastavi data reader. Musi se mit nastavene pouze "identifikační" filtry.
        /// </summary>
        public bool SetValidData(GString ixs_zap)
        {
            if (ixs_zap == null || ixs_zap.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ixs_zap.Equals(Data.ixs_zap))
                return true;

            var data = ReadDbDataFiltered(
                new GFilter<Interface.GReaderFilterGinszap>(Interface.GReaderFilterGinszap.ixs_zap, ixs_zap));

            return SetValidData(data.FirstOrDefault());
        }


        /// <summary>
        /// Nastavi data data reader pomoci seznamu klicu (pouzivane pri pristupu z ISL).
        /// Seznam klicu je konvertovan do typu dat query dle pouzitych filtru.
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion

        #region Verify Members

        public override object Verify(object o)
        {
            return Verify((Interface.GReaderGinszapDto) o);
        }

        public virtual Interface.GReaderGinszapDto Verify(Interface.GReaderGinszapDto o)
        {
            SetValidData(o.ixs_zap);

            return Data;
        }
        #endregion
	}
	#endregion

    #region GCoreSetup

    public class GCoreSetup : GAppLogicClient
    {
        private Adm.Interface.IGCoreSetup m_oAppLogic;

        public GCoreSetup(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = UserProcess.CreateObject<Telvovio.Adm.Interface.IGCoreSetup>();
        }


        #region Metoda ruèního nastavení PriDu.

        public void SetPrizD(GInt16 a_priz_d)
        {
            m_oAppLogic.SetPrizD(a_priz_d);
        }
        #endregion
    }
    #endregion


    #region GTransakcniProtokol

    public class GTransakcniProtokol : GAppLogicClient
    {
        private Adm.Interface.IGTransakcniProtokol m_oAppLogic;

        public GTransakcniProtokol(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = UserProcess.CreateObject<Telvovio.Adm.Interface.IGTransakcniProtokol>();
        }


        #region Metoda pro vygenerování transakèního protokolu

        public GString Make()
        {
            return m_oAppLogic.Make();
        }
        #endregion
    }
    #endregion


    #region GMistnosti

    public class GMistnosti : GAppLogicClient
    {
        private Adm.Interface.IGMistnosti m_oAppLogic;

        public GMistnosti(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = UserProcess.CreateObject<Telvovio.Adm.Interface.IGMistnosti>();
        }


        #region Metoda pro naètení filtrovaného seznamu místností.

        public DataTable SeznamMistnosti(params GFilter<Interface.FilGinsmis>[] filters)
        {
            return m_oAppLogic.SeznamMistnosti(filters);
        }
        #endregion


        #region Metoda pro naètení detailu místnosti.

        public Interface.GGinsmisDataSet DetailMistnosti(GString _ico, GString _budova_kod, GString _segment_kod, GString _mistnost_kod)
        {
            return m_oAppLogic.DetailMistnosti(_ico, _budova_kod, _segment_kod, _mistnost_kod);
        }
        #endregion


        #region Metoda pro ulození pøidané/upravované místnosti.

        public GString CreateModifyMistnosti(Interface.GGinsmisDataSet.SeznamRow dataRow)
        {
            return m_oAppLogic.CreateModifyMistnosti(dataRow);
        }
        #endregion
    }
    #endregion


    #region GSegmenty

    public class GSegmenty : GAppLogicClient
    {
        private Adm.Interface.IGSegmenty m_oAppLogic;

        public GSegmenty(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = UserProcess.CreateObject<Telvovio.Adm.Interface.IGSegmenty>();
        }


        #region Metoda pro naètení filtrovaného seznamu segmentù.

        public DataTable SeznamSegmentu(params GFilter<Interface.FilGinssbu>[] filters)
        {
            return m_oAppLogic.SeznamSegmentu(filters);
        }
        #endregion


        #region Metoda pro naètení detailu segmentu.

        public Interface.GGinssbuDataSet DetailSegmentu(GString _ico, GString _budova_kod, GString _segment_kod)
        {
            return m_oAppLogic.DetailSegmentu(_ico, _budova_kod, _segment_kod);
        }
        #endregion


        #region Metoda pro ulození pøidaného/upravovaného segmentu.

        public GString CreateModifySegment(Interface.GGinssbuDataSet.SeznamRow dataRow)
        {
            return m_oAppLogic.CreateModifySegment(dataRow);
        }
        #endregion
    }
    #endregion


    #region GBudovy

    public class GBudovy : GAppLogicClient
    {
        private Adm.Interface.IGBudovy m_oAppLogic;

        public GBudovy(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = UserProcess.CreateObject<Telvovio.Adm.Interface.IGBudovy>();
        }


        #region Metoda pro naètení filtrovaného seznamu budov.

        public DataTable SeznamBudov(params GFilter<Interface.FilGinsbud>[] filters)
        {
            return m_oAppLogic.SeznamBudov(filters);
        }
        #endregion


        #region Metoda pro naètení detailu budovy.

        public Interface.GGinsbudDataSet DetailBudovy(GString _ico, GString _budova_kod)
        {
            return m_oAppLogic.DetailBudovy(_ico, _budova_kod);
        }
        #endregion


        #region Metoda pro ulození pøidané/upravované budovy.

        public GString CreateModifyBudovy(Interface.GGinsbudDataSet.SeznamRow dataRow)
        {
            return m_oAppLogic.CreateModifyBudovy(dataRow);
        }
        #endregion
    }
    #endregion
}
