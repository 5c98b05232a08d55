/*
 * Extends the parent's list reader with four extra filter conditions and sends them to a back end
 * reached through IGEkosuvlKon instead of IGEkosuvl. On the direct read path, ReadDbDataFiltered
 * passes the parent's filters and this class's non-empty extra filters to GetData as two separate
 * arrays. On the request path, GetFiltersInt merges both sets under one private enum, with extra
 * ids starting at 1024. ReadData later splits them back by that id. Both paths cast Reader to
 * IGEkosuvlKon, so they depend on the object the constructor installs.
 */
using Telvovio.General;
using System.Linq;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Declares the four added filters by name for GDataReader, alongside the filters the parent
	/// class declares.
	/// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ExistujeKontaceVl")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("ExistujeKontaceCi")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("KtgTyp")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("IxpSml")]
	public class GReaderEkosuvlKon : Telvovio.ControlsLogic.Client.GReaderEkosuvl
	{
		/// <summary>
		/// The four extra filters are constructed with no initial values, so InternalFilters2 sends
		/// none of them until a caller sets values.
		/// </summary>
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKtgTyp = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
		private Telvovio.General.GValueFilter<Telvovio.General.GInt16> m_FilterExistujeKontaceVl = new Telvovio.General.GValueFilter<Telvovio.General.GInt16>();
		private Telvovio.General.GValueFilter<Telvovio.General.GInt16> m_FilterExistujeKontaceCi = new Telvovio.General.GValueFilter<Telvovio.General.GInt16>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxpSml = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

		public GReaderEkosuvlKon(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {
			// Replaces Reader with an object created for IGEkosuvlKon, typed as the parent's
			// IGEkosuvl. ReadDbDataFiltered and ReadData cast it back to IGEkosuvlKon. If Reader
			// were later set to an object without that interface, those casts would throw
			// InvalidCastException.
			Reader = (Telvovio.ControlsLogic.Interface.IGEkosuvl) UserProcess.CreateObject(typeof(Telvovio.Eko.Interface.IGEkosuvlKon));
		}

		/// <summary>
		/// Overrides the parent's read so that every read through this method also carries the
		/// reader's own extra filters. The try/finally makes OnDbReadEnd run even when GetData
		/// throws.
		/// </summary>
		protected override Telvovio.ControlsLogic.Interface.GEkosuvlDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosuvl>[] filters) {
			try {
				OnDbReadStart();
				// The first array is whatever the caller passed in. The second array is always
				// rebuilt from this instance's current extra filter properties, regardless of the
				// arguments.
				return ((Telvovio.Eko.Interface.IGEkosuvlKon)Reader).GetData(filters.Shrink(), InternalFilters2().ToArray());
			} finally {
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Builds the extra-filter array in a fixed order: KtgTyp, ExistujeKontaceVl,
		/// ExistujeKontaceCi, IxpSml. A filter is added only when it is NotEmpty, so with nothing
		/// set the back end receives an empty array.
		/// </summary>
		System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>> InternalFilters2() {
			System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>> res = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>>();
			if (FilterKtgTyp.NotEmpty)
				res.Add(new  Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon, Telvovio.General.GInt16>(Telvovio.Eko.Interface.FilterEkosuvlKon.KtgTyp, FilterKtgTyp));
			// The two value filters are cast to GBaseFilter<GInt16> to use the same NotEmpty test
			// as the other two filters.
			if (((Telvovio.General.GBaseFilter<Telvovio.General.GInt16>) FilterExistujeKontaceVl).NotEmpty)
				res.Add(new  Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon, Telvovio.General.GInt16>(Telvovio.Eko.Interface.FilterEkosuvlKon.ExistujeKontaceVl, FilterExistujeKontaceVl));
			if (((Telvovio.General.GBaseFilter<Telvovio.General.GInt16>) FilterExistujeKontaceCi).NotEmpty)
				res.Add(new  Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon, Telvovio.General.GInt16>(Telvovio.Eko.Interface.FilterEkosuvlKon.ExistujeKontaceCi, FilterExistujeKontaceCi));
			if (FilterIxpSml.NotEmpty)
				res.Add(new  Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon, Telvovio.General.GString>(Telvovio.Eko.Interface.FilterEkosuvlKon.IxpSml, FilterIxpSml));
			return res;
		}

		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="ktg_typ")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKtgTyp {
			get { return m_FilterKtgTyp; }
			// Setters do not store the value directly; they pass it through CheckNullFilter, and
			// the same holds for the three setters below.
			set { m_FilterKtgTyp = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter]
		public Telvovio.General.GValueFilter<Telvovio.General.GInt16> FilterExistujeKontaceVl {
			get { return m_FilterExistujeKontaceVl; }
			set { m_FilterExistujeKontaceVl = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter]
		public Telvovio.General.GValueFilter<Telvovio.General.GInt16> FilterExistujeKontaceCi {
			get { return m_FilterExistujeKontaceCi; }
			set { m_FilterExistujeKontaceCi = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
		}
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="ixp_sml")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxpSml {
			get { return m_FilterIxpSml; }
			set { m_FilterIxpSml = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
		}

#region advance filters
		/// <summary>
		/// Holds one id space for the merged request. Values below 1024 are cast in ReadData
		/// straight to FilterEkosuvl, so they must keep that enum's numbering. Values from 1024 up
		/// become FilterEkosuvlKon after subtracting 1024, so KtgTyp = 1026 must match
		/// FilterEkosuvlKon member 2. A new extra filter needs a new id of 1024 or more and entries
		/// in GetFiltersInt and InternalFilters2.
		/// </summary>
		private enum FilterEkosuvlKonInt
		{
			rok = 0,
			bu_vl = 1,
			sk_vl = 2,
			ktg_bu = 3,
			bu_txt = 4,
			aktivita = 5,
			ixs_esu_ban = 6,
			typ_bu = 7,
			nazev = 8,
			zkratka = 9,
			mena = 10,
			mena_txt = 11,
			druh_bu = 12,
			uea_uc = 13,
			ueb_uc = 14,
			iban = 15,
			uea_rr = 16,
			ueb_rr = 17,
			uea_lim = 18,
			ueb_lim = 19,
			ico = 20,
			ucs = 21,
			uus = 22,
			aktivniRozpoctovyReprezentant = 23,
			FilterDate = 24,
			typ_akce_uka = 25,
			ixp_den = 26,
			pristupKBU = 27,
			urovenPristupuKBU = 28,
			rezimVyberuDleKnihy = 29,

			/// <summary>
			/// First id of the extra range; it is the threshold that ReadData compares against.
			/// </summary>
			ExistujeKontaceVl = 1024,
			ExistujeKontaceCi = 1025,
			KtgTyp = 1026,
			IxpSml = 1027,
		}
		/// <summary>
		/// Pairs each parent filter, read through base, and each of the four extra filters with its
		/// id from the private enum. This lets a single request carry both sets.
		/// </summary>
		private Telvovio.General.GFilter<GReaderEkosuvlKon.FilterEkosuvlKonInt>[] GetFiltersInt() {
			return new Telvovio.General.GFilter<FilterEkosuvlKonInt>[] {
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.rok, base.FilterRok),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.bu_vl, base.FilterBuVl),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.sk_vl, base.FilterSkVl),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.bu_txt, base.FilterBuTxt),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.aktivita, base.FilterAktivita),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ixs_esu_ban, base.FilterIxsEsuBan),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.typ_bu, base.FilterTypBu),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.nazev, base.FilterNazev),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.zkratka, base.FilterZkratka),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.mena, base.FilterMena),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.druh_bu, base.FilterDruhBu),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.uea_uc, base.FilterUeaUc),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ueb_uc, base.FilterUebUc),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.iban, base.FilterIban),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.mena_txt, base.FilterMenaTxt),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.uea_rr, base.FilterUeaRr),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ueb_rr, base.FilterUebRr),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.uea_lim, base.FilterUeaLim),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ueb_lim, base.FilterUebLim),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ico, base.FilterIco),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ucs, base.FilterUcs),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.uus, base.FilterUus),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.aktivniRozpoctovyReprezentant, base.FilterAktivniRozpoctovyReprezentant),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.typ_akce_uka, base.FilterTypAkceUka),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.ixp_den, base.FilterIxpDen),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.pristupKBU, base.FilterPristupKBU),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.urovenPristupuKBU, base.FilterUrovenPristupuKBU),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.rezimVyberuDleKnihy, base.FilterRezimVyberuDleKnihy),				

				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.ExistujeKontaceVl, FilterExistujeKontaceVl),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.ExistujeKontaceCi, FilterExistujeKontaceCi),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GInt16>(FilterEkosuvlKonInt.KtgTyp, FilterKtgTyp),
				new Telvovio.General.GFilter<FilterEkosuvlKonInt, Telvovio.General.GString>(FilterEkosuvlKonInt.IxpSml, FilterIxpSml),
			};
		}

		/// <summary>
		/// The request is typed on the private enum, so only this class's ReadData can route its
		/// filters back to the two back-end filter types.
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterEkosuvlKonInt>> {
				Filters = GetFiltersInt(),
			};
		}

		/// <summary>
		/// Handles requests built by CreateRequest. It bypasses ReadDbDataFiltered, so only the
		/// filters inside the request count, not the reader's current filter properties. Each
		/// filter is cast to IGBaseFilter to obtain its OperatorValueList; a filter without that
		/// interface throws InvalidCastException.
		/// </summary>
		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
			System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosuvl>> filtersEkosuvl = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosuvl>>();
			System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>> filtersEkosuvlKon = new System.Collections.Generic.List<Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>>();
			foreach (Telvovio.General.IGFilter i in c.Filters) {
				// Routes each filter by its id. For example, id 5 (aktivita) goes to the first
				// list as FilterEkosuvl 5. Id 1027 (IxpSml) goes to the second list as
				// FilterEkosuvlKon 3.
				if (i.FilterId < 1024)
					filtersEkosuvl.Add(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkosuvl>((Telvovio.ControlsLogic.Interface.FilterEkosuvl) i.FilterId, ((Telvovio.General.IGBaseFilter) i).OperatorValueList));
				else
					filtersEkosuvlKon.Add(new Telvovio.General.GFilter<Telvovio.Eko.Interface.FilterEkosuvlKon>((Telvovio.Eko.Interface.FilterEkosuvlKon) (i.FilterId - 1024), ((Telvovio.General.IGBaseFilter) i).OperatorValueList));
			}
			// Calls the same two-array GetData as ReadDbDataFiltered, with the ranges of the
			// request split back apart.
			Telvovio.ControlsLogic.Interface.GEkosuvlDataSet.SeznamDataTable table = 
				((Telvovio.Eko.Interface.IGEkosuvlKon)Reader).GetData(filtersEkosuvl.Shrink().ToArray(), filtersEkosuvlKon.Shrink().ToArray());
			// Rows are converted to the parent class's Dto type, because the table has the
			// parent's SeznamDataTable layout.
			return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderEkosuvl.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderEkosuvl.Dto>(table));
		}

#endregion
	}
}
