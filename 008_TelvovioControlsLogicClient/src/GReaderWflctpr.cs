using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    #region GReaderWflctpr

    /// <summary>
    /// Poskytuje klient nad načtenou entitou Typ přístupu (GReaderWflctpr).
    /// </summary>
    [DataSourceAttribute(typeof(IGWflctpr), typeof(GWflctprDataSet.SeznamDataTable), typeof(FilterWflctpr))]
    [FieldAttribute("typ_prist", IsKey = true)]
    [FieldAttribute("typ_prist_txt")]
    [FieldAttribute("k_v")]
    [FilterAttribute("typ_prist")]
    [FilterAttribute("typ_prist_txt")]
    [FilterAttribute("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482","482.45.0.0")]
    public class GReaderWflctpr : GDataReader, ELDENIAClientGenerator482
    {
        #region Dto

        public class Dto: IGDto
        {
            [GKey]
            public GInt16 typ_prist;
            public GString typ_prist_txt;
            public GInt16 k_v;
        }

        #endregion Dto

        private IGWflctpr m_Reader;
        protected virtual IGWflctpr Reader
        {
            get
            {
                if(m_Reader == null)
                {
                    m_Reader = (IGWflctpr)UserProcess.CreateObject(typeof(IGWflctpr));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public Dto Data = new Dto();											// obsahuje načtená typovaná data
        private GBaseFilter<GInt16> m_FilterTypPrist = new GBaseFilter<GInt16>();			// filtr na typ_prist
        private GBaseFilter<GString> m_FilterTypPristTxt = new GBaseFilter<GString>();			// filtr na typ_prist_txt
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();			// filtr na k_v

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GReaderWflctpr(GUserProcess userProcess) : base(userProcess)
        {
        }

        /// <summary>
        /// Vrací načtená data.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public override object GetDto()
        {
            return Data;
        }

        #region Typované položky

        [FieldAttribute(IsKey = true)]
        public GInt16 TypPrist
        {
            get { return GInt16.Parse(Data.typ_prist, true); }
        }

        [FieldAttribute]
        public GString TypPristTxt
        {
            get { return GString.Parse(Data.typ_prist_txt, 50, true); }
        }

        [FieldAttribute]
        public GInt16 KV
        {
            get { return GInt16.Parse(Data.k_v, true); }
        }

        #endregion Typované položky

        /// <summary>
        /// Vymaže data.
        /// </summary>
        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region Filtry

        [FilterAttribute(FilterColumn = "typ_prist")]
        /// <summary>
        /// Je přístupný pouze při servisním volání a nemá parametr user.
        /// </summary>
        public GBaseFilter<GInt16> FilterTypPrist
        {
            get { return m_FilterTypPrist; }
            set { m_FilterTypPrist = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [FilterAttribute(FilterColumn = "typ_prist_txt")]
        /// <summary>
        /// Je přístupný pouze při servisním volání a nemá parametr user.
        /// </summary>
        public GBaseFilter<GString> FilterTypPristTxt
        {
            get { return m_FilterTypPristTxt; }
            set { m_FilterTypPristTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [FilterAttribute(FilterColumn = "k_v")]
        /// <summary>
        /// Je přístupný pouze při servisním volání a nemá parametr user.
        /// </summary>
        public GBaseFilter<GInt16> FilterKV
        {
            get { return m_FilterKV; }
            set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        protected virtual GFilter<FilterWflctpr>[] GetFilters()
        {
            return new GFilter<FilterWflctpr>[] { 
            new GFilter<FilterWflctpr,GInt16>(FilterWflctpr.typ_prist,FilterTypPrist), 
            new GFilter<FilterWflctpr,GString>(FilterWflctpr.typ_prist_txt,FilterTypPristTxt), 
            new GFilter<FilterWflctpr,GInt16>(FilterWflctpr.k_v,FilterKV)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflctpr>>() { Filters = GetFilters() };
        }

        #endregion Filtry

        /// <summary>
        /// Proveden dotaz na DB.
        /// </summary>
        /// <returns>Načtená data.</returns>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// Proveden dotaz v lokálním modulu, ale s uživatelskými parametry.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public GWflctprDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctpr>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterWflctpr>.JoinFilters(GetFilters(), filters));
        }

        /// <summary>
        /// Proveden dotaz na DB s argumenty.
        /// Nastavuje načtená data jako aktuální.
        /// </summary>
        protected virtual GWflctprDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctpr>[] filters)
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
        /// Proveden dotaz na DB.
        /// Nastavuje načtená data jako aktuální.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflctpr>>)c);
        }

        /// <summary>
        /// Proveden dotaz na DB.
        /// Nastavuje načtená data jako aktuální.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctpr>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        /// <summary>
        /// Nastaví data z datového řádku.
        /// </summary>
        /// <param name="row">Datový řádek odpovídající struktuře entity.</param>
        protected override void InternalSetData(DataRow row)
        {
            GWflctprDataSet.SeznamRow dr = (GWflctprDataSet.SeznamRow)row;
            Data.typ_prist = dr.typ_prist;
            Data.typ_prist_txt = dr.typ_prist_txt.Trimmed;
            Data.k_v = dr.k_v;
        }

        /// <summary>
        /// Nastaví hodnotu proměnné  Data
        /// </summary>
        public void CopyFrom(GReaderWflctpr from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region Nastavení platných dat

        /// <summary>
        /// Nastaví platná data dle zadaných parametrů, bez načítání z DB.
        /// </summary>
        /// <remarks>
        /// POZOR: Je vhodné používat pouze z GUI, z ostatních vrstev aplikace hrozí, že se neprovede kontrola na existenci data v DB.
        /// </remarks>
        public bool SetValidData(GInt16 typ_prist, GString typ_prist_txt, GInt16 k_v)
        {
            if (typ_prist == null || typ_prist.IsNull)
            {
                Clear();
                return false;
            }

            Data.typ_prist = typ_prist;
            Data.typ_prist_txt = typ_prist_txt;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastaví platná data načtením entity podle primárního klíče.
        /// </summary>
        public bool SetValidData(GInt16 typ_prist)
        {
            if (typ_prist == null || typ_prist.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && typ_prist.Equals(Data.typ_prist))
                return true;

            GWflctprDataSet.SeznamDataTable ret = ReadDbDataFiltered(new GFilter<FilterWflctpr>(FilterWflctpr.typ_prist,typ_prist));
            return SetValidData(ret);
        }

        /// <summary>
        /// Naplní vlastnosti třídy z Keys
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        #endregion Nastavení platných dat

        #region IGDataVerifier

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        /// <summary>
        /// Zjistí platnost tabulkové hodnoty vůči číselníku.
        /// </summary>
        /// <param name="o">vstupní data.</param>
        /// <returns>Aktuální data.</returns>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.typ_prist);
            return Data;
        }

        #endregion IGDataVerifier
    }

    #endregion Generated Part
}
