using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.General.GeneratedBy;





namespace Telvovio.Adm.Client
{
    /// <summary>
    /// Načítá položky číselníku Kategorie položek sv
    /// </summary>
    [GDataReader.DataSource(typeof(IGReaderAdeSrvsxpf), typeof(GSrvsxpfDto), typeof(FilterGAdeSrvsxpf))]
    [GDataReader.Field("xpf_pf", IsKey = true)]
    [GDataReader.Field("uroven", IsKey = true)]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("rok_od")]
    [GDataReader.Field("rok_do")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Field("priz_eds")]
    [GDataReader.Filter("xpf_pf")]
    [GDataReader.Filter("uroven")]
    [GDataReader.Filter("priz_eds")]
    [GDataReader.Filter("aktivita")]
    [GDataReader.Filter("ico")]
    [GDataReader.Filter("rok", FilterType= typeof(GInt16), IsValueFilter=true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdeSrvsxpf : GDataReader, ELDENIAClientGenerator482
    {
        private IGReaderAdeSrvsxpf m_Reader;
        /// <summary>
        /// Reader
        /// </summary>
        protected virtual IGReaderAdeSrvsxpf Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdeSrvsxpf)UserProcess.CreateObject(typeof(IGReaderAdeSrvsxpf));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        /// <summary>
        /// Data
        /// </summary>
        public GSrvsxpfDto Data = new GSrvsxpfDto();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GReaderAdeSrvsxpf(GUserProcess userProcess) : base(userProcess)
        {
        }

        /// <summary>
        /// The row data
        /// </summary>
        public override object GetDto()
        {
            return Data;
        }

        /// <summary>
        /// Kód položky
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString XpfPf
        {
            get
            {
                return GString.Parse(Data.xpf_pf, 63, true);
            }
        }

        /// <summary>
        /// Kód úrovně položky
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString Uroven
        {
            get
            {
                return GString.Parse(Data.uroven, 15, true);
            }
        }

        /// <summary>
        /// Název položky
        /// </summary>
        [GDataReader.Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 254, true);
            }
        }

        /// <summary>
        /// Rok od
        /// </summary>
        [GDataReader.Field]
        public GInt16 RokOd
        {
            get
            {
                return GInt16.Parse(Data.rok_od, true);
            }
        }

        /// <summary>
        /// Rok do
        /// </summary>
        [GDataReader.Field]
        public GInt16 RokDo
        {
            get
            {
                return GInt16.Parse(Data.rok_do, true);
            }
        }

        /// <summary>
        /// Aktivita
        /// </summary>
        [GDataReader.Field]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        /// <summary>
        /// Příznak priz_eds
        /// </summary>
        [GDataReader.Field]
        public GInt16 PrizEds
        {
            get
            {
                return GInt16.Parse(Data.priz_eds, true);
            }
        }

        /// <summary>
        /// Vymaže data
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GSrvsxpfDto();
        }

        /// <summary>
        /// Filtr xpf_pf
        /// </summary>
        [GDataReader.Filter(FilterColumn="xpf_pf")]
        public GBaseFilter<GString> FilterXpfPf
        {
            get{return m_FilterXpfPf;}
            set{m_FilterXpfPf = GAppLogicClient.CheckNullFilter<GString>(value);}
        }
        private GBaseFilter<GString> m_FilterXpfPf = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr uroven
        /// </summary>
        [GDataReader.Filter(FilterColumn="uroven")]
        public GBaseFilter<GString> FilterUroven
        {
            get{return m_FilterUroven;}
            set{m_FilterUroven = GAppLogicClient.CheckNullFilter<GString>(value);}
        }
        private GBaseFilter<GString> m_FilterUroven = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr priz_eds
        /// </summary>
        [GDataReader.Filter(FilterColumn="priz_eds")]
        public GBaseFilter<GInt16> FilterPrizEds
        {
            get{return m_FilterPrizEds;}
            set{m_FilterPrizEds = GAppLogicClient.CheckNullFilter<GInt16>(value);}
        }
        private GBaseFilter<GInt16> m_FilterPrizEds = new GBaseFilter<GInt16>();

        /// <summary>
        /// Filtr aktivita
        /// </summary>
        [GDataReader.Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get{return m_FilterAktivita;}
            set{m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);}
        }
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

        /// <summary>
        /// Filtr ico
        /// </summary>
        [GDataReader.Filter(FilterColumn="ico")]
        public GBaseFilter<GString> FilterIco
        {
            get{return m_FilterIco;}
            set{m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value);}
        }
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr rok
        /// </summary>
        [GDataReader.Filter(FilterColumn="rok")]
        public GValueFilter<GInt16> FilterRok
        {
            get{return m_FilterRok;}
            set{m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value);}
        }
        private GValueFilter<GInt16> m_FilterRok = new GValueFilter<GInt16>();


        /// <summary>
        /// Vrací filtry
        /// </summary>
        protected virtual GFilter<FilterGAdeSrvsxpf>[] GetFilters()
        {
            return new GFilter<FilterGAdeSrvsxpf>[] {
                new GFilter<FilterGAdeSrvsxpf, GString>(FilterGAdeSrvsxpf.xpf_pf, FilterXpfPf),
                new GFilter<FilterGAdeSrvsxpf, GString>(FilterGAdeSrvsxpf.uroven, FilterUroven),
                new GFilter<FilterGAdeSrvsxpf, GInt16>(FilterGAdeSrvsxpf.priz_eds, FilterPrizEds),
                new GFilter<FilterGAdeSrvsxpf, GInt16>(FilterGAdeSrvsxpf.aktivita, FilterAktivita),
                new GFilter<FilterGAdeSrvsxpf, GString>(FilterGAdeSrvsxpf.ico, FilterIco),
                new GFilter<FilterGAdeSrvsxpf, GInt16>(FilterGAdeSrvsxpf.rok, FilterRok)
            };
        }

        /// <summary>
        /// Vytvoří data request
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeSrvsxpf>>() {Filters = GetFilters()};
        }

        /// <summary>
        /// Načítá data připravená pro naplnění propertákRow
        /// </summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        /// <summary>
        /// Načítá data připravená pro naplnění propertákRow
        /// </summary>
        public DataTable ReadData(params GFilter<FilterGAdeSrvsxpf>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGAdeSrvsxpf>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        /// <summary>
        /// Načítá fitrovaná data
        /// </summary>
        protected virtual IEnumerable<GSrvsxpfDto> ReadDbDataFiltered(params GFilter<FilterGAdeSrvsxpf>[] filters)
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
        /// Vytvoří datový set jako interface
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeSrvsxpf>>)c);
        }


        /// <summary>
        /// Vytvoří datový set
        /// </summary>
        public virtual GAppLogicData<GSrvsxpfDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeSrvsxpf>> c)
        {
            return new GAppLogicData<GSrvsxpfDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Naplňuje data ze zdrojového DataRow
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSrvsxpfDto>());
        }

        /// <summary>
        /// Naplní property ze zdrojového DTO
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSrvsxpfDto)dto);
        }

        /// <summary>
        /// Naplní property ze zdrojového DTO
        /// </summary>
        protected virtual void InternalSetData(GSrvsxpfDto dto)
        {
            Data.xpf_pf = dto.xpf_pf.Trimmed;
            Data.uroven = dto.uroven.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.rok_od = dto.rok_od;
            Data.rok_do = dto.rok_do;
            Data.aktivita = dto.aktivita;
            Data.priz_eds = dto.priz_eds;
        }

        /// <summary>
        /// Kopíruje data z druhého datasouru
        /// </summary>
        public void CopyFrom(GReaderAdeSrvsxpf from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }





        /// <summary>
        /// Natahuje data daného klíče
        /// </summary>
        public bool SetValidData(GString xpf_pf, GString uroven, GString nazev, GInt16 rok_od, GInt16 rok_do, GInt16 aktivita, GInt16 priz_eds)
        {
            if (xpf_pf == null || xpf_pf.IsNull)
            {
                Clear();
                return false;
            }
            if (uroven == null || uroven.IsNull)
            {
                Clear();
                return false;
            }

            Data.xpf_pf = xpf_pf;
            Data.uroven = uroven;
            Data.nazev = nazev;
            Data.rok_od = rok_od;
            Data.rok_do = rok_do;
            Data.aktivita = aktivita;
            Data.priz_eds = priz_eds;	
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Natahuje data daného klíče
        /// </summary>
        public bool SetValidData(GString xpf_pf, GString uroven)
        {
            if (xpf_pf == null || xpf_pf.IsNull)
            {
                Clear();
                return false;
            }
            if (uroven == null || uroven.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && xpf_pf.Equals(Data.xpf_pf) && uroven.Equals(Data.uroven))
            {
                return true;
            }
            var xRes = ReadDbDataFiltered(new GFilter<FilterGAdeSrvsxpf>(FilterGAdeSrvsxpf.xpf_pf, xpf_pf),new GFilter<FilterGAdeSrvsxpf>(FilterGAdeSrvsxpf.uroven, uroven));

            return SetValidData(xRes.FirstOrDefault());
        }

        /// <summary>
        /// Nastaví data z klíčů
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }
        /// <summary>
        /// Verify copied data from the datasource to message
        /// </summary>
        /// <returns>Verified data</returns>
        public override object Verify(object o)
        {
            return Verify((GSrvsxpfDto)o);
        }
        /// <summary>
        /// Verify copied data from the datasource to message
        /// </summary>
        /// <returns>Verified data</returns>
        public virtual GSrvsxpfDto Verify(GSrvsxpfDto o)
        {
            SetValidData(o.xpf_pf, o.uroven);
            return Data;
        }
    }
}
