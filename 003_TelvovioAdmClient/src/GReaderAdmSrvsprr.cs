#pragma warning disable
using System;

namespace Telvovio.Adm.Client
{
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Adm.Interface;
	using System.Data;
	using System.CodeDom.Compiler;


	/// <summary>
	/// Třída definuje čtecí Class pro námi zvolený datový model.
	/// </summary>
	/// <exclude/>
	[GeneratedCodeAttribute("ELDENIAClientGenerator482","482.68.0.0")]
	[GDataReader.DataSource(typeof(IGReaderSrvsprr),typeof(GSrvsprrDto),typeof(GReaderFilterSrvsprr))]
	[GDataReader.Field("ixs_prr",IsKey=true)]
	[GDataReader.Field("nazev")]
	[GDataReader.Field("poznamka")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("zkratka")]
	[GDataReader.Filter("aktivita")]
	[GDataReader.Filter("rok",FilterType=typeof(GInt16),IsValueFilter=true)]
	[GDataReader.Filter("ixs_prr")]
	public class GReaderAdmSrvsprr : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

		protected virtual IGReaderSrvsprr Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderSrvsprr)UserProcess.CreateObject(typeof(IGReaderSrvsprr));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private IGReaderSrvsprr m_Reader = null;
						
		public GSrvsprrDto Data = new GSrvsprrDto();
	
		public GReaderAdmSrvsprr(GUserProcess userProcess) : base(userProcess)
		{
		}
	
		/// <summary>
		/// Vrací naplněné Dto metodou Get
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}



		#region Data

		/// <summary>
		/// Data
		/// </summary>
		[GDataReader.FieldAttribute(IsKey=true)]
		public GString IxsPrr
		{
			get
			{
				return GString.Parse(Data.ixs_prr,12,true);
			}
		}
		
		/// <summary>
		/// Data
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev,100,true);
			}
		}
		
		/// <summary>
		/// Data
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka,254,true);
			}
		}
		
		/// <summary>
		/// Data
		/// </summary>
		[GDataReader.FieldAttribute]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita,true);
			}
		}
		
		/// <summary>
		/// Data
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString Zkratka
		{
			get
			{
				return GString.Parse(Data.zkratka,16,true);
			}
		}


		#endregion
		
		
		/// <summary>
		/// Maže Dto
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GSrvsprrDto();
		}

		#region Filtry
		

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr
		/// </summary>
		[GDataReader.FilterAttribute(FilterColumn="aktivita")]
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
		
		private GValueFilter<GInt16> m_FilterRok = new GValueFilter<GInt16>();

		/// <summary>
		/// Filtr
		/// </summary>
		[GDataReader.FilterAttribute(FilterColumn="rok")]
		public GValueFilter<GInt16> FilterRok
		{
			get
			{
				return m_FilterRok;
			}
			set
			{
				m_FilterRok = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterIxsPrr = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr
		/// </summary>
		[GDataReader.FilterAttribute(FilterColumn="ixs_prr")]
		public GBaseFilter<GString> FilterIxsPrr
		{
			get
			{
				return m_FilterIxsPrr;
			}
			set
			{
				m_FilterIxsPrr = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<GReaderFilterSrvsprr>[] GetFilters()
		{
			return new GFilter<GReaderFilterSrvsprr>[]{new GFilter<GReaderFilterSrvsprr, GInt16>(GReaderFilterSrvsprr.aktivita,FilterAktivita),new GFilter<GReaderFilterSrvsprr, GInt16>(GReaderFilterSrvsprr.rok,FilterRok),new GFilter<GReaderFilterSrvsprr, GString>(GReaderFilterSrvsprr.ixs_prr,FilterIxsPrr)};
		}

		#endregion


		/// <summary>
		/// Předpřipravený Request pro čtení dat
		/// </summary>
		/// <returns>Požadavek na data</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterSrvsprr>>(){Filters = GetFilters()};
		}

		/// <summary>
		/// Čte data z db
		/// </summary>
		/// <returns>DataTable s daty</returns>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Čte a vrací data db filtry
		/// </summary>
		/// <returns>DataTable s daty</returns>
		public DataTable ReadData(params GFilter<GReaderFilterSrvsprr>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterSrvsprr>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		/// Načtení ze serveru
		/// </summary>
		protected virtual System.Collections.Generic.IEnumerable<GSrvsprrDto> ReadDbDataFiltered(params GFilter<GReaderFilterSrvsprr>[] filters)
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

		/// <summary>
		/// Načtení dat pro dodané argumenty, výstup je obálka s daty.
		/// </summary>
		/// <param name="c">Argument</param>
		/// <returns>Obálka s daty</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterSrvsprr>>)c);
		}

		/// <summary>
		/// Načtení dat pro dodané argumenty, výstup je obálka s daty.
		/// </summary>
		/// <param name="c">Argument</param>
		/// <returns>Obálka s daty</returns>
		public virtual GAppLogicData<GSrvsprrDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterSrvsprr>> c)
		{
			return new GAppLogicData<GSrvsprrDto>(c, ReadDbDataFiltered(c.Filters));
		}

	
		/// <summary>
		/// Čte řádek datové tabulky do modelu
		/// </summary>
		/// <param name="row">Řádek datové tabulky</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSrvsprrDto>(row, null));
		}


		/// <summary>
		/// Čte dto do Modelu
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSrvsprrDto)dto);
		}


		protected virtual void InternalSetData(GSrvsprrDto dto)
		{
			Data.ixs_prr = dto.ixs_prr.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.zkratka = dto.zkratka.Trimmed;
		}

		/// <summary>
		/// kopíruje z daného readeru
		/// </summary>
		public void CopyFrom(GReaderAdmSrvsprr from)
		{
			Data = (GSrvsprrDto)GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče. Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		/// <param name="ixs_prr">Data</param>
		public bool SetValidData(GString ixs_prr, GString nazev, GString poznamka, GInt16 aktivita, GString zkratka)
		{
			if((ixs_prr == null) || (ixs_prr.IsNull))
			{
				Clear();
				return false;
			}
			
			Data.ixs_prr = ixs_prr;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.zkratka = zkratka;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče.  Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		/// <param name="ixs_prr">Data</param>
		public bool SetValidData(GString ixs_prr)
		{
			if((ixs_prr == null) || (ixs_prr.IsNull))
			{
				Clear();
				return false;
			}

			if (DataValid && (ixs_prr.Equals(Data.ixs_prr)))
			{
				return true;
			}
			
			var dto = ReadDbDataFiltered(
				new GFilter<GReaderFilterSrvsprr>[]
                    {
		                    new GFilter<GReaderFilterSrvsprr>(GReaderFilterSrvsprr.ixs_prr, ixs_prr),
                    }).FirstOrDefault();

			return SetValidData(dto);
		}

		/// <summary>
		/// Nastaví validní data z primárního klíče tabulky v typu string (jako z řádku tabulky)
		/// </summary>
		public override  void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
	
		public override object Verify(object o)
		{
			return Verify((GSrvsprrDto)o);
		}

		public virtual GSrvsprrDto Verify(GSrvsprrDto o)
		{	
			SetValidData(o.ixs_prr);
			return Data;
		}
	}
}
