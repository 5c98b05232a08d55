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
    /// <summary>Data Reader tøídy AdmRaksden</summary>
    [GDataReader.DataSource(typeof(IGReaderAdmRaksden), typeof(GRaksdenDto), typeof(GReaderFilterAdmRaksden))]
    [GDataReader.Field("ixp_den", IsKey = true)]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("zkratka")]
    [GDataReader.Field("poznamka")]
    [GDataReader.Filter("ixp_den")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.1.0.0")]
    public class GReaderAdmRaksden : GDataReader, ELDENIAClientGenerator482
    {
        #region Construction
        private IGReaderAdmRaksden m_Reader;
        /// <summary>Pøedek z kterého se generuje interface Reader</summary>
        protected virtual IGReaderAdmRaksden Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderAdmRaksden)this.UserProcess.CreateObject(typeof(IGReaderAdmRaksden));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        /// <summary>Data Reader Object AdmRaksden</summary>
        public GRaksdenDto Data = new GRaksdenDto();

        /// <summary>Inicializace, pøedání UserProcessu</summary>
        public GReaderAdmRaksden(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /// <summary>Vraci mi data ve formoa GRaksdenDto</summary>
        public override object GetDto()
        {
            return Data;
        }
        #endregion

        #region Columns
        /// <summary>Intrakód dne</summary>
        [GDataReader.Field(IsKey = true)]
        public GString IxpDen => GString.Parse((object)Data.ixp_den, (ushort)12, true);
        /// <summary>Název raksovského dne</summary>
        [GDataReader.Field]
        public GString Nazev => GString.Parse((object)Data.nazev, (ushort)50, true);
        /// <summary>Zkratka raksovského dne</summary>
        [GDataReader.Field]
        public GString Zkratka => GString.Parse((object)Data.zkratka, (ushort)16, true);
        /// <summary>Poznámka</summary>
        [GDataReader.Field]
        public GString Poznamka => GString.Parse((object)Data.poznamka, (ushort)254, true);
        #endregion Columns

        #region Data
        /// <summary>Vynuluje Data</summary>
        protected override void InternalClear()
        {
            Data = new GRaksdenDto();
        }
        #endregion Data

        #region Filters
        /// <summary>Filtr pro IxpDen</summary>
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        /// <summary>Filtr pro IxpDen</summary>
        [GDataReader.Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); }
        }
        /// <summary>Predek z kterého se generuje funkce GetFilters</summary>
        protected virtual GFilter<GReaderFilterAdmRaksden>[] GetFilters()
        {
            return new GFilter<GReaderFilterAdmRaksden>[]
            {
                new GFilter<GReaderFilterAdmRaksden, GString>(GReaderFilterAdmRaksden.ixp_den, FilterIxpDen)
            };
        }

        /// <summary>Vytvoøí z <see cref="GetFilters"/> request data</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmRaksden>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion Filters

        #region Reading 1. data

        /// <summary>Pøeète data z <see cref="GetFilters"/> do data tabulky</summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable<GRaksdenDto>();
        }

        /// <summary>Pøeète data z filteru jako data tabulku</summary>
        public DataTable ReadData(params GFilter<GReaderFilterAdmRaksden>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GReaderFilterAdmRaksden>.JoinFilters(GetFilters(), filters)).ToDataTable<GRaksdenDto>();
        }

        /// <summary>Pøeète a vrati data podle zadaného filtru</summary>
        protected virtual IEnumerable<GRaksdenDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmRaksden>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmRaksden>>)Request);
        }

        /// <summary>implementace ELDENIA operace ReadData - naplni Values</summary>
        public virtual GAppLogicData<GRaksdenDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmRaksden>> Request)
        {
            return new GAppLogicData<GRaksdenDto>(Request, ReadDbDataFiltered(Request.Filters));
        }

        #endregion Reading 1. data

        #region Data binding
        /// <summary>Naseta DataSet aktualni zaznam</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GRaksdenDto>(row));
        }

        /// <summary>Naplneni dat z GRaksdenDto</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GRaksdenDto)dto);
        }

        /// <summary>Naplneni dat z GRaksdenDto</summary>
        protected virtual void InternalSetData(GRaksdenDto dto)
        {
            Data.ixp_den = dto.ixp_den.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
        }

        /// <summary>enkapsuluje obsah do sebe</summary>
        public void CopyFrom(GReaderAdmRaksden from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GString ixp_den, GString nazev, GString zkratka, GString poznamka)
        {
            if (ixp_den == null || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixp_den = ixp_den;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.poznamka = poznamka;
            m_bDataValid = true;
            return true;
        }

        /// <summary>nastavi nove platne data</summary>
        /// <returns>true pokud se data ctou, false - chyba</returns>
        public bool SetValidData(GString ixp_den)
        {
            if (ixp_den == null || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixp_den.Equals(Data.ixp_den))
            {
                return true;
            }

            IEnumerable<GRaksdenDto> enumerable =
                ReadDbDataFiltered(new GFilter<GReaderFilterAdmRaksden>(GReaderFilterAdmRaksden.ixp_den, ixp_den));
            return SetValidData(enumerable.FirstOrDefault());
        }

        /// <summary>- naplni data z klicu</summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse((object)keys[0]));
        }
        #endregion Data binding

        #region Ostatni funkce implementace rozhrani
        /// <summary>- provede pøevod objektu do strukturovaného úložiše dat databázového pøipojení</summary>
        public override object Verify(object o)
        {
            return Verify((GRaksdenDto)o);
        }

        /// <summary>- provede pøevod objektu do strukturovaného úložiše dat databázového pøipojení</summary>
        public virtual GRaksdenDto Verify(GRaksdenDto o)
        {
            SetValidData(o.ixp_den);
            return Data;
        }
        #endregion Ostatni funkce implementace rozhrani
    }
}
