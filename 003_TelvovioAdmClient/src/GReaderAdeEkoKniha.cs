using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System;

namespace Telvovio.Adm.Client
{

    //! čtečka pro vrstvu 'AdeEkoKniha'
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGReaderAdeEkoKniha), typeof(GEkoKnihaDto), typeof(GFilterReaderAdeEkoKniha))]
    [Field("agenda", 33000016, 30)]
    [Field("rok", 23920034, 40)]
    [Field("nazev", 33000015, 150)]
    [Field("stav_txt", 33000014, 70)]
    [Field("ucs", 23920042, 70)]
    [Field("ixp_den", HeaderTextRes = 23920021, Width = 50, IsKey = true)]
    [Field("ico", 23920039, 30)]
    [Field("aktivita")]
    [Filter("ixp_den")]
    [Filter("aktivita")]
    [Filter("ico")]
    [Filter("rok")]
    [Filter("ucs")]
    [Filter("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = false)]
    [Filter("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true)]
    public class GReaderAdeEkoKniha
    : GDataReader
    , ELDENIAClientGenerator482
    {
        private IGReaderAdeEkoKniha m_Reader;
        protected virtual IGReaderAdeEkoKniha Reader  
        { 
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderAdeEkoKniha)this.UserProcess.CreateObject(typeof(IGReaderAdeEkoKniha));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GEkoKnihaDto Data = new GEkoKnihaDto();
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);
        private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();

        public GReaderAdeEkoKniha(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /*! Vrací data v podobě sdíleného objektu.*/
        public override object GetDto() { return Data; }

        [Field]
        public GString Agenda { get { return GString.Parse(Data.agenda, 65535, true); } }
        [Field]
        public GInt16 Rok { get { return GInt16.Parse(Data.rok, true); } }
        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 65535, true); } }
        [Field]
        public GString StavTxt { get { return GString.Parse(Data.stav_txt, 65535, true); } }
        [Field]
        public GString Ucs { get { return GString.Parse(Data.ucs, 65535, true); } }
        [Field(IsKey=true)]
        public GString IxpDen { get { return GString.Parse(Data.ixp_den, 65535, true); } }
        [Field]
        public GString Ico { get { return GString.Parse(Data.ico, 65535, true); } }
        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

        protected override void InternalClear()
        {
            Data = new GEkoKnihaDto();
        }

        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get { return m_FilterIco; }
            set { m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get { return m_FilterUcs; }
            set { m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "GpcIcoOrSharedIco")]
        public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco
        {
            get { return m_FilterGpcIcoOrSharedIco; }
            set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
        }

        [Filter(FilterColumn = "IcoOrSharedIco")]
        public GValueFilter<GString> FilterIcoOrSharedIco
        {
            get { return m_FilterIcoOrSharedIco; }
            set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        /*! Vytvoří filtry pro odeslání požadavku na server */
        virtual protected GFilter<GFilterReaderAdeEkoKniha>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdeEkoKniha>[] {
                new GFilter<GFilterReaderAdeEkoKniha, GString>(GFilterReaderAdeEkoKniha.ixp_den, this.FilterIxpDen), 
                new GFilter<GFilterReaderAdeEkoKniha, GInt16>(GFilterReaderAdeEkoKniha.aktivita, this.FilterAktivita), 
                new GFilter<GFilterReaderAdeEkoKniha, GString>(GFilterReaderAdeEkoKniha.ico, this.FilterIco), 
                new GFilter<GFilterReaderAdeEkoKniha, GInt16>(GFilterReaderAdeEkoKniha.rok, this.FilterRok), 
                new GFilter<GFilterReaderAdeEkoKniha, GString>(GFilterReaderAdeEkoKniha.ucs, this.FilterUcs), 
                new GFilter<GFilterReaderAdeEkoKniha, GBoolean>(GFilterReaderAdeEkoKniha.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco), 
                new GFilter<GFilterReaderAdeEkoKniha, GString>(GFilterReaderAdeEkoKniha.IcoOrSharedIco, FilterIcoOrSharedIco)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdeEkoKniha>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GFilterReaderAdeEkoKniha>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GFilterReaderAdeEkoKniha>.JoinFilters(this.GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEkoKnihaDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdeEkoKniha>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdeEkoKniha>>)c);
        }

        public virtual GAppLogicData<GEkoKnihaDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdeEkoKniha>> c)
        {
            return new GAppLogicData<GEkoKnihaDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GEkoKnihaDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GEkoKnihaDto)dto);
        }

        protected virtual void InternalSetData(GEkoKnihaDto dto)
        {
            Data.agenda = dto.agenda.Trimmed;
            Data.rok = dto.rok;
            Data.nazev = dto.nazev.Trimmed;
            Data.stav_txt = dto.stav_txt.Trimmed;
            Data.ucs = dto.ucs.Trimmed;
            Data.ixp_den = dto.ixp_den.Trimmed;
            Data.ico = dto.ico.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        public void CopyFrom(GReaderAdeEkoKniha from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /*! Nastaví data podle parametrů. */
        public bool SetValidData(
            GString agenda, 
            GInt16 rok, 
            GString nazev, 
            GString stav_txt, 
            GString ucs, 
            GString ixp_den, 
            GString ico, 
            GInt16 aktivita)
        {
            if (ixp_den == null || ixp_den.IsNull)
            {
                this.Clear();
                return false;
            }
            Data.agenda = agenda;
            Data.rok = rok;
            Data.nazev = nazev;
            Data.stav_txt = stav_txt;
            Data.ucs = ucs;
            Data.ixp_den = ixp_den;
            Data.ico = ico;
            Data.aktivita = aktivita;
            this.m_bDataValid = true;
            return true;
        }


        /*! Nastaví data podle parametrů. */
        public bool SetValidData(
            GString ixp_den)
        {
            if (ixp_den == null || ixp_den.IsNull)
            {
                this.Clear();
                return false;
            }
            if (DataValid && ixp_den.Equals(Data.ixp_den))
            {
                return true;
            }
            IEnumerable<GEkoKnihaDto> coll = ReadDbDataFiltered(
            new GFilter<GFilterReaderAdeEkoKniha>(GFilterReaderAdeEkoKniha.ixp_den, ixp_den)
            );
            return base.SetValidData(coll.FirstOrDefault());
        }

        /*! Nastaví data na základě klíčů. */
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GString.Parse(keys[0])
                );
        }

        /*!
        * Slouží pro ověření, jestli daná metoda odpovídá aktuálnímu filtru.
        * \param o Objekt (dto) načtený z databáze, který se má ověřit.
        * \return Upravená data.
        */
        public override object Verify(object o)
        {
            return Verify((GEkoKnihaDto)o);
        }

        /*!
        * Slouží pro ověření, jestli daná metoda odpovídá aktuálnímu filtru.
        * \param o Objekt (dto) načtený z databáze, který se má ověřit.
        * \return Upravená data.
        */
        public virtual GEkoKnihaDto Verify(GEkoKnihaDto o)
        {
            this.SetValidData(o.ixp_den);
            return this.Data;
        }
    }
}
