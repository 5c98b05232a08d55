using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;


using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.CodeDom.Compiler;

using Telvovio.General.ApplicationInterface;



namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    ///   Přistroje pro načítání SFU v approvalu, viz [GINIS_INF_0991].
    /// </summary>
	[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGReaderGinctps),typeof(Telvovio.ControlsLogic.Interface.GReaderGinctpsDto),typeof(Telvovio.ControlsLogic.Interface.GReaderFilterGinctps))]
	[GDataReader.Field("typ_prist_sfu", 29925688, 150, IsKey=true)]
	[GDataReader.Field("typ_prist_sfu_txt", 29925689, 300)]
	[GDataReader.Filter("typ_prist_sfu")]
	[GDataReader.Filter("typ_prist_sfu_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinctps : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
        private Telvovio.ControlsLogic.Interface.IGReaderGinctps m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGReaderGinctps Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (Telvovio.ControlsLogic.Interface.IGReaderGinctps)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGReaderGinctps));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

		/// <summary>
		///   Serializable DTO with reader data
		/// </summary>
		public Telvovio.ControlsLogic.Interface.GReaderGinctpsDto Data = new Telvovio.ControlsLogic.Interface.GReaderGinctpsDto();


		public GReaderGinctps(GUserProcess userProcess) : base(userProcess) { }
		
		/// <summary>
		///   Returns reader data as a serializable DTO.
		/// </summary>
		public override object GetDto() => Data;
			

		[GDataReader.Field(IsKey=true)]
		public GInt16 TypPristSfu => GInt16.Parse(Data.typ_prist_sfu, true);

		[GDataReader.Field(IsKey=false)]
		public GString TypPristSfuTxt => GString.Parse(Data.typ_prist_sfu_txt, 254, true);

		protected override void InternalClear() {
			 Data = new Telvovio.ControlsLogic.Interface.GReaderGinctpsDto();
		}

private GBaseFilter<GInt16> m_FilterTypPristSfu = new GBaseFilter<GInt16>();
/// <summary>
///   Filtr typ_prist_sfu
/// </summary>
[GDataReader.Filter(FilterColumn="typ_prist_sfu")]
public GBaseFilter<GInt16> FilterTypPristSfu {
	get { return m_FilterTypPristSfu; }
	set { m_FilterTypPristSfu = GAppLogicClient.CheckNullFilter(value); }
}

private GBaseFilter<GString> m_FilterTypPristSfuTxt = new GBaseFilter<GString>();
/// <summary>
///   Filtr typ_prist_sfu_txt
/// </summary>
[GDataReader.Filter(FilterColumn="typ_prist_sfu_txt")]
public GBaseFilter<GString> FilterTypPristSfuTxt {
	get { return m_FilterTypPristSfuTxt; }
	set { m_FilterTypPristSfuTxt = GAppLogicClient.CheckNullFilter(value); }
}
        protected virtual GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>[] GetFilters() {
			return new GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>[] {
				new GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps, GInt16>(Telvovio.ControlsLogic.Interface.GReaderFilterGinctps.typ_prist_sfu, this.FilterTypPristSfu),
				new GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps, GString>(Telvovio.ControlsLogic.Interface.GReaderFilterGinctps.typ_prist_sfu_txt, this.FilterTypPristSfuTxt)
		};}
		
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>> {
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>[] filters) {
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
        protected virtual System.Collections.Generic.IEnumerable<Telvovio.ControlsLogic.Interface.GReaderGinctpsDto> ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>[] filters) {
            try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>>)c);
		}

		public virtual GAppLogicData<Telvovio.ControlsLogic.Interface.GReaderGinctpsDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>> c) {
			return new GAppLogicData<Telvovio.ControlsLogic.Interface.GReaderGinctpsDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData (DataRow row) { InternalSetData(row.ToDto<Telvovio.ControlsLogic.Interface.GReaderGinctpsDto>()); }

		protected override void InternalSetData (IGDto dto) { InternalSetData((Telvovio.ControlsLogic.Interface.GReaderGinctpsDto)dto); }

        protected virtual void InternalSetData(Telvovio.ControlsLogic.Interface.GReaderGinctpsDto dto)
        {
            Data.typ_prist_sfu = dto.typ_prist_sfu;
            Data.typ_prist_sfu_txt = dto.typ_prist_sfu_txt.Trimmed;
        }

        public void CopyFrom(GReaderGinctps from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(
			GInt16 typ_prist_sfu,
			GString typ_prist_sfu_txt
		) {
			if(typ_prist_sfu == null || typ_prist_sfu.IsNull) { Clear();return false; }
			Data.typ_prist_sfu = typ_prist_sfu;
			Data.typ_prist_sfu_txt = typ_prist_sfu_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(
			GInt16 typ_prist_sfu
		) {
			if(typ_prist_sfu == null || typ_prist_sfu.IsNull) { Clear();return false; }
			
			if (this.DataValid && typ_prist_sfu.Equals(Data.typ_prist_sfu)) { return true; }			
			var dto = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGinctps>(Telvovio.ControlsLogic.Interface.GReaderFilterGinctps.typ_prist_sfu, typ_prist_sfu)).FirstOrDefault();
			return SetValidData(dto);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(
				GInt16.Parse(keys[0])
			);
		}
		
		public override object Verify(object o) { return Verify((Telvovio.ControlsLogic.Interface.GReaderGinctpsDto)o); }

		public virtual Telvovio.ControlsLogic.Interface.GReaderGinctpsDto Verify(Telvovio.ControlsLogic.Interface.GReaderGinctpsDto o) {
			SetValidData(o.typ_prist_sfu);
			return Data;
		}
	}
}
