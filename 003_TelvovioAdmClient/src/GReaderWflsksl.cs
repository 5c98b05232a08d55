/*
 * Loads one row keyed by komb_sluzeb from a lazily created backend reader into the Data record and
 * exposes its six columns as typed properties. Every read passes through ReadDbDataFiltered
 * between OnDbReadStart and OnDbReadEnd, using the single key filter that GetFilters builds.
 * SetValidData either stores given values directly or fetches the row by key, reusing the loaded
 * row when the key matches.
 */
#pragma warning disable
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.Adm.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	//DataSource IGReader interface support
	[DataSource(typeof(IGReaderWflsksl), typeof(GWflskslDto), typeof(GReaderFilterWflsksl))]
	[Field("komb_sluzeb", 30028088, 300, IsKey=true)]
	[Field("komb_sluzeb_txt", 30028089, 300)]
	[Field("aktivita", 30028085, 150)]
	[Field("dat_zmena", 30028086, 150)]
	[Field("zmenu_prov", 30028092, 300)]
	[Field("filtr_format", 30028087, 300)]
	[Filter("komb_sluzeb")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderWflsksl : GDataReader, ELDENIAClientGenerator482
	{	
		/// <summary>
		/// Stays null until Reader is first read; the getter then obtains the backend object from
		/// the user process.
		/// </summary>
		private IGReaderWflsksl m_Reader;
		protected virtual IGReaderWflsksl Reader 
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (IGReaderWflsksl)this.UserProcess.CreateObject(typeof(IGReaderWflsksl));
				return m_Reader;
			}
			set 
			{
				m_Reader = value;
			}
		}
	
	
		/// <summary>
		/// Current row; InternalClear and CopyFrom swap in a new object instead of changing this
		/// one.
		/// </summary>
		public GWflskslDto Data = new GWflskslDto();

		public GReaderWflsksl(GUserProcess userProcess):base(userProcess)
		{
		}
	
		public override object GetDto()
		{
			return Data;
		}	

		[Field(IsKey=true)]
		public GString KombSluzeb
		{
			get
			{	
				// The key passes 100 to Parse, and the string columns below pass 254, 12 and 50.
				return GString.Parse(Data.komb_sluzeb, 100, true);
			}
		}
		[Field]
		public GString KombSluzebTxt
		{
			get
			{	
				return GString.Parse(Data.komb_sluzeb_txt, 254, true);
			}
		}
		[Field]
		public GInt16 Aktivita
		{
			get
			{	
				return GInt16.Parse(Data.aktivita, true);
			}
		}
		[Field]
		public GDateTime DatZmena
		{
			get
			{	
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}
		[Field]
		public GString ZmenuProv
		{
			get
			{	
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}
		[Field]
		public GString FiltrFormat
		{
			get
			{	
				return GString.Parse(Data.filtr_format, 50, true);
			}
		}


		protected override void InternalClear()
		{		
			Data = new GWflskslDto();		
		}
		
		/// <summary>
		/// This is the only filter. Its setter stores the result of CheckNullFilter, and GetFilters
		/// reads it again on each call.
		/// </summary>
		private GBaseFilter<GString> m_FilterKombSluzeb = new GBaseFilter<GString>();
		[Filter(FilterColumn="komb_sluzeb")]
		public GBaseFilter<GString> FilterKombSluzeb
		{
			get
			{
				return m_FilterKombSluzeb;
			}
			set
			{
				m_FilterKombSluzeb = GAppLogicClient.CheckNullFilter(value);
			}
		}
		



		protected virtual GFilter<GReaderFilterWflsksl>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflsksl>[] {
				new GFilter<GReaderFilterWflsksl, GString>(GReaderFilterWflsksl.komb_sluzeb, FilterKombSluzeb)};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflsksl>> {
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GWflskslDto>(ReadDbDataFiltered(GetFilters()));
		}
		
		/// <summary>
		/// Joins the key filter property with the passed filters before reading, then converts the
		/// records into a DataTable.
		/// </summary>
		public DataTable ReadData(params GFilter<GReaderFilterWflsksl>[] filters)
		{
			return GDtoConverter.ToDataTable<GWflskslDto>(ReadDbDataFiltered(GFilter<GReaderFilterWflsksl>.JoinFilters(GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GWflskslDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflsksl>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally 
			{
				// Runs in finally, so OnDbReadEnd follows OnDbReadStart even when GetData throws.
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Casts the untyped request; any other request type throws InvalidCastException.
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflsksl>>)c);
		}

		public virtual GAppLogicData<GWflskslDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflsksl>> c)
		{
			return new GAppLogicData<GWflskslDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GWflskslDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflskslDto)dto);
		}
		
		/// <summary>
		/// Stores the four string columns trimmed; aktivita and dat_zmena are copied unchanged.
		/// </summary>
		protected virtual void InternalSetData(GWflskslDto dto)
		{	
			
			Data.komb_sluzeb = dto.komb_sluzeb.Trimmed;
			Data.komb_sluzeb_txt = dto.komb_sluzeb_txt.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
			Data.filtr_format = dto.filtr_format.Trimmed;
		}	

		/// <summary>
		/// Deep-clones the source record so the two readers do not share it, and copies its
		/// validity flag; from must not be null.
		/// </summary>
		public void CopyFrom(GReaderWflsksl from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// Stores the values without reading the database. A null or IsNull key clears the reader
		/// and returns false, and the other columns are not checked.
		/// </summary>
		public bool SetValidData(GString komb_sluzeb, GString komb_sluzeb_txt, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString filtr_format)
		{
			if (komb_sluzeb == null || komb_sluzeb.IsNull)
			{
				Clear();
				
				return false;
			}
			
			Data.komb_sluzeb = komb_sluzeb;
			Data.komb_sluzeb_txt = komb_sluzeb_txt;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.filtr_format = filtr_format;
			m_bDataValid = true;
				
			return true;
		}
		
		public bool SetValidData(GString komb_sluzeb)
		{
			if (komb_sluzeb == null || komb_sluzeb.IsNull)
			{
				Clear();	
				return false;
			}	
			
			
			// If valid data is already loaded under an equal key, it returns true without a
			// backend query.
			if (DataValid && komb_sluzeb.Equals(Data.komb_sluzeb))
				return true;

			// Filters on the key only and passes the first record to the base class, or null when
			// no row matches.
			return base.SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterWflsksl>(GReaderFilterWflsksl.komb_sluzeb, (GBaseFilter<IGDbType>)komb_sluzeb)).FirstOrDefault());
		}

		
		/// <summary>
		/// Only keys[0] is used; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GWflskslDto)o);
		}

		/// <summary>
		/// Loads by the key of o and returns this reader's Data rather than o.
		/// </summary>
		public virtual GWflskslDto Verify(GWflskslDto o)
		{
			SetValidData(o.komb_sluzeb);
			
			return Data;
		}



	}
}
