using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGReaderWflczip), typeof(GReaderWflczipDto), typeof(GReaderFilterWflczip))]
    

        [Field("typ_zip", 30027725, 150, IsKey = true)]
        [Field("typ_zip_txt", 30026072, 300)]

        


            [Filter("typ_zip")]
            [Filter("typ_zip_txt")]


    [GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
    public class GReaderWflczip : GDataReader, ELDENIAClientGenerator482
    {
        private IGReaderWflczip m_Reader;

        protected virtual IGReaderWflczip Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderWflczip)UserProcess.CreateObject(typeof(IGReaderWflczip));

                return m_Reader;
            }
            set { m_Reader = value; }
        }

		

        public GReaderWflczipDto Data = new GReaderWflczipDto();
        private GBaseFilter<GInt16> m_FilterTypZip = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterTypZipTxt = new GBaseFilter<GString>();

        public GReaderWflczip(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 TypZip => GInt16.Parse(Data.typ_zip, true);
        [Field]
        public GString TypZipTxt => GString.Parse(Data.typ_zip_txt, 50, true);

        protected override void InternalClear()
        {
            Data = new GReaderWflczipDto();
        }

        [Filter(FilterColumn = "typ_zip")]
        public GBaseFilter<GInt16> FilterTypZip
        {
            get => m_FilterTypZip;
            set => m_FilterTypZip = GAppLogicClient.CheckNullFilter(value);
        }
        [Filter(FilterColumn = "typ_zip_txt")]
        public GBaseFilter<GString> FilterTypZipTxt
        {
            get => m_FilterTypZipTxt;
            set => m_FilterTypZipTxt = GAppLogicClient.CheckNullFilter(value);
        }

        protected virtual GFilter<GReaderFilterWflczip>[] GetFilters()
	{
		return new GFilter<GReaderFilterWflczip>[]
	       	{
	       		new GFilter<GReaderFilterWflczip, GInt16>(GReaderFilterWflczip.typ_zip, m_FilterTypZip),
		        new GFilter<GReaderFilterWflczip, GString>(GReaderFilterWflczip.typ_zip_txt, m_FilterTypZipTxt)
				
				};
	}

        public override IGAppLogicDataRequest CreateRequest()
        {
            var request = new GAppLogicDataRequest<GFilter<GReaderFilterWflczip>>();
            request.Filters = GetFilters();
            return request;
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GReaderFilterWflczip>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GReaderFilterWflczip>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GReaderWflczipDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflczip>[]
            filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflczip>>) c);
        }

        public virtual GAppLogicData<GReaderWflczipDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflczip>> c)
        {
            return new GAppLogicData<GReaderWflczipDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GReaderWflczipDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData(((GReaderWflczipDto) dto));
        }

        protected virtual void InternalSetData(GReaderWflczipDto dto)
        {
            Data.typ_zip = dto.typ_zip;
            Data.typ_zip_txt = dto.typ_zip_txt.Trimmed;

        }

        public void CopyFrom(GReaderWflczip from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_zip, GString typ_zip_txt)
        {
            if (typ_zip==null || typ_zip.IsNull)
            {
                Clear();
                return false;
            }
            


            Data.typ_zip = typ_zip;
            Data.typ_zip_txt = typ_zip_txt;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ_zip)
        {
		if (typ_zip==null || typ_zip.IsNull)
		{
			Clear();
			return false;
		}

            if (DataValid && typ_zip.Equals(Data.typ_zip))
                return true;

            return SetValidData(ReadDbDataFiltered(
									 new GFilter<GReaderFilterWflczip>(GReaderFilterWflczip.typ_zip, typ_zip)
									).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderWflczipDto) o);
        }
        
        public virtual GReaderWflczipDto Verify(GReaderWflczipDto o)
        {
            SetValidData(o.typ_zip);
            return Data;
        }
    }
}
