using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    #region GReaderWflsstp

    /// <summary>
    /// Poskytuje klient nad načtenou entitou Slovník stavů schvalovacího procesu (GReaderWflsstp).
    /// </summary>
    [DataSourceAttribute(typeof(IGWflsstpReader), typeof(GWflsstpReaderDto), typeof(FilterWflsstpReader))]
    [FieldAttribute("stav_schvproc", 21350006, 150, IsKey = true)]
    [FieldAttribute("nazev", 21350006, 300)]
    [FilterAttribute("stav_schvproc")]
    [FilterAttribute("nazev")]
    [GeneratedCode("ELDENIAClientGenerator482","482.46.0.0")]
    public class GReaderWflsstp : GDataReader, ELDENIAClientGenerator482
    {
        private IGWflsstpReader m_Reader;
        protected virtual IGWflsstpReader Reader
        {
            get
            {
                if(m_Reader == null)
                {
                    m_Reader = (IGWflsstpReader)UserProcess.CreateObject(typeof(IGWflsstpReader));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GWflsstpReaderDto Data = new GWflsstpReaderDto();					// obsahuje načtená typovaná data
        private GBaseFilter<GInt16> m_FilterStavSchvproc = new GBaseFilter<GInt16>();			// filtr na stav_schvproc
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();			// filtr na nazev

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GReaderWflsstp(GUserProcess userProcess) : base(userProcess)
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
        public GInt16 StavSchvproc
        {
            get { return GInt16.Parse(Data.stav_schvproc, true); }
        }

        [FieldAttribute]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 100, true); }
        }

        #endregion Typované položky

        /// <summary>
        /// Vymaže data.
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GWflsstpReaderDto();
        }

        #region Filtry

        [FilterAttribute(FilterColumn = "stav_schvproc")]
        /// <summary>
        /// Je přístupný pouze při servisním volání a nemá parametr user.
        /// </summary>
        public GBaseFilter<GInt16> FilterStavSchvproc
        {
            get { return m_FilterStavSchvproc; }
            set { m_FilterStavSchvproc = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [FilterAttribute(FilterColumn = "nazev")]
        /// <summary>
        /// Je přístupný pouze při servisním volání a nemá parametr user.
        /// </summary>
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        protected virtual GFilter<FilterWflsstpReader>[] GetFilters()
        {
            return new GFilter<FilterWflsstpReader>[] { 
            new GFilter<FilterWflsstpReader,GInt16>(FilterWflsstpReader.stav_schvproc,FilterStavSchvproc), 
            new GFilter<FilterWflsstpReader,GString>(FilterWflsstpReader.nazev,FilterNazev)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflsstpReader>>() { Filters = GetFilters() };
        }

        #endregion Filtry

        /// <summary>
        /// Proveden dotaz na DB.
        /// </summary>
        /// <returns>Načtená data.</returns>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable<GWflsstpReaderDto>(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>
        /// Proveden dotaz v lokálním modulu, ale s uživatelskými parametry.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public DataTable ReadData(params GFilter<FilterWflsstpReader>[] filters)
        {
            return GDtoConverter.ToDataTable<GWflsstpReaderDto>(ReadDbDataFiltered(GFilter<FilterWflsstpReader>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Proveden dotaz na DB s argumenty.
        /// Nastavuje načtená data jako aktuální.
        /// </summary>
        protected virtual IEnumerable<GWflsstpReaderDto> ReadDbDataFiltered(params GFilter<FilterWflsstpReader>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflsstpReader>>)c);
        }

        /// <summary>
        /// Proveden dotaz na DB.
        /// Nastavuje načtená data jako aktuální.
        /// </summary>
        /// <returns>Načtená data.</returns>
        public virtual GAppLogicData<GWflsstpReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsstpReader>> c)
        {
            return new GAppLogicData<GWflsstpReaderDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>
        /// Nastaví data z datového řádku.
        /// </summary>
        /// <param name="row">Datový řádek odpovídající struktuře entity.</param>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GWflsstpReaderDto>(row, null));
        }

        /// <summary>
        /// Nastaví data z DTO.
        /// </summary>
        /// <param name="dto">Datový řádek odpovídající struktuře entity.</param>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GWflsstpReaderDto)dto);
        }

        /// <summary>
        /// Nastaví data z DTO.
        /// </summary>
        /// <param name="dto">Datový řádek odpovídající struktuře entity.</param>
        protected virtual void InternalSetData(GWflsstpReaderDto dto)
        {
            Data.stav_schvproc = dto.stav_schvproc;
            Data.nazev = dto.nazev.Trimmed;
        }

        /// <summary>
        /// Nastaví hodnotu proměnné  Data
        /// </summary>
        public void CopyFrom(GReaderWflsstp from)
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
        public bool SetValidData(GInt16 stav_schvproc, GString nazev)
        {
            if (stav_schvproc == null || stav_schvproc.IsNull)
            {
                Clear();
                return false;
            }

            Data.stav_schvproc = stav_schvproc;
            Data.nazev = nazev;

            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastaví platná data načtením entity podle primárního klíče.
        /// </summary>
        public bool SetValidData(GInt16 stav_schvproc)
        {
            if (stav_schvproc == null || stav_schvproc.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && stav_schvproc.Equals(Data.stav_schvproc))
                return true;

            IEnumerable<GWflsstpReaderDto> ret = ReadDbDataFiltered(new GFilter<FilterWflsstpReader>(FilterWflsstpReader.stav_schvproc,stav_schvproc));
            return SetValidData(ret.FirstOrDefault());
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
            return Verify((GWflsstpReaderDto)o);
        }

        /// <summary>
        /// Zjistí platnost tabulkové hodnoty vůči číselníku.
        /// </summary>
        /// <param name="o">vstupní data.</param>
        /// <returns>Aktuální data.</returns>
        public virtual GWflsstpReaderDto Verify(GWflsstpReaderDto o)
        {
            SetValidData(o.stav_schvproc);
            return Data;
        }

        #endregion IGDataVerifier
    }

    #endregion Generated Part
}
