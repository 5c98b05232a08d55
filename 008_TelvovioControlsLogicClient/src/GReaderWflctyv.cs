using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;

using Dt = Telvovio.General.GDateTime;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGWflctyv), typeof(GWflctyvDataSet.SeznamDataTable), typeof(FilterWflctyv))]
	[Field("typ_vazby", IsKey = true)]
	[Field("typ_vazby_txt", 31850238, 100)]
	[Field("k_v")]
	[Filter("typ_vazby")]
	[Filter("typ_vazby_txt")]
	[Filter("k_v")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflctyv : GDataReader, ELDENIAClientGenerator482
	{

		#region Klientsky interface na serverovy objekt
		/// <summary>
		/// Interface na serverovy objekt
		/// </summary>
		protected virtual IGWflctyv Reader
		{
			get { if (m_Reader == null) { m_Reader = (IGWflctyv)UserProcess.CreateObject(typeof(IGWflctyv)); } return m_Reader; }
			set { m_Reader = value; }
		}

		/// <summary>
		/// Klientsky interface na serverovy objekt
		/// </summary>
		private IGWflctyv m_Reader;
		#endregion


		/// <summary>
		/// Nacitany zaznam
		/// </summary>
		public Dto Data = new Dto();


		#region Filter
		/// <summary>
		/// Typ vazby
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTypVazby = new GBaseFilter<GInt16>();
		/// <summary>
		/// Typ vazby_txt
		/// </summary>
		private GBaseFilter<GString> m_FilterTypVazbyTxt = new GBaseFilter<GString>();
		/// <summary>
		/// K_V
		/// </summary>
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		#endregion


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="userProcess">user proces</param>
		public GReaderWflctyv(GUserProcess userProcess) : base(userProcess)
		{
		}


		/// <summary>
		/// DTO
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// nazev pole: typ_vazby
			/// </summary>
			[GKey]
			public GInt16 typ_vazby;

			/// <summary>
			/// nazev pole: typ_vazby_txt
			/// </summary>
			public GString typ_vazby_txt;

			/// <summary>
			/// nazev pole: k_v
			/// </summary>
			public GInt16 k_v;
		}

		/// <summary>
		/// Vraci nactena data jako DTO
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}


		#region Vlastnosti
		/// <summary>
		/// Typ vazby
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 TypVazby
		{
			get { return GInt16.Parse(Data.typ_vazby, true); }
		}

		/// <summary>
		/// Typ vazby_txt
		/// </summary>
		[Field()]
		public GString TypVazbyTxt
		{
			get { return GString.Parse(Data.typ_vazby_txt, (ushort)50, true); }
		}

		/// <summary>
		/// K_V
		/// </summary>
		[Field()]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}
		#endregion


		#region Clear
		/// <summary>
		/// Vyprazdni
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion


		#region Filtry
		/// <summary>
		/// Typ vazby
		/// </summary>
		[Filter(FilterColumn = "typ_vazby")]
		public GBaseFilter<GInt16> FilterTypVazby
		{
			get { return m_FilterTypVazby; }
			set { m_FilterTypVazby = value.CheckNullFilter(); }
		}
		/// <summary>
		/// Typ vazby_txt
		/// </summary>
		[Filter(FilterColumn = "typ_vazby_txt")]
		public GBaseFilter<GString> FilterTypVazbyTxt
		{
			get { return m_FilterTypVazbyTxt; }
			set { m_FilterTypVazbyTxt = value.CheckNullFilter(); }
		}
		/// <summary>
		/// K_V
		/// </summary>
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = value.CheckNullFilter(); }
		}

		/// <summary>
		/// Vraci pole filtru odpovidajici vyplnenym hodnotam
		/// </summary>
		protected virtual GFilter<FilterWflctyv>[] GetFilters()
		{
			return new GFilter<FilterWflctyv>[]
			{
				(new GFilter<FilterWflctyv, GInt16>(FilterWflctyv.typ_vazby, FilterTypVazby)),
				(new GFilter<FilterWflctyv, GString>(FilterWflctyv.typ_vazby_txt, FilterTypVazbyTxt)),
				(new GFilter<FilterWflctyv, GInt16>(FilterWflctyv.k_v, FilterKV))
			};
		}


		/// <summary>
		/// Vytvori request pro synchronni nebo asynchronni cteni
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflctyv>>()
			{
				Filters = GetFilters()
			};
		}
		#endregion


		#region Cteni z DB
		/// <summary>
		/// Vraci nactena data; nemenit jako protected - je volano dynamicky (z reflexe)
		/// </summary>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Nacte data pro zadane filtry; muze se volat i ze zdedene tridy na potomkovi jednoho ctece; je mozne smi se jit i s commitem
		/// </summary>
		public GWflctyvDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctyv>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflctyv>.JoinFilters(GetFilters(), filters));
		}

		/// <summary>
		/// Nacte data pro zadane filtry; nemenit jako protected, slouzi take jako virtual pro ctece z GReaderGenerator
		/// </summary>
		protected virtual GWflctyvDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctyv>[] filters)
		{
			try
			{
				OnDbReadStart();

				// v pripade chyb v predchozim userProcess-ovy call vypada GetData tady
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		#endregion


		#region interface pro asynchronni nacitani
		/// <summary>
		/// Prevezme data; request musi byt typu GAppLogicDataRequest 'T' = FilterWflctyv
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctyv>>)c);
		}

		/// <summary>
		/// Prevezme data
		/// </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctyv>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion


		#region Nastaveni DATA
		/// <summary>
		/// Prida polozky do DTO
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			GWflctyvDataSet.SeznamRow l_row = (GWflctyvDataSet.SeznamRow)row;

			Data.typ_vazby = l_row.typ_vazby;
			Data.typ_vazby_txt = l_row.typ_vazby_txt.Trimmed;
			Data.k_v = l_row.k_v;
		}
		#endregion


		#region ostatni metody
		/// <summary>
		/// Prida polozky do DTO
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Kopíruje data
		/// </summary>
		public void CopyFrom(GReaderWflctyv from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		/// <summary>
		/// Nacte data do cache; je verejne z duvodu nalozeni DTO z navazne tridy
		/// </summary>
		public bool SetValidData(GInt16 typ_vazby, GString typ_vazby_txt, GInt16 k_v)
		{
			// odkazem na neexistujici zaznam je chybny parametr
			if (((GInt16)null == typ_vazby) || (typ_vazby.IsNull))
			{
				Clear();
				return false;
			}

			Data.typ_vazby = typ_vazby;
			Data.typ_vazby_txt = typ_vazby_txt;
			Data.k_v = k_v;

			// vse je OK
			m_bDataValid = true;
			return true;
		}


		/// <summary>
		/// Nacte data do cache
		/// </summary>
		public bool SetValidData(GInt16 typ_vazby)
		{
			// odkazem na neexistujici zaznam je chybny parametr
			if (((GInt16)null == typ_vazby) || (typ_vazby.IsNull))
			{
				Clear();
				return false;
			}

			// nacetli jsme uz tento zaznam, nedelame nic
			if ((DataValid) && (typ_vazby.Equals(Data.typ_vazby)))
			{
				return true;
			}

			// nove data
			GWflctyvDataSet.SeznamDataTable l_data = ReadDbDataFiltered(new GFilter<FilterWflctyv>(FilterWflctyv.typ_vazby, typ_vazby));
			return SetValidData(l_data);
		}


		/// <summary>
		/// Nacte data z klice
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}


		/// <summary>
		/// Verifies dto by reading data
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}


		/// <summary>
		/// Verifies dto by reading data
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_vazby);
			return Data;
		}
		#endregion
	}
}
