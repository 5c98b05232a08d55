using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Adm.Interface;

// ReSharper disable InconsistentNaming

// ReSharper disable CheckNamespace
namespace Telvovio.Adm.Client
// ReSharper restore CheckNamespace
{
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Adm.Interface.IGReaderAdmWflctvp), typeof(Telvovio.Adm.Interface.GWflctvpDto), typeof(Telvovio.Adm.Interface.GReaderFilterAdmWflctvp))]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_viz_podpis", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_viz_podpis_txt", IsKey=false)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_viz_podpis")]
    [GeneratedCode("ELDENIAClientGenerator482", "490.6.0.0")]
    public class GReaderAdmWflctvp : GDataReader, ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflctvp  m_Reader;

        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflctvp Reader
        {
            get
            {
                if (null == (object) this.m_Reader)
                {
                    this.m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflctvp) this.UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflctvp));
                }

                return this.m_Reader;
            }

            set { this.m_Reader = value; }
        }

        public GWflctvpDto Data = new GWflctvpDto();

        public GReaderAdmWflctvp(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [GDataReader.FieldAttribute(IsKey=true)]
        public GInt16 TypVizPodpis
        {
            get
            {
                return GInt16.Parse(this.Data.typ_viz_podpis, true);
            }

        }

        [GDataReader.FieldAttribute]
        public GString TypVizPodpisTxt
        {
            get
            {
                return GString.Parse(this.Data.typ_viz_podpis_txt, 254, true);
            }

        }

        protected override void InternalClear()
        {
            this.Data = new GWflctvpDto();
        }

        private GBaseFilter<GInt16>  m_FilterTypVizPodpis = new GBaseFilter<GInt16>();

        [GDataReader.FilterAttribute(FilterColumn="typ_viz_podpis")]
        public GBaseFilter<GInt16> FilterTypVizPodpis
        {
            get { return this.m_FilterTypVizPodpis; }
            set { this.m_FilterTypVizPodpis = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<GReaderFilterAdmWflctvp>[] GetFilters()
        {
            return new GFilter<GReaderFilterAdmWflctvp>[] {
                new GFilter<GReaderFilterAdmWflctvp, GInt16>(GReaderFilterAdmWflctvp.typ_viz_podpis, this.FilterTypVizPodpis)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctvp>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GReaderFilterAdmWflctvp>[] filters)
        {
            return this.ReadDbDataFiltered(GFilter<GReaderFilterAdmWflctvp>.JoinFilters(this.GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GWflctvpDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflctvp>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }

            finally
            {
                this.OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return this.ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctvp>>) c);
        }

        public virtual GAppLogicData<GWflctvpDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctvp>> c)
        {
            return new GAppLogicData<GWflctvpDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            this.InternalSetData(row.ToDto<GWflctvpDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            this.InternalSetData((GWflctvpDto) dto);
        }

        protected virtual void InternalSetData(GWflctvpDto dto)
        {
            this.Data.typ_viz_podpis = dto.typ_viz_podpis;
            this.Data.typ_viz_podpis_txt = dto.typ_viz_podpis_txt.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflctvp from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_viz_podpis, GString typ_viz_podpis_txt)
        {
            if (typ_viz_podpis == null || typ_viz_podpis.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.typ_viz_podpis = typ_viz_podpis;
            this.Data.typ_viz_podpis_txt = typ_viz_podpis_txt;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ_viz_podpis)
        {
            if (typ_viz_podpis == null || typ_viz_podpis.IsNull)
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && typ_viz_podpis.Equals(this.Data.typ_viz_podpis))
            {
                return true;
            }

            return base.SetValidData(this.ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflctvp>(GReaderFilterAdmWflctvp.typ_viz_podpis, typ_viz_podpis)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((GWflctvpDto) o);
        }

        public virtual GWflctvpDto Verify(GWflctvpDto o)
        {
            this.SetValidData(o.typ_viz_podpis);
            return this.Data;
        }
    }
}
