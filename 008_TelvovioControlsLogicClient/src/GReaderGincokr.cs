using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGGincokr), typeof(GGincokrDto), typeof(FilterGincokr))]
    [GDataReader.Field("id_okres", 31850339, 100, IsKey = true)]
    [GDataReader.Field("id_okres_txt", 31850340, 100)]
    [GDataReader.Field("id_okres_zkr", 31850003, 100)]
    [GDataReader.Field("id_kraj", 31850341, 100)]
    [GDataReader.Field("kod_okr", 31850342, 100)]
    [GDataReader.Filter("id_okres")]
    [GDataReader.Filter("id_okres_txt")]
    [GDataReader.Filter("id_okres_zkr")]
    [GDataReader.Filter("id_kraj")]
    [GDataReader.Filter("kod_okr")]
    [GDataReader.Filter("aktivita", DefaultValue = 100)]
    public class GReaderGincokr : global::Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
    {
        private global::Telvovio.ControlsLogic.Interface.IGGincokr m_Reader;
        protected virtual global::Telvovio.ControlsLogic.Interface.IGGincokr Reader { get
            {
                if (m_Reader == null)
                    m_Reader = (global::Telvovio.ControlsLogic.Interface.IGGincokr) UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGGincokr));
                return m_Reader;
            } set
            {
                m_Reader = value;
            }
        }

        public global::Telvovio.ControlsLogic.Interface.GGincokrDto Data = new global::Telvovio.ControlsLogic.Interface.GGincokrDto();

        public GReaderGincokr(GUserProcess userProcess) : base (userProcess)
        {
        }


        
        public override object GetDto()
        {
            return this.Data;
        }


        [GDataReader.Field(IsKey = true)]
        public GString IdOkres => GString.Parse(Data.id_okres, 6, true);


        [GDataReader.Field]
        public GString IdOkresTxt => GString.Parse(Data.id_okres_txt, 50, true);


        [GDataReader.Field]
        public GString IdOkresZkr => GString.Parse(Data.id_okres_zkr, 2, true);


        [GDataReader.Field]
        public GString IdKraj => GString.Parse(Data.id_kraj, 5, true);


        [GDataReader.Field]
        public GInt32 KodOkr => GInt32.Parse(Data.kod_okr, true);


        
        protected override void InternalClear()
        {
            Data = new global::Telvovio.ControlsLogic.Interface.GGincokrDto();
        }


        private GBaseFilter<GString> m_FilterIdOkres = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "id_okres")]
        public GBaseFilter<GString> FilterIdOkres { get
            {
                return m_FilterIdOkres;
            } set
            {
                m_FilterIdOkres = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GString> m_FilterIdOkresTxt = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "id_okres_txt")]
        public GBaseFilter<GString> FilterIdOkresTxt { get
            {
                return m_FilterIdOkresTxt;
            } set
            {
                m_FilterIdOkresTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GString> m_FilterIdOkresZkr = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "id_okres_zkr")]
        public GBaseFilter<GString> FilterIdOkresZkr { get
            {
                return m_FilterIdOkresZkr;
            } set
            {
                m_FilterIdOkresZkr = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GString> m_FilterIdKraj = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "id_kraj")]
        public GBaseFilter<GString> FilterIdKraj { get
            {
                return m_FilterIdKraj;
            } set
            {
                m_FilterIdKraj = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GInt32> m_FilterKodOkr = new GBaseFilter<GInt32>();

        [GDataReader.Filter(FilterColumn = "kod_okr")]
        public GBaseFilter<GInt32> FilterKodOkr { get
            {
                return m_FilterKodOkr;
            } set
            {
                m_FilterKodOkr = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get
            {
                return m_FilterAktivita;
            } set
            {
                m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
            }
        }



        protected virtual GFilter<FilterGincokr>[] GetFilters()
        {
            return new GFilter<FilterGincokr>[]
            {
                new GFilter<FilterGincokr, GString>(FilterGincokr.id_okres, FilterIdOkres),
                new GFilter<FilterGincokr, GString>(FilterGincokr.id_okres_txt, FilterIdOkresTxt),
                new GFilter<FilterGincokr, GString>(FilterGincokr.id_okres_zkr, FilterIdOkresZkr),
                new GFilter<FilterGincokr, GString>(FilterGincokr.id_kraj, FilterIdKraj),
                new GFilter<FilterGincokr, GInt32>(FilterGincokr.kod_okr, FilterKodOkr),
                new GFilter<FilterGincokr, GInt16>(FilterGincokr.aktivita, FilterAktivita),
            };
        }


        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGincokr>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }


        /// <summary> Načte data z databáze
        /// </summary>
        /// <param name="filters">Přídatné filtry, spojené s filtry z <see cref="GetFilters"/> pomocí <see cref="GFilter{T}.JoinFilters(GFilter{T}[], GFilter{T}[])"/></param>
        /// <returns>Načtená data ve struktuře DataTable.</returns>
        public DataTable ReadData(params GFilter<FilterGincokr>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGincokr>.JoinFilters(GetFilters(), filters)));
        }



        protected virtual System.Collections.Generic.IEnumerable<GGincokrDto> ReadDbDataFiltered(params GFilter<FilterGincokr>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterGincokr>>)c);
        }

        
        public virtual GAppLogicData<GGincokrDto> ReadData(GAppLogicDataRequest<GFilter<FilterGincokr>> c)
        {
            return new GAppLogicData<GGincokrDto>(c, ReadDbDataFiltered(c.Filters));
        }



        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGincokrDto>(row, (GDtoAccessor)null));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGincokrDto)dto);
        }

        
        protected virtual void InternalSetData(GGincokrDto dto)
        {
            this.Data.id_okres = dto.id_okres.Trimmed;
            this.Data.id_okres_txt = dto.id_okres_txt.Trimmed;
            this.Data.id_okres_zkr = dto.id_okres_zkr.Trimmed;
            this.Data.id_kraj = dto.id_kraj.Trimmed;
            this.Data.kod_okr = dto.kod_okr;
        }


        public void CopyFrom(GReaderGincokr from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }


        /// <param name="id_okres">Primární klíč</param>
        public bool SetValidData(GString id_okres, GString id_okres_txt, GString id_okres_zkr, GString id_kraj, GInt32 kod_okr)
        {
            if (id_okres == null || id_okres.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.id_okres = id_okres;
            this.Data.id_okres_txt = id_okres_txt;
            this.Data.id_okres_zkr = id_okres_zkr;
            this.Data.id_kraj = id_kraj;
            this.Data.kod_okr = kod_okr;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GString id_okres)
        {
            System.Collections.Generic.IEnumerable<GGincokrDto> data;
            if (id_okres == null || id_okres.IsNull)
            {
                this.Clear();
                return false;
            }

            if (DataValid && id_okres.Equals(this.Data.id_okres))
                return true; // already valid

            data = ReadDbDataFiltered(new GFilter<FilterGincokr>(FilterGincokr.id_okres, id_okres));

            return SetValidData((IGDto)data.FirstOrDefault());
        }
        

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }



        public override object Verify(object o)
        {
            return this.Verify((GGincokrDto)o);
        }

        public virtual GGincokrDto Verify(GGincokrDto o)
        {
            SetValidData(o.id_okres);
            return this.Data;
        }
    }
}
