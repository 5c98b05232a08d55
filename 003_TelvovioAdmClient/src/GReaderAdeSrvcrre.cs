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

    //! čtečka pro tabulku 'srvcrre'
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGReaderAdeSrvcrre), typeof(GSrvcrreDto), typeof(FilterGAdeSrvcrre))]
    [Field("rezim_real", IsKey=true)]
    [Field("rezim_real_txt")]
    [Field("k_v")]
    [Field("k_s")]
    [Filter("rezim_real")]
    public class GReaderAdeSrvcrre
    : GDataReader
    , ELDENIAClientGenerator482
    {
        private IGReaderAdeSrvcrre m_Reader;
        protected virtual IGReaderAdeSrvcrre Reader  
        { 
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderAdeSrvcrre)this.UserProcess.CreateObject(typeof(IGReaderAdeSrvcrre));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GSrvcrreDto Data = new GSrvcrreDto();
        private GBaseFilter<GInt16> m_FilterRezimReal = new GBaseFilter<GInt16>();

        public GReaderAdeSrvcrre(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /*! Vrací data v podobě sdíleného objektu.*/
        public override object GetDto() { return Data; }

        [Field(IsKey=true)]
        public GInt16 RezimReal { get { return GInt16.Parse(Data.rezim_real, true); } }
        [Field]
        public GString RezimRealTxt { get { return GString.Parse(Data.rezim_real_txt, 50, true); } }
        [Field]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }
        [Field]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }

        protected override void InternalClear()
        {
            Data = new GSrvcrreDto();
        }

        [Filter(FilterColumn = "rezim_real")]
        public GBaseFilter<GInt16> FilterRezimReal
        {
            get { return m_FilterRezimReal; }
            set { m_FilterRezimReal = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        /*! Vytvoří filtry pro odeslání požadavku na server */
        virtual protected GFilter<FilterGAdeSrvcrre>[] GetFilters()
        {
            return new GFilter<FilterGAdeSrvcrre>[] {
                new GFilter<FilterGAdeSrvcrre, GInt16>(FilterGAdeSrvcrre.rezim_real, this.FilterRezimReal)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeSrvcrre>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterGAdeSrvcrre>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGAdeSrvcrre>.JoinFilters(this.GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GSrvcrreDto> ReadDbDataFiltered(params GFilter<FilterGAdeSrvcrre>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeSrvcrre>>)c);
        }

        public virtual GAppLogicData<GSrvcrreDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeSrvcrre>> c)
        {
            return new GAppLogicData<GSrvcrreDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSrvcrreDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSrvcrreDto)dto);
        }

        protected virtual void InternalSetData(GSrvcrreDto dto)
        {
            Data.rezim_real = dto.rezim_real;
            Data.rezim_real_txt = dto.rezim_real_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        public void CopyFrom(GReaderAdeSrvcrre from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /*! Nastaví data podle parametrů. */
        public bool SetValidData(
            GInt16 rezim_real, 
            GString rezim_real_txt, 
            GInt16 k_v, 
            GString k_s)
        {
            if (rezim_real == null || rezim_real.IsNull)
            {
                this.Clear();
                return false;
            }
            Data.rezim_real = rezim_real;
            Data.rezim_real_txt = rezim_real_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            this.m_bDataValid = true;
            return true;
        }


        /*! Nastaví data podle parametrů. */
        public bool SetValidData(
            GInt16 rezim_real)
        {
            if (rezim_real == null || rezim_real.IsNull)
            {
                this.Clear();
                return false;
            }
            if (DataValid && rezim_real.Equals(Data.rezim_real))
            {
                return true;
            }
            IEnumerable<GSrvcrreDto> coll = ReadDbDataFiltered(
            new GFilter<FilterGAdeSrvcrre>(FilterGAdeSrvcrre.rezim_real, rezim_real)
            );
            return base.SetValidData(coll.FirstOrDefault());
        }

        /*! Nastaví data na základě klíčů. */
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GInt16.Parse(keys[0])
                );
        }

        /*!
        * Slouží pro ověření, jestli daná metoda odpovídá aktuálnímu filtru.
        * \param o Objekt (dto) načtený z databáze, který se má ověřit.
        * \return Upravená data.
        */
        public override object Verify(object o)
        {
            return Verify((GSrvcrreDto)o);
        }

        /*!
        * Slouží pro ověření, jestli daná metoda odpovídá aktuálnímu filtru.
        * \param o Objekt (dto) načtený z databáze, který se má ověřit.
        * \return Upravená data.
        */
        public virtual GSrvcrreDto Verify(GSrvcrreDto o)
        {
            this.SetValidData(o.rezim_real);
            return this.Data;
        }
    }
}
