#pragma warning disable CS0108
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using ApplicationInterface = Telvovio.General.ApplicationInterface;
//using GeneratedBy = Telvovio.General.GeneratedBy; // the project names this alias for every file
#pragma warning disable IDE0055 // nadbytečná mezera
namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(Interface.IGReaderGinstre), typeof(Interface.GReaderGinstreDto), typeof(Interface.GReaderFilterGinstre))]
    [
        Field("ixs_tre", IsKey = true),
        Field("nazev", 33600003, 300),
        Field("zkratka", 33600002, 300),
        Field("poznamka"),
        Field("aktivita"),
        Field("dat_zmena"),
        Field("zmenu_prov"),
        Field("ico", 33600004, 300),
        Filter("ixs_tre"),
        Filter("aktivita"),
        Filter("ico"),
    ]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    public class GReaderGinstre : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        Interface.IGReaderGinstre m_Reader;
        protected virtual Interface.IGReaderGinstre Reader
        {
            get => m_Reader ?? (m_Reader = (Interface.IGReaderGinstre)UserProcess.CreateObject(typeof(Interface.IGReaderGinstre)));
            set => m_Reader = value;
        }

        public Interface.GReaderGinstreDto Data = new Interface.GReaderGinstreDto();

        public GReaderGinstre(GUserProcess userProcess) : base(userProcess)
        { }

        public override object GetDto() => Data;

        [Field(IsKey = true)]
        public GString IxsTre => GString.Parse(Data.ixs_tre, 12, true);
        [Field]
        public GString Nazev => GString.Parse(Data.nazev, 50, true);
        [Field]
        public GString Zkratka => GString.Parse(Data.zkratka, 16, true);
        [Field]
        public GString Poznamka => GString.Parse(Data.poznamka, 254, true);
        [Field]
        public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
        [Field]
        public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);
        [Field]
        public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);
        [Field]
        public GString Ico => GString.Parse(Data.ico, 10, true);

        protected override void InternalClear() => Data = new Interface.GReaderGinstreDto();

        GBaseFilter<GString> m_FilterIxsTre = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ixs_tre")]
        public GBaseFilter<GString> FilterIxsTre { get => m_FilterIxsTre; set => m_FilterIxsTre = GAppLogicClient.CheckNullFilter(value); }
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get => m_FilterAktivita; set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco { get => m_FilterIco; set => m_FilterIco = GAppLogicClient.CheckNullFilter(value); }

        protected virtual GFilter<Interface.GReaderFilterGinstre>[] GetFilters() => new GFilter<Interface.GReaderFilterGinstre>[] {
            new GFilter<Interface.GReaderFilterGinstre, GString>(Interface.GReaderFilterGinstre.ixs_tre, FilterIxsTre),
            new GFilter<Interface.GReaderFilterGinstre, GInt16>(Interface.GReaderFilterGinstre.aktivita, FilterAktivita),
            new GFilter<Interface.GReaderFilterGinstre, GString>(Interface.GReaderFilterGinstre.ico, FilterIco),
        };

        public override ApplicationInterface.IGAppLogicDataRequest CreateRequest() => new ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinstre>>() {
            Filters = GetFilters(),
        };

        protected override System.Data.DataTable ReadDbData() => GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        public System.Data.DataTable ReadData(params GFilter<Interface.GReaderFilterGinstre>[] filters) => GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.GReaderFilterGinstre>.JoinFilters(GetFilters(), filters)));
        protected virtual System.Collections.Generic.IEnumerable<Interface.GReaderGinstreDto> ReadDbDataFiltered(params GFilter<Interface.GReaderFilterGinstre>[] filters)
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
        public override ApplicationInterface.IGAppLogicData ReadData(ApplicationInterface.IGAppLogicDataRequest c) => ReadData((ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinstre>>)c);
        public virtual ApplicationInterface.GAppLogicData<Interface.GReaderGinstreDto> ReadData(ApplicationInterface.GAppLogicDataRequest<GFilter<Interface.GReaderFilterGinstre>> c) => new ApplicationInterface.GAppLogicData<Interface.GReaderGinstreDto>(c, ReadDbDataFiltered(c.Filters));

        protected override void InternalSetData(System.Data.DataRow row) => InternalSetData(GDtoConverter.ToDto<Interface.GReaderGinstreDto>(row));
        protected override void InternalSetData(IGDto dto) => InternalSetData((Interface.GReaderGinstreDto)dto);
        protected virtual void InternalSetData(Interface.GReaderGinstreDto dto)
        {
            Data.ixs_tre = dto.ixs_tre.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
            Data.aktivita = dto.aktivita;
            Data.dat_zmena = dto.dat_zmena;
            Data.zmenu_prov = dto.zmenu_prov.Trimmed;
            Data.ico = dto.ico.Trimmed;
        }

        public void CopyFrom(GReaderGinstre from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

        public bool SetValidData(GString ixs_tre, GString nazev, GString zkratka, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString ico)
        {
            if (ixs_tre == null || ixs_tre.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_tre = ixs_tre;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.poznamka = poznamka;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.ico = ico;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GString ixs_tre)
        {
            if (ixs_tre == null || ixs_tre.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixs_tre.Equals(Data.ixs_tre))
                return true;
            return base.SetValidData(ReadDbDataFiltered(new GFilter<Interface.GReaderFilterGinstre>(Interface.GReaderFilterGinstre.ixs_tre, ixs_tre)).FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys) => SetValidData(GString.Parse(keys[0]));
        public override object Verify(object o) => Verify((Interface.GReaderGinstreDto)o);
        public virtual Interface.GReaderGinstreDto Verify(Interface.GReaderGinstreDto o)
        {
            SetValidData(o.ixs_tre);
            return Data;
        }
    }
}
#pragma warning restore IDE0055
