using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
    /// <summary>Data Reader tøídy AdmRakcden</summary>
    [GDataReader.DataSource(typeof(IGReaderAdmRakcden), typeof(GRakcdenDto), typeof(GReaderFilterAdmRakcden))]
    [GDataReader.Field("typ_dk", IsKey = true)]
    [GDataReader.Field("typ_dk_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("k_s")]
    [GDataReader.Filter("typ_dk")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.1.0.0")]
    public class GReaderAdmRakcden : GDataReader, ELDENIAClientGenerator482
    {
        #region Construction
        private IGReaderAdmRakcden m_Reader;
        /// <summary>Pøedek z kterého se generuje interface Reader</summary>
        protected virtual IGReaderAdmRakcden Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderAdmRakcden)this.UserProcess.CreateObject(typeof(IGReaderAdmRakcden));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        /// <summary>Data Reader Object AdmRakcden</summary>
        public GRakcdenDto Data = new GRakcdenDto();

        /// <summary>Inicializace, pøedání UserProcessu</summary>
        public GReaderAdmRakcden(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /// <summary>Vraci mi data ve formoa GRakcdenDto</summary>
        public override object GetDto()
        {
            return Data;
        }
        #endregion

        #region Columns
        /// <summary>Typ kontejnerùm dává raksov</summary>
        [GDataReader.Field(IsKey = true)]
        public GInt16 TypDk => GInt16.Parse((object)Data.typ_dk, true);
        /// <summary>Text typu kontejnerùm dává raksov</summary>
        [GDataReader.Field]
        public GString TypDkTxt => GString.Parse((object)Data.typ_dk_txt, (ushort)50, true);
        /// <summary>Interní èíslo pro autoformátování - alokaèní koeficient</summary>
        [GDataReader.Field]
        public GInt16 KV => GInt16.Parse((object)Data.k_v, true);
        /// <summary>Interní èíslo pro autoformátování - alokaèní string)</summary>
        [GDataReader.Field]
        public GString KS => GString.Parse((object)Data.k_s, (ushort)15, true);
        #endregion Columns

        #region Data
        /// <summary>Vynuluje Data</summary>
        protected override void InternalClear()
        {
            Data = new GRakcdenDto();
        }
        #endregion Data

        #region Filters
        /// <summary>Filtr pro TypDk</summary>
        private GBaseFilter<GInt16> m_FilterTypDk = new GBaseFilter<GInt16>();
        /// <summary>Filtr pro TypDk</summary>
        [GDataReader.Filter(FilterColumn = "typ_dk")]
        public GBaseFilter<GInt16> FilterTypDk
        {
            get { return m_FilterTypDk; }
            set { m_FilterTypDk = GAppLogicClient.CheckNullFilter(value); }
        }
        /// <summary>Predek z kterého se generuje funkce GetFilters</summary>
        protected virtual GFilter<GReaderFilterAdmRakcden>[] GetFilters()
        {
            return new GFilter<GReaderFilterAdmRakcden>[]
            {
                new GFilter<GReaderFilterAdmRakcden, GInt16>(GReaderFilterAdmRakcden.typ_dk, FilterTypDk)
            };
        }

        /// <summary>Vytvoøí z <see cref="GetFilters"/> request data</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmRakcden>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion Filters

        #region Reading 1. data

        /// <summary>Pøeète data z <see cref="GetFilters"/> do data tabulky</summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable<GRakcdenDto>();
        }

        /// <summary>Pøeète data z filteru jako data tabulku</summary>
        public DataTable ReadData(params GFilter<GReaderFilterAdmRakcden>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GReaderFilterAdmRakcden>.JoinFilters(GetFilters(), filters)).ToDataTable<GRakcdenDto>();
        }

        /// <summary>Pøeète a vrati data podle zadaného filtru</summary>
        protected virtual IEnumerable<GRakcdenDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmRakcden>[] filters)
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

        /// <summary>- pokud je pozadavek prazdny cte default data</summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest Request)
        {
            return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmRakcden>>)Request);
        }

        /// <summary>implementace ELDENIA operace ReadData - naplni Values</summary>
        public virtual GAppLogicData<GRakcdenDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmRakcden>> Request)
        {
            return new GAppLogicData<GRakcdenDto>(Request, ReadDbDataFiltered(Request.Filters));
        }

        #endregion Reading 1. data

        #region Data binding
        /// <summary>Naseta DataSet aktualni zaznam</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GRakcdenDto>(row));
        }

        /// <summary>Naplneni dat z GRakcdenDto</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GRakcdenDto)dto);
        }

        /// <summary>Naplneni dat z GRakcdenDto</summary>
        protected virtual void InternalSetData(GRakcdenDto dto)
        {
            Data.typ_dk = dto.typ_dk;
            Data.typ_dk_txt = dto.typ_dk_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        /// <summary>enkapsuluje obsah do sebe</summary>
        public void CopyFrom(GReaderAdmRakcden from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GInt16 typ_dk, GString typ_dk_txt, GInt16 k_v, GString k_s)
        {
            if (typ_dk == null || typ_dk.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_dk = typ_dk;
            Data.typ_dk_txt = typ_dk_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            m_bDataValid = true;
            return true;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GInt16 typ_dk)
        {
            if (typ_dk == null || typ_dk.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_dk.Equals(Data.typ_dk))
            {
                return true;
            }

            IEnumerable<GRakcdenDto> enumerable =
                ReadDbDataFiltered(new GFilter<GReaderFilterAdmRakcden>(GReaderFilterAdmRakcden.typ_dk, typ_dk));
            return SetValidData(enumerable.FirstOrDefault());
        }

        /// <summary>- naplni data z klicu</summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        #endregion Data binding

        #region Ostatni funkce implementace rozhrani
        /// <summary>- provede pøevod objektu do strukturovaného úložiše dat databázového pøipojení</summary>
        public override object Verify(object o)
        {
            return Verify((GRakcdenDto)o);
        }

        /// <summary>- provede pøevod objektu do strukturovaného úložiše dat databázového pøipojení</summary>
        public virtual GRakcdenDto Verify(GRakcdenDto o)
        {
            SetValidData(o.typ_dk);
            return Data;
        }
        #endregion Ostatni funkce implementace rozhrani
    }
}
