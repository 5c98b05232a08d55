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
    /// Načítá položky číselníku Výběry Opatřeni dle sv.
    /// </summary>
    [GDataReader.DataSource(typeof(IGReaderAdeSrvsvyb), typeof(GSrvsvybDto), typeof(FilterGAdeSrvsvyb))]
    [GDataReader.Field("ico", IsKey = true)]
    [GDataReader.Field("id_vyb", IsKey = true)]
    [GDataReader.Field("kod")]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("rok_od")]
    [GDataReader.Field("rok_do")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Filter("ico")]
    [GDataReader.Filter("id_vyb")]
    [GDataReader.Filter("aktivita")]
    [GDataReader.Filter("rok", FilterType= typeof(GInt16), IsValueFilter=true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdeSrvsvyb : GDataReader, ELDENIAClientGenerator482
    {
        private IGReaderAdeSrvsvyb m_Reader;
        /// <summary>
        /// Reader
        /// </summary>
        protected virtual IGReaderAdeSrvsvyb Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdeSrvsvyb)UserProcess.CreateObject(typeof(IGReaderAdeSrvsvyb));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        /// <summary>
        /// Data
        /// </summary>
        public GSrvsvybDto Data = new GSrvsvybDto();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GReaderAdeSrvsvyb(GUserProcess userProcess) : base(userProcess)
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
        /// IČO
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString Ico
        {
            get
            {
                return GString.Parse(Data.ico, 10, true);
            }
        }

        /// <summary>
        /// Identifikátor výběru
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString IdVyb
        {
            get
            {
                return GString.Parse(Data.id_vyb, 20, true);
            }
        }

        /// <summary>
        /// Kód výběru
        /// </summary>
        [GDataReader.Field]
        public GString Kod
        {
            get
            {
                return GString.Parse(Data.kod, 20, true);
            }
        }

        /// <summary>
        /// Název výběru
        /// </summary>
        [GDataReader.Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 100, true);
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
        /// Vymaže data
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GSrvsvybDto();
        }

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
        /// Filtr id_vyb
        /// </summary>
        [GDataReader.Filter(FilterColumn="id_vyb")]
        public GBaseFilter<GString> FilterIdVyb
        {
            get{return m_FilterIdVyb;}
            set{m_FilterIdVyb = GAppLogicClient.CheckNullFilter<GString>(value);}
        }
        private GBaseFilter<GString> m_FilterIdVyb = new GBaseFilter<GString>();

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
        protected virtual GFilter<FilterGAdeSrvsvyb>[] GetFilters()
        {
            return new GFilter<FilterGAdeSrvsvyb>[] {
                new GFilter<FilterGAdeSrvsvyb, GString>(FilterGAdeSrvsvyb.ico, FilterIco),
                new GFilter<FilterGAdeSrvsvyb, GString>(FilterGAdeSrvsvyb.id_vyb, FilterIdVyb),
                new GFilter<FilterGAdeSrvsvyb, GInt16>(FilterGAdeSrvsvyb.aktivita, FilterAktivita),
                new GFilter<FilterGAdeSrvsvyb, GInt16>(FilterGAdeSrvsvyb.rok, FilterRok)
            };
        }

        /// <summary>
        /// Vytvoří data request
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeSrvsvyb>>() {Filters = GetFilters()};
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
        public DataTable ReadData(params GFilter<FilterGAdeSrvsvyb>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGAdeSrvsvyb>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        /// <summary>
        /// Načítá fitrovaná data
        /// </summary>
        protected virtual IEnumerable<GSrvsvybDto> ReadDbDataFiltered(params GFilter<FilterGAdeSrvsvyb>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeSrvsvyb>>)c);
        }


        /// <summary>
        /// Vytvoří datový set
        /// </summary>
        public virtual GAppLogicData<GSrvsvybDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeSrvsvyb>> c)
        {
            return new GAppLogicData<GSrvsvybDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Naplňuje data ze zdrojového DataRow
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSrvsvybDto>());
        }

        /// <summary>
        /// Naplní property ze zdrojového DTO
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSrvsvybDto)dto);
        }

        /// <summary>
        /// Naplní property ze zdrojového DTO
        /// </summary>
        protected virtual void InternalSetData(GSrvsvybDto dto)
        {
            Data.ico = dto.ico.Trimmed;
            Data.id_vyb = dto.id_vyb.Trimmed;
            Data.kod = dto.kod.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.rok_od = dto.rok_od;
            Data.rok_do = dto.rok_do;
            Data.aktivita = dto.aktivita;
        }

        /// <summary>
        /// Kopíruje data z druhého datasouru
        /// </summary>
        public void CopyFrom(GReaderAdeSrvsvyb from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }





        /// <summary>
        /// Natahuje data daného klíče
        /// </summary>
        public bool SetValidData(GString ico, GString id_vyb, GString kod, GString nazev, GInt16 rok_od, GInt16 rok_do, GInt16 aktivita)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (id_vyb == null || id_vyb.IsNull)
            {
                Clear();
                return false;
            }

            Data.ico = ico;
            Data.id_vyb = id_vyb;
            Data.kod = kod;
            Data.nazev = nazev;
            Data.rok_od = rok_od;
            Data.rok_do = rok_do;
            Data.aktivita = aktivita;	
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Natahuje data daného klíče
        /// </summary>
        public bool SetValidData(GString ico, GString id_vyb)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (id_vyb == null || id_vyb.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ico.Equals(Data.ico) && id_vyb.Equals(Data.id_vyb))
            {
                return true;
            }
            var xRes = ReadDbDataFiltered(new GFilter<FilterGAdeSrvsvyb>(FilterGAdeSrvsvyb.ico, ico),new GFilter<FilterGAdeSrvsvyb>(FilterGAdeSrvsvyb.id_vyb, id_vyb));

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
            return Verify((GSrvsvybDto)o);
        }
        /// <summary>
        /// Verify copied data from the datasource to message
        /// </summary>
        /// <returns>Verified data</returns>
        public virtual GSrvsvybDto Verify(GSrvsvybDto o)
        {
            SetValidData(o.ico, o.id_vyb);
            return Data;
        }
    }
}
