using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Generator; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;
namespace Telvovio.Adm.Client
{
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	[DataSource(typeof(IGReaderAdmWflsblk), typeof(GWflsblkDto), typeof(GReaderFilterAdmWflsblk))]
	[Field("ixs_blk", IsKey = true)]
	[Field("nazev", 23920018, 150)]
	[Field("poznamka", 29929908, 150)]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("typ")]
	[Field("typ_subj")]
	[Filter("ixs_blk")]
	[Filter("typ")]
	[Filter("typ_subj")]
	[Filter("aktivita")]
	[Filter("pouzePlatne", FilterType = typeof(GBoolean), IsValueFilter = true, DefaultValue = true)]
	public class GReaderAdmWflsblk : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmWflsblk m_Reader;
		protected virtual IGReaderAdmWflsblk Reader
		{
			get
			{
				if ((object)m_Reader == null)
				{
					m_Reader = (IGReaderAdmWflsblk)(object)base.UserProcess.CreateObject(typeof(IGReaderAdmWflsblk));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GWflsblkDto Data = new GWflsblkDto();

		private GBaseFilter<GString> m_FilterIxsBlk = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterTyp = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterTypSubj = new GBaseFilter<GInt16>();

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		private GValueFilter<GBoolean> m_FilterPouzePlatne = new GValueFilter<GBoolean>((GBoolean)true);

		public GReaderAdmWflsblk(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxsBlk
		{
			get
			{
				return GString.Parse(Data.ixs_blk, 12, true);
			}
		}

		[Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 50, true);
			}
		}

		[Field]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka, 50, true);
			}
		}

		[Field]
		public GDate DatOd
		{
			get
			{
				return GDate.Parse(Data.dat_od, true);
			}
		}

		[Field]
		public GDate DatDo
		{
			get
			{
				return GDate.Parse(Data.dat_do, true);
			}
		}

		[Field]
		public GInt16 Typ
		{
			get
			{
				return GInt16.Parse(Data.typ, true);
			}
		}

		[Field]
		public GInt16 TypSubj
		{
			get
			{
				return GInt16.Parse(Data.typ_subj, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new GWflsblkDto();
		}

		[Filter(FilterColumn = "ixs_blk")]
		public GBaseFilter<GString> FilterIxsBlk
		{
			get
			{
				return m_FilterIxsBlk;
			}
			set
			{
				m_FilterIxsBlk = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "typ")]
		public GBaseFilter<GInt16> FilterTyp
		{
			get
			{
				return m_FilterTyp;
			}
			set
			{
				m_FilterTyp = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "typ_subj")]
		public GBaseFilter<GInt16> FilterTypSubj
		{
			get
			{
				return m_FilterTypSubj;
			}
			set
			{
				m_FilterTypSubj = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "pouzePlatne")]
		public GValueFilter<GBoolean> FilterPouzePlatne
		{
			get
			{
				return m_FilterPouzePlatne;
			}
			set
			{
				m_FilterPouzePlatne = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<GReaderFilterAdmWflsblk>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflsblk>[5]
			{
				new GFilter<GReaderFilterAdmWflsblk, GString>(GReaderFilterAdmWflsblk.ixs_blk, FilterIxsBlk),
				new GFilter<GReaderFilterAdmWflsblk, GInt16>(GReaderFilterAdmWflsblk.typ, FilterTyp),
				new GFilter<GReaderFilterAdmWflsblk, GInt16>(GReaderFilterAdmWflsblk.typ_subj, FilterTypSubj),
				new GFilter<GReaderFilterAdmWflsblk, GInt16>(GReaderFilterAdmWflsblk.aktivita, FilterAktivita),
				new GFilter<GReaderFilterAdmWflsblk, GBoolean>(GReaderFilterAdmWflsblk.pouzePlatne, (GBaseFilter<GBoolean>)FilterPouzePlatne)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsblk>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GReaderFilterAdmWflsblk>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterAdmWflsblk>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GWflsblkDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflsblk>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsblk>>)(object)c);
		}

		public virtual GAppLogicData<GWflsblkDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsblk>> c)
		{
			return new GAppLogicData<GWflsblkDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GWflsblkDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflsblkDto)(object)dto);
		}

		protected virtual void InternalSetData(GWflsblkDto dto)
		{
			Data.ixs_blk = dto.ixs_blk.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.dat_od = dto.dat_od;
			Data.dat_do = dto.dat_do;
			Data.typ = dto.typ;
			Data.typ_subj = dto.typ_subj;
		}

		public void CopyFrom(GReaderAdmWflsblk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_blk, GString nazev, GString poznamka, GDate dat_od, GDate dat_do, GInt16 typ, GInt16 typ_subj)
		{
			if (ixs_blk == (GString)null || ((GDbType)ixs_blk).IsNull)
			{
				base.Clear();
				return false;
			}
			Data.ixs_blk = ixs_blk;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.typ = typ;
			Data.typ_subj = typ_subj;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_blk)
		{
			if (ixs_blk == (GString)null || ((GDbType)ixs_blk).IsNull)
			{
				base.Clear();
				return false;
			}
			if (base.DataValid && ((object)ixs_blk).Equals(Data.ixs_blk))
			{
				return true;
			}
			GReaderAdmWflsblk gReaderAdmWflsblk = this;
			GFilter<GReaderFilterAdmWflsblk>[] filters = new GFilter<GReaderFilterAdmWflsblk>[1]
			{
				new GFilter<GReaderFilterAdmWflsblk>(GReaderFilterAdmWflsblk.ixs_blk, ixs_blk)
			};
			IEnumerable<GWflsblkDto> source = gReaderAdmWflsblk.ReadDbDataFiltered(filters);
			return base.SetValidData(source.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GWflsblkDto)o);
		}

		public virtual GWflsblkDto Verify(GWflsblkDto o)
		{
			SetValidData(o.ixs_blk);
			return Data;
		}
	}
}
