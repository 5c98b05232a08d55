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
    /// <summary>Data Reader tøídy Intcpes</summary>
    [GDataReader.DataSource(typeof(IGReaderIntcpes), typeof(GIntcpesDto), typeof(GFilterIntcpes))]
    [GDataReader.Field("priz_ess", IsKey = true)]
    [GDataReader.Field("priz_ess_txt")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.69.0.0")]
    public class GReaderIntcpes : GDataReader, ELDENIAClientGenerator482
    {
        #region Construction
        private IGReaderIntcpes m_Reader;
        /// <summary>Pøedek z kterého se generuje interface Reader</summary>
        protected virtual IGReaderIntcpes Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderIntcpes)this.UserProcess.CreateObject(typeof(IGReaderIntcpes));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        /// <summary>Data Reader Object Intcpes</summary>
        public GIntcpesDto Data = new GIntcpesDto();

        /// <summary>Inicializace, pøedání UserProcessu</summary>
        public GReaderIntcpes(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /// <summary>Vraci mi data ve formoa GIntcpesDto</summary>
        public override object GetDto()
        {
            return Data;
        }
        #endregion

        #region Columns
        /// <summary>prizvavka essence</summary>
        [GDataReader.Field(IsKey = true)]
        public GInt16 PrizEss => GInt16.Parse((object)Data.priz_ess, true);
        [GDataReader.Field]
        public GString PrizEssTxt => GString.Parse((object)Data.priz_ess_txt, (ushort)100, true);
        #endregion Columns

        #region Data
        /// <summary>Vynuluje Data</summary>
        protected override void InternalClear()
        {
            Data = new GIntcpesDto();
        }
        #endregion Data

        #region Filters
        /// <summary>Predek z kterého se generuje funkce GetFilters</summary>
        protected virtual GFilter<GFilterIntcpes>[] GetFilters()
        {
            return new GFilter<GFilterIntcpes>[0];
        }

        /// <summary>Vytvoøí z <see cref="GetFilters"/> request data</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterIntcpes>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion Filters

        #region Reading 1. data

        /// <summary>Pøeète data z <see cref="GetFilters"/> do data tabulky</summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable<GIntcpesDto>();
        }

        /// <summary>Pøeète data z filteru jako data tabulku</summary>
        public DataTable ReadData(params GFilter<GFilterIntcpes>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GFilterIntcpes>.JoinFilters(GetFilters(), filters)).ToDataTable<GIntcpesDto>();
        }

        /// <summary>Pøeète a vrati data podle zadaného filtru</summary>
        protected virtual IEnumerable<GIntcpesDto> ReadDbDataFiltered(params GFilter<GFilterIntcpes>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GFilterIntcpes>>)Request);
        }

        /// <summary>implementace ELDENIA operace ReadData - naplni Values</summary>
        public virtual GAppLogicData<GIntcpesDto> ReadData(GAppLogicDataRequest<GFilter<GFilterIntcpes>> Request)
        {
            return new GAppLogicData<GIntcpesDto>(Request, ReadDbDataFiltered(Request.Filters));
        }

        #endregion Reading 1. data

        #region Data binding
        /// <summary>Naseta DataSet aktualni zaznam</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GIntcpesDto>(row));
        }

        /// <summary>Naplneni dat z GIntcpesDto</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GIntcpesDto)dto);
        }

        /// <summary>Naplneni dat z GIntcpesDto</summary>
        protected virtual void InternalSetData(GIntcpesDto dto)
        {
            Data.priz_ess = dto.priz_ess;
            Data.priz_ess_txt = dto.priz_ess_txt.Trimmed;
        }

        /// <summary>enkapsuluje obsah do sebe</summary>
        public void CopyFrom(GReaderIntcpes from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GInt16 priz_ess, GString priz_ess_txt)
        {
            if (priz_ess == null || priz_ess.IsNull)
            {
                Clear();
                return false;
            }
            Data.priz_ess = priz_ess;
            Data.priz_ess_txt = priz_ess_txt;
            m_bDataValid = true;
            return true;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GInt16 priz_ess)
        {
            if (priz_ess == null || priz_ess.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && priz_ess.Equals(Data.priz_ess))
            {
                return true;
            }

            IEnumerable<GIntcpesDto> enumerable =
                ReadDbDataFiltered(new GFilter<GFilterIntcpes>(GFilterIntcpes.priz_ess, priz_ess));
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
            return Verify((GIntcpesDto)o);
        }

        /// <summary>- provede pøevod objektu do strukturovaného úložiše dat databázového pøipojení</summary>
        public virtual GIntcpesDto Verify(GIntcpesDto o)
        {
            SetValidData(o.priz_ess);
            return Data;
        }
        #endregion Ostatni funkce implementace rozhrani
    }
}
