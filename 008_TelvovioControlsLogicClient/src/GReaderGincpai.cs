/*
 * Reads the Seznam table of the IGGincpai service and keeps one row as the current record, keyed
 * by partner_iissp. GetFilters gathers the four filter properties, and every read, whether through
 * ReadDbData, either ReadData or keyed SetValidData, ends in ReadDbDataFiltered and
 * Reader.GetData. The aktivita filter is built holding 100, the DefaultValue its class
 * FilterAttribute also names. Reads built from GetFilters therefore carry that value unless a
 * caller replaces the filter.
 */
namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using Telvovio.General.ApplicationClient;
	
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGGincpai), typeof(Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGincpai))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("partner_iissp", 31850114, 45, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("partner_uct", 31850115, 45)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850004, 300)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("partner_iissp")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("partner_uct")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincpai : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		/// <summary>
		/// Stays null until first requested; a null assigned through the setter leads to a fresh
		/// CreateObject on the next get.
		/// </summary>
		private Telvovio.ControlsLogic.Interface.IGGincpai m_Reader;
		/// <summary>
		/// Created on first use through UserProcess and then reused; a subclass or caller can
		/// substitute its own service through the override or the setter.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGGincpai Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = ((Telvovio.ControlsLogic.Interface.IGGincpai)(UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGincpai))));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		/// <summary>
		/// Holds the record currently loaded. Clear swaps in a new instance rather than emptying
		/// this one.
		/// </summary>
		public Telvovio.ControlsLogic.Client.GReaderGincpai.Dto Data = new Telvovio.ControlsLogic.Client.GReaderGincpai.Dto();
        /// <summary>
        /// The three text filters start empty, unlike m_FilterAktivita.
        /// </summary>
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterPartnerIissp = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterPartnerUct = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        /// <summary>
        /// The only filter constructed with a value, 100 cast to Int16 and then GInt16, matching
        /// the DefaultValue on the class attribute.
        /// </summary>
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(((Telvovio.General.GInt16)((System.Int16)(100))));
		
		public GReaderGincpai(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
				base(userProcess)
		{
		}
		
		/// <summary>
		/// Hands out the Data instance itself, so edits to the returned object change this reader's
		/// record.
		/// </summary>
		public override object GetDto()
		{
			return this.Data;
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public Telvovio.General.GString PartnerIissp
		{
			get { return Telvovio.General.GString.Parse(Data.partner_iissp, 5, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString PartnerUct
		{
			get { return Telvovio.General.GString.Parse(Data.partner_uct, 10, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GString Nazev
		{
			get { return Telvovio.General.GString.Parse(Data.nazev, 100, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public Telvovio.General.GInt16 Aktivita
		{
			get { return Telvovio.General.GInt16.Parse(Data.aktivita, true); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="partner_iissp")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterPartnerIissp
		{
			get { return m_FilterPartnerIissp; }
			// Values pass through CheckNullFilter before being kept, as in the other filter
			// setters.
			set { m_FilterPartnerIissp = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="partner_uct")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterPartnerUct
		{
			get { return m_FilterPartnerUct; }
			set { m_FilterPartnerUct = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			// Assigning a new filter discards the initial 100; what CheckNullFilter returns
			// becomes the filter from then on.
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		
		/// <summary>
		/// A new Dto is assigned, so references to the previous one are left untouched.
		/// </summary>
		protected override void InternalClear()
		{
			this.Data = new Telvovio.ControlsLogic.Client.GReaderGincpai.Dto();
		}

		/// <summary>
		/// Returns a new four-entry array on each call, pairing each FilterGincpai member with the
		/// current filter property.
		/// </summary>
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>[] {
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincpai.partner_iissp, FilterPartnerIissp),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincpai.partner_uct, FilterPartnerUct),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai, Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterGincpai.nazev, FilterNazev),
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterGincpai.aktivita, FilterAktivita)};
		}

		/// <summary>
		/// Captures the current filters in a request; the ReadData overload taking a request then
		/// uses those filters, not GetFilters.
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>>(){Filters = GetFilters()};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			// Reads with the reader's filter properties only, including aktivita's initial value
			// if it was not replaced.
			return ReadDbDataFiltered(GetFilters());
		}

		public Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>[] filters)
		{
			// Merges caller filters into the reader's own with JoinFilters and returns the typed
			// table.
			return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>.JoinFilters(GetFilters(), filters));
		}

		/// <summary>
		/// OnDbReadEnd runs in the finally block, so it follows OnDbReadStart whether GetData
		/// returns or throws.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>[] filters)
		{
			Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamDataTable Result;
			try
			{
				this.OnDbReadStart();
				// Shrink is applied to the filters on every read, including keyed lookups.
				Result = this.Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
			}
			finally
			{
				this.OnDbReadEnd();
			}
			return Result;
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			// Anything other than the generic request type fails the cast with
			// InvalidCastException.
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>>)c);
		}
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>> c)
			{
				// Turns the table read with the request's filters into a Dto list returned
				// alongside the request.
				return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
			}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			// Requires a Seznam row; the three text columns are trimmed as they are stored,
			// aktivita is copied as read.
			Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamRow r = ((Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamRow)(row));
			this.Data.partner_iissp = r.partner_iissp.Trimmed;
			this.Data.partner_uct = r.partner_uct.Trimmed;
			this.Data.nazev = r.nazev.Trimmed;
			this.Data.aktivita = r.aktivita;
		}
		
		/// <summary>
		/// Copies the Dto and DataValid of another reader.
		/// </summary>
		public void CopyFrom(GReaderGincpai from)
		{
			this.Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// Accepts values without a read; only a null or IsNull partner_iissp is rejected, which
		/// clears the reader and returns false.
		/// </summary>
		public bool SetValidData(Telvovio.General.GString partner_iissp, Telvovio.General.GString partner_uct, Telvovio.General.GString nazev, Telvovio.General.GInt16 aktivita)
		{
			if (((partner_iissp == null) || partner_iissp.IsNull))
			{
				this.Clear();
				return false;
			}
			this.Data.partner_iissp = partner_iissp;
			this.Data.partner_uct = partner_uct;
			this.Data.nazev = nazev;
			this.Data.aktivita = aktivita;
			this.m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Returns true without a read when the reader is valid and the key equals the stored one;
		/// otherwise it queries by the key filter alone, so the aktivita filter is not applied
		/// here.
		/// </summary>
		public bool SetValidData(Telvovio.General.GString partner_iissp)
		{
			if (((partner_iissp == null) || partner_iissp.IsNull))
			{
				this.Clear();
				return false;
			}
			if ((this.DataValid && partner_iissp.Equals(Data.partner_iissp)))
				return true;
			global::Telvovio.ControlsLogic.Interface.GGincpaiDataSet.SeznamDataTable c = this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGincpai>(Telvovio.ControlsLogic.Interface.FilterGincpai.partner_iissp, partner_iissp));
			return this.SetValidData(c);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Parses only keys[0] as GString and ignores the rest.
			SetValidData(Telvovio.General.GString.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			// Throws on a cast if the object is not this reader's Dto.
			return this.Verify(((Dto)(o)));
		}

		/// <summary>
		/// Looks the record up by the Dto's key and returns this reader's Data rather than the
		/// argument.
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.partner_iissp);
			return this.Data;
		}

		/// <summary>
		/// One record's four columns, with partner_iissp marked by GKeyAttribute as the key.
		/// </summary>
		public class Dto : Telvovio.General.IGDto
		{
            [Telvovio.General.GKeyAttribute()]
			public Telvovio.General.GString partner_iissp;
			public Telvovio.General.GString partner_uct;
			public Telvovio.General.GString nazev;
			public Telvovio.General.GInt16 aktivita;
			
			public Dto()
			{}
		}
	}
}
