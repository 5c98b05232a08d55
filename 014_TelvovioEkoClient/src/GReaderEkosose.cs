using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
namespace Telvovio.Eko.Client
{
	[GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
	[DataSource(typeof(IGEkosose), typeof(GEkososeDataSet.SeznamDataTable), typeof(FilterEkosose))]
	[Field("ixs_ose", IsKey = true)]
	[Field("aktivita", IsKey = false)]
	[Field("poznamka", IsKey = false)]
	[Field("dat_od", IsKey = false)]
	[Field("dat_do", IsKey = false)]
	[Field("nazev", IsKey = false)]
	[Field("zkratka", IsKey = false)]
	[Field("priz_osv", IsKey = false)]
	[Field("typ_elem", IsKey = false)]
	[Field("typ_ose", IsKey = false)]
	[Field("dat_zmena", IsKey = false)]
	[Field("zmenu_prov", IsKey = false)]
	[Field("ixs_kto", IsKey = false)]
	[Field("rokmes_od", IsKey = false)]
	[Field("rokmes_do", IsKey = false)]
	[Field("typ_ose_txt", IsKey = false)]
	[Field("k_s", IsKey = false)]
	[Field("aktivita_typ", IsKey = false)]
	[Filter("ixs_ose")]
	[Filter("ixs_kto")]
	[Filter("aktivita", DefaultValue = 100)]
	public class GReaderEkosose : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_ose;
			public GInt16 aktivita;
			public GString poznamka;
			public GDate dat_od;
			public GDate dat_do;
			public GString nazev;
			public GString zkratka;
			public GInt16 priz_osv;
			public GInt16 typ_elem;
			public GInt16 typ_ose;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GString ixs_kto;
			public GString rokmes_od;
			public GString rokmes_do;
			public GString typ_ose_txt;
			public GString k_s;
			public GInt16 aktivita_typ;
		}
		private IGEkosose m_Reader;
		public GReaderEkosose.Dto Data = new GReaderEkosose.Dto();
		private GBaseFilter<GString> m_FilterIxsOse = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsKto = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
		private GBaseFilter<GString> m_FilterTypOseKs = new GBaseFilter<GString>();
		protected virtual IGEkosose Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGEkosose)base.UserProcess.CreateObject(typeof(IGEkosose));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public GReaderEkosose(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}
		[Field(IsKey = true)]
		public GString IxsOse
		{
			get
			{
				return GString.Parse((object)Data.ixs_ose, 12, true);
			}
		}
		[Field(IsKey = false)]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse((object)Data.aktivita, true);
			}
		}
		[Field(IsKey = false)]
		public GString Poznamka
		{
			get
			{
				return GString.Parse((object)Data.poznamka, 50, true);
			}
		}
		[Field(IsKey = false)]
		public GDate DatOd
		{
			get
			{
				return GDate.Parse((object)Data.dat_od, true);
			}
		}
		[Field(IsKey = false)]
		public GDate DatDo
		{
			get
			{
				return GDate.Parse((object)Data.dat_do, true);
			}
		}
		[Field(IsKey = false)]
		public GString Nazev
		{
			get
			{
				return GString.Parse((object)Data.nazev, 50, true);
			}
		}
		[Field(IsKey = false)]
		public GString Zkratka
		{
			get
			{
				return GString.Parse((object)Data.zkratka, 16, true);
			}
		}
		[Field(IsKey = false)]
		public GInt16 PrizOsv
		{
			get
			{
				return GInt16.Parse((object)Data.priz_osv, true);
			}
		}
		[Field(IsKey = false)]
		public GInt16 TypElem
		{
			get
			{
				return GInt16.Parse((object)Data.typ_elem, true);
			}
		}
		[Field(IsKey = false)]
		public GInt16 TypOse
		{
			get
			{
				return GInt16.Parse((object)Data.typ_ose, true);
			}
		}
		[Field(IsKey = false)]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse((object)Data.dat_zmena, true);
			}
		}
		[Field(IsKey = false)]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse((object)Data.zmenu_prov, 12, true);
			}
		}
		[Field(IsKey = false)]
		public GString IxsKto
		{
			get
			{
				return GString.Parse((object)Data.ixs_kto, 12, true);
			}
		}
		[Field(IsKey = false)]
		public GString RokmesOd
		{
			get
			{
				return GString.Parse((object)Data.rokmes_od, 6, true);
			}
		}
		[Field(IsKey = false)]
		public GString RokmesDo
		{
			get
			{
				return GString.Parse((object)Data.rokmes_do, 6, true);
			}
		}
		[Field(IsKey = false)]
		public GString TypOseTxt
		{
			get
			{
				return GString.Parse((object)Data.typ_ose_txt, 50, true);
			}
		}
		[Field(IsKey = false)]
		public GString KS
		{
			get
			{
				return GString.Parse((object)Data.k_s, 15, true);
			}
		}
		[Field(IsKey = false)]
		public GInt16 AktivitaTyp
		{
			get
			{
				return GInt16.Parse((object)Data.aktivita_typ, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new GReaderEkosose.Dto();
		}
		[Filter(FilterColumn = "ixs_ose")]
		public GBaseFilter<GString> FilterIxsOse
		{
			get
			{
				return m_FilterIxsOse;
			}
			set
			{
				m_FilterIxsOse = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}
		[Filter(FilterColumn = "ixs_kto")]
		public GBaseFilter<GString> FilterIxsKto
		{
			get
			{
				return m_FilterIxsKto;
			}
			set
			{
				m_FilterIxsKto = GAppLogicClient.CheckNullFilter<GString>(value);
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
				m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}
		private List<GFilter<FilterEkosose>> InternalFilters()
		{
			return new List<GFilter<FilterEkosose>>
			{
				new GFilter<FilterEkosose, GString>(FilterEkosose.ixs_ose, FilterIxsOse),
				new GFilter<FilterEkosose, GString>(FilterEkosose.ixs_kto, FilterIxsKto),
				new GFilter<FilterEkosose, GInt16>(FilterEkosose.aktivita, FilterAktivita)
			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkosose>>
			{
				Filters = GetFilters()
			};
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public GEkososeDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosose>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEkosose>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GEkososeDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosose>[] filters)
		{
			GEkososeDataSet.SeznamDataTable data;
			try
			{
				OnDbReadStart();
				data = Reader.GetData(filters.Shrink<FilterEkosose>());
			}
			finally
			{
				OnDbReadEnd();
			}
			return data;
		}
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkosose>>)c);
		}
		public virtual GAppLogicData<GReaderEkosose.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosose>> c)
		{
			return new GAppLogicData<GReaderEkosose.Dto>(c, GDtoConverter.ToDtoList<GReaderEkosose.Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			GEkososeDataSet.SeznamRow seznamRow = (GEkososeDataSet.SeznamRow)row;
			Data.ixs_ose = seznamRow.ixs_ose.Trimmed;
			Data.aktivita = seznamRow.aktivita;
			Data.poznamka = seznamRow.poznamka.Trimmed;
			Data.dat_od = seznamRow.dat_od;
			Data.dat_do = seznamRow.dat_do;
			Data.nazev = seznamRow.nazev.Trimmed;
			Data.zkratka = seznamRow.zkratka.Trimmed;
			Data.priz_osv = seznamRow.priz_osv;
			Data.typ_elem = seznamRow.typ_elem;
			Data.typ_ose = seznamRow.typ_ose;
			Data.dat_zmena = seznamRow.dat_zmena;
			Data.zmenu_prov = seznamRow.zmenu_prov.Trimmed;
			Data.ixs_kto = seznamRow.ixs_kto.Trimmed;
			Data.rokmes_od = seznamRow.rokmes_od.Trimmed;
			Data.rokmes_do = seznamRow.rokmes_do.Trimmed;
			Data.typ_ose_txt = seznamRow.typ_ose_txt.Trimmed;
			Data.k_s = seznamRow.k_s.Trimmed;
			Data.aktivita_typ = seznamRow.aktivita_typ;
		}
		public void CopyFrom(GReaderEkosose from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GString ixs_ose, GInt16 aktivita, GString poznamka, GDate dat_od, GDate dat_do, GString nazev, GString zkratka, GInt16 priz_osv, GInt16 typ_elem, GInt16 typ_ose, GDateTime dat_zmena, GString zmenu_prov, GString ixs_kto, GString rokmes_od, GString rokmes_do, GString typ_ose_txt, GString k_s, GInt16 aktivita_typ)
		{
			if (ixs_ose == null || ixs_ose.IsNull)
			{
				base.Clear();
				return false;
			}
			Data.ixs_ose = ixs_ose;
			Data.aktivita = aktivita;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.priz_osv = priz_osv;
			Data.typ_elem = typ_elem;
			Data.typ_ose = typ_ose;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.ixs_kto = ixs_kto;
			Data.rokmes_od = rokmes_od;
			Data.rokmes_do = rokmes_do;
			Data.typ_ose_txt = typ_ose_txt;
			Data.k_s = k_s;
			Data.aktivita_typ = aktivita_typ;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString ixs_ose)
		{
			if (ixs_ose == null || ixs_ose.IsNull)
			{
				base.Clear();
				return false;
			}
			if (base.DataValid && ixs_ose.Equals(Data.ixs_ose))
			{
				return true;
			}
			GEkososeDataSet.SeznamDataTable data = ReadDbDataFiltered(new GFilter<FilterEkosose>[]
			{
				new GFilter<FilterEkosose>(FilterEkosose.ixs_ose, ixs_ose)
			});
			return base.SetValidData(data);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse((object)keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((GReaderEkosose.Dto)o);
		}
		public virtual GReaderEkosose.Dto Verify(GReaderEkosose.Dto o)
		{
			SetValidData(o.ixs_ose);
			return Data;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public GBaseFilter<GString> FilterTypOseKs
		{
			get
			{
				return m_FilterTypOseKs;
			}
			set
			{
				m_FilterTypOseKs = value;
			}
		}
		protected virtual GFilter<FilterEkosose>[] GetFilters()
		{
			return InternalFilters().ToArray();
		}
		public int Uroven
		{
			get
			{
				string value = KS.Value;
				return GInt16.Parse(value.Substring(value.LastIndexOf('$') + 1)).Value;
			}
		}
	}
}
