using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.General.ApplicationClient.GDataReader;
using System.Linq;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{

	/// <summary>
	/// Číselník osvědčení
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0"),
	DataSource(typeof(IGReaderEkocref), typeof(GEkocrefDto), typeof(FilterGEkocref))]
	[Field("rezim_fin", 23920034, 100, IsKey = true)]
	[Field("rezim_fin_txt")]
	[Filter("rezim_fin")]
	public class GReaderEkocref : GDataReader, ELDENIAClientGenerator482
	{
      #region === Private member variables========================================

		private IGReaderEkocref m_Reader = null;
		
		#endregion  Private member variables

		#region === Public properties ===============================================
		
        protected virtual IGReaderEkocref Reader
		{
		   get
		   {
			   if (m_Reader == null)
			   {
				   m_Reader = (IGReaderEkocref)UserProcess.CreateObject(typeof(IGReaderEkocref));
			   }
			   return m_Reader;
		   }
		   set
		   {
			   m_Reader = value;
		   }
		}
		
		#endregion //Public properties

		#region === Public properties ===============================================

		/// <summary>
		/// Načtená data
		/// </summary>
		public GEkocrefDto Data = new GEkocrefDto();

		/// <summary>
		/// REZIM_FIN - Režim účtování
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 RezimFin { get { return GInt16.Parse(Data.rezim_fin); } }


		/// <summary>
		/// REZIM_FIN_TXT - Režim účtování
		/// </summary>
		[Field]
		public GString RezimFinTxt { get { return GString.Parse(Data.rezim_fin_txt, 50); } }

		#endregion //Public properties

		#region === DataReader ======================================================

		public GReaderEkocref(GUserProcess userProcess)
			: base(userProcess)
		{}

		public override object GetDto()
		{
			return Data;
		}
		
		#endregion //DataReader 

		#region === Protected methods ===============================================
		
		/// <summary>
		/// Vyprázdní data objektu
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GEkocrefDto();
		}

		#endregion //Protected methods

		#region === Filtr - REZIM_FIN - Režim účtování =======
		
		private GBaseFilter<GInt16> m_FilterRezimFin = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// REZIM_FIN - Režim účtování
		/// </summary>
		[Filter(FilterColumn = "rezim_fin")]
		public GBaseFilter<GInt16> FilterRezimFin 
		{
		    get { return m_FilterRezimFin; }
		    set { m_FilterRezimFin = GAppLogicClient.CheckNullFilter(value); }
		}
		
		#endregion // Filtr - REZIM_FIN - Režim účtování
		
		#region === Public methods ==================================================
		
		/// <summary>
        /// Vrátí všechny aktuálně nastavené filtry.
        /// </summary>
		protected virtual GFilter<FilterGEkocref>[] GetFilters()
		{
			return new GFilter<FilterGEkocref>[] { 
				new GFilter<FilterGEkocref, GInt16>(FilterGEkocref.rezim_fin, FilterRezimFin)
			};
		}
        
		/// <summary>
		/// Vytvoří a vrátí pozadavek, který bude možné použít pro ReadData.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGEkocref>>() { Filters = GetFilters () };
		}
		
		/// <summary>
		/// Provede čtení dat pomocí předaných filtrů
		/// </summary>
		/// <para>Výsledná data je nutné předat metodě SetData. Pokud je do metody 
		/// SetData předána i hodnota true, je vyplnen i parametr DataValid, 
		/// který pak signalizuje, zda data v této instanci jsou platná.
		/// </para>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Provede čtení dat.
		/// <para> Pro data předaná jako vyplněný výčet 'filters' je nastavena možnost 'exactMatch'</para>
		/// <para> Ostatní filtry, buď jsou obsaženy v 'filters' a nebo se použije výchozí nastavení.</para>
		/// </summary>
		public DataTable ReadData(params GFilter<FilterGEkocref>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGEkocref>.JoinFilters(GetFilters(), filters)));
		}
		
		/// <summary>
		/// Provede čtení dat z databáze pomocí předaného filtru
		/// </summary>
		protected virtual IEnumerable<GEkocrefDto> ReadDbDataFiltered(params GFilter<FilterGEkocref>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGEkocref>>)c);
		}

		public virtual GAppLogicData<GEkocrefDto> ReadData(GAppLogicDataRequest<GFilter<FilterGEkocref>> c)
		{
			return new GAppLogicData<GEkocrefDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Naplní data dle vstupního datového řádku (viz DataColumnTypes) a nastaví zda je množina platná.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GEkocrefDto>(row));
		}			

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEkocrefDto)dto);
		}

		
		/// <summary>
		/// Naplní data dle vstupního DTO
		/// </summary>
		protected virtual void InternalSetData(GEkocrefDto dto)
		{
			Data.rezim_fin = dto.rezim_fin; 
			Data.rezim_fin_txt = dto.rezim_fin_txt.Trimmed; 
		}

		public void CopyFrom(GReaderEkocref from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// set data a DataValid z parametrů
		/// </summary>
		public bool SetValidData(GInt16 rezim_fin, GString rezim_fin_txt)
		{
			if (rezim_fin == null || rezim_fin.IsNull)
			{
				Clear();					
				return false;
			}
			
			Data.rezim_fin = rezim_fin; 
			Data.rezim_fin_txt = rezim_fin_txt; 

			m_bDataValid = true;
			
			return true;
		}
		
		/// <summary>
		/// Načte a nastaví data a DataValid pro zadanou hodnotu klíče.
		/// </summary>
		public bool SetValidData(GInt16 rezim_fin)
		{
			if (rezim_fin == null || rezim_fin.IsNull)
			{
				Clear();					
				return false;
			}
			
			if (DataValid && rezim_fin.Equals(Data.rezim_fin))
				return true;

			var readData = ReadDbDataFiltered(
				new GFilter<FilterGEkocref>(FilterGEkocref.rezim_fin, rezim_fin)
			);
			
			return SetValidData(readData.FirstOrDefault());
		}
		
		/// <summary>
		/// Provede inicializaci, nastaví data a DataValid pro zadané hodnoty klíče.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
	
		/// <summary>
		/// Ověření dat.
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((GEkocrefDto)o);
		}
		
		/// <summary>
		/// Ověření dat. Dle vstupních dat ověří (podle primárních klíčů) korektnost dat a vrací požadovaný údaj.
		/// 
		/// </summary>
		public virtual GEkocrefDto Verify(GEkocrefDto o)
		{
			SetValidData(o.rezim_fin); 
			
			return Data;
		}
		#endregion //Public methods
	}
}
