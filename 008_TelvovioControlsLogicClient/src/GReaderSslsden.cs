#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Client {
	using System;
	
	
	/// <summary>
	/// Třída pro čtení položek z číselníku Sslsden
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"ELDENIAClientGenerator482", @"524.30.0.0")]
	[global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.ControlsLogic.Interface.IGSslsden), typeof(global::Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamDataTable), typeof(global::Telvovio.ControlsLogic.Interface.FilterSslsden))]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"sslden", IsKey=true)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"aktivita")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"arw")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"poznamka")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"dat_od")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"dat_do")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"dat_zmena")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"zmenu_prov")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"nazev")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"zkratka", 31850255, 100)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"format_cj")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"typ_den")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"priz_ext_den")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"krok_uza")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"format_cj_pis")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"format_cj_ext")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"sslden1")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"sslden2")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"sslden3")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"rok_akt")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"priz_stu")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"priz_den_cj")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"format_spz")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"priz_uzav")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"sslden4")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"rezim_nakl")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"priz_den_ts")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(@"user_allowed")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"sslden")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"aktivita", DefaultValue=100)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"arw")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"poznamka")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"dat_od")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"dat_do")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"dat_zmena")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"zmenu_prov")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"nazev")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"zkratka")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"format_cj")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"typ_den")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"priz_ext_den")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"krok_uza")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"format_cj_pis")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"format_cj_ext")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"sslden1")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"sslden2")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"sslden3")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"rok_akt")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"priz_stu")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"priz_den_cj")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"format_spz")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"priz_uzav")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"sslden4")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"rezim_nakl")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"priz_den_ts")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"PouzeUzivatelskeDeniky", FilterType=typeof(global::Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=true)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"SVazbouNaAgendu", FilterType=typeof(global::Telvovio.General.GInt16))]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"IxsTre", FilterType=typeof(global::Telvovio.General.GString))]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(@"StupenUtajeniId", FilterType=typeof(global::Telvovio.General.GInt16))]
	public class GReaderSslsden : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
		
		// Backing store for Reader. It stays null until the first get creates the service or a
		// derived class assigns one through the setter.
		private global::Telvovio.ControlsLogic.Interface.IGSslsden m_Reader;
		
		/// <summary>
		/// Rozhraní pro čtení dat z číselníku Sslsden
		/// </summary>
		protected virtual global::Telvovio.ControlsLogic.Interface.IGSslsden Reader {
			// Creates the service lazily on first access and returns the cached instance after
			// that, so all reads on this reader share one IGSslsden object until it is replaced.
			get {
				if ((m_Reader == null)) {
					// The explicit cast throws InvalidCastException if UserProcess.CreateObject
					// returns something that does not implement IGSslsden. In that case the
					// assignment never happens, m_Reader stays null, and the next access tries
					// again.
					m_Reader = ((global::Telvovio.ControlsLogic.Interface.IGSslsden)(UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGSslsden))));
				}
				return m_Reader;
			}
			// Lets a derived class put in another IGSslsden implementation. Assigning null makes
			// the next get create a fresh one through UserProcess.CreateObject.
			set {
				m_Reader = value;
			}
		}
		
		/// <summary>
		/// Data get the Sslsdens item.
		/// </summary>
		public Dto Data = new Dto();
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Aktivita" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterAktivita = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>((new global::Telvovio.General.GInt16[] {
                    ((global::Telvovio.General.GInt16)(((short)(100))))}));
		
		/// <summary>
		/// Filtr pro položku <see cref="Arw" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterArw = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Poznamka" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterPoznamka = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="DatOd" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate> m_FilterDatOd = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate>();
		
		/// <summary>
		/// Filtr pro položku <see cref="DatDo" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate> m_FilterDatDo = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate>();
		
		/// <summary>
		/// Filtr pro položku <see cref="DatZmena" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> m_FilterDatZmena = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime>();
		
		/// <summary>
		/// Filtr pro položku <see cref="ZmenuProv" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZmenuProv = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Nazev" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterNazev = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Zkratka" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZkratka = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCj" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterFormatCj = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="TypDen" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterTypDen = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizExtDen" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizExtDen = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="KrokUza" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKrokUza = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCjPis" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterFormatCjPis = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCjExt" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterFormatCjExt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden1" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden1 = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden2" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden2 = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden3" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden3 = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="RokAkt" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterRokAkt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizStu" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizStu = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizDenCj" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizDenCj = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatSpz" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterFormatSpz = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizUzav" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizUzav = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden4" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterSslden4 = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="RezimNakl" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterRezimNakl = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizDenTs" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizDenTs = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="PouzeUzivatelskeDeniky" />
		/// </summary>
		private global::Telvovio.General.GValueFilter<global::Telvovio.General.GBoolean> m_FilterPouzeUzivatelskeDeniky = new global::Telvovio.General.GValueFilter<global::Telvovio.General.GBoolean>(((global::Telvovio.General.GBoolean)(true)));
		
		/// <summary>
		/// Filtr pro položku <see cref="SVazbouNaAgendu" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterSVazbouNaAgendu = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Filtr pro položku <see cref="IxsTre" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIxsTre = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		
		/// <summary>
		/// Filtr pro položku <see cref="StupenUtajeniId" />
		/// </summary>
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterStupenUtajeniId = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		
		/// <summary>
		/// Konstruktor pro čtecí třídou Sslsdens.
		/// </summary>
		public GReaderSslsden(global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
				base(userProcess) {
		}
		
		/// <summary>
		/// Vrati aktualni hodnoty z třídy jako objekt Dto
		/// </summary>
		public override object GetDto() {
			// Returns the live Data instance rather than a copy, so changes made through the
			// returned object show up in every property getter of this reader. CopyFrom is the
			// path that clones instead of sharing.
			return this.Data;
		}
		
		/// <summary>
		/// Klíčová položka Sslden - 2
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public global::Telvovio.General.GString Sslden {
			get {
				// Parsed again from Data.sslden on every access, so the value follows whatever Dto
				// is current, including the new empty Dto that InternalClear installs. The 7 is
				// passed to GString.Parse unchanged, and each other string getter passes its own
				// number.
				return global::Telvovio.General.GString.Parse(this.Data.sslden, 7, true);
			}
		}
		
		// Reads Data.aktivita through GInt16.Parse on each call. This is the column whose filter,
		// FilterAktivita, is built with the single value 100 when the reader is constructed.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 Aktivita {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.aktivita, true);
			}
		}
		
		// A numeric column that InternalSetData copies from the row without change and that is
		// parsed here on demand. Unlike FilterAktivita, its filter FilterArw is built with the
		// parameterless constructor.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 Arw {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.arw, true);
			}
		}
		
		// InternalSetData stores this string through Trimmed, but the many-argument SetValidData
		// stores the argument exactly as given. The getter can therefore see either form,
		// depending on which path last filled Data.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Poznamka {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.poznamka, 254, true);
			}
		}
		
		// A GDate column that InternalSetData and the many-argument SetValidData both assign
		// without conversion. GDate.Parse builds the returned value from the stored field on each
		// read.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GDate DatOd {
			get {
				return global::Telvovio.General.GDate.Parse(this.Data.dat_od, true);
			}
		}
		
		// Handled the same way as DatOd, with its own Dto field and its own filter. Nothing in
		// this class checks how the two dates relate to each other.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GDate DatDo {
			get {
				return global::Telvovio.General.GDate.Parse(this.Data.dat_do, true);
			}
		}
		
		// Unlike DatOd and DatDo, this column is a GDateTime, and its Dto field, filter field,
		// filter property and GetFilters entry all use GDateTime too. Changing the type means
		// changing all of them together.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GDateTime DatZmena {
			get {
				return global::Telvovio.General.GDateTime.Parse(this.Data.dat_zmena, true);
			}
		}
		
		// A string column parsed with 12. On the row path it is stored through Trimmed, like every
		// other string column.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString ZmenuProv {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.zmenu_prov, 12, true);
			}
		}
		
		// Parses Data.nazev with 254, the same number Poznamka passes.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Nazev {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.nazev, 254, true);
			}
		}
		
		// Parsed with 10 here. The two extra numbers on the class-level FieldAttribute for zkratka
		// are not used by this getter.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Zkratka {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.zkratka, 10, true);
			}
		}
		
		// One of the four string columns parsed with 60, together with FormatCjPis, FormatCjExt
		// and FormatSpz.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString FormatCj {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.format_cj, 60, true);
			}
		}
		
		// A GInt16 column parsed from Data.typ_den on every call. Its filter is a
		// GBaseFilter<GInt16>, like the filters of the other short columns.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 TypDen {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.typ_den, true);
			}
		}
		
		// GInt16 column read straight from Data.priz_ext_den. Its value is copied from the row
		// without trimming.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PrizExtDen {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.priz_ext_den, true);
			}
		}
		
		// GInt16 column read from Data.krok_uza and paired in GetFilters with
		// FilterSslsden.krok_uza.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 KrokUza {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.krok_uza, true);
			}
		}
		
		// Parsed with 60 like FormatCj, and trimmed when loaded from a row.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString FormatCjPis {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.format_cj_pis, 60, true);
			}
		}
		
		// Parsed with 60 from Data.format_cj_ext. It has its own filter, separate from FormatCj
		// and FormatCjPis.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString FormatCjExt {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.format_cj_ext, 60, true);
			}
		}
		
		// Sslden1, Sslden2 and Sslden3 all parse with 2, while Sslden4 parses with 1.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Sslden1 {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.sslden1, 2, true);
			}
		}
		
		// Same handling as Sslden1, reading Data.sslden2 instead.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Sslden2 {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.sslden2, 2, true);
			}
		}
		
		// Same handling as Sslden1, reading Data.sslden3 instead.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Sslden3 {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.sslden3, 2, true);
			}
		}
		
		// GInt16 column read from Data.rok_akt. Its filter starts without the preset value that
		// FilterAktivita has.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 RokAkt {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.rok_akt, true);
			}
		}
		
		// GInt16 column read from Data.priz_stu on each access.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PrizStu {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.priz_stu, true);
			}
		}
		
		// GInt16 column read from Data.priz_den_cj. Like the other short columns, it is assigned
		// from the row without conversion.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PrizDenCj {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.priz_den_cj, true);
			}
		}
		
		// The last of the four string columns parsed with 60. It is trimmed when loaded from a
		// row.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString FormatSpz {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.format_spz, 60, true);
			}
		}
		
		// GInt16 column read from Data.priz_uzav, with a matching priz_uzav entry in GetFilters.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PrizUzav {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.priz_uzav, true);
			}
		}
		
		// Parsed with 1, the smallest number passed to any string getter here.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Sslden4 {
			get {
				return global::Telvovio.General.GString.Parse(this.Data.sslden4, 1, true);
			}
		}
		
		// GInt16 column read from Data.rezim_nakl on every call.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 RezimNakl {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.rezim_nakl, true);
			}
		}
		
		// GInt16 column read from Data.priz_den_ts. It is the last column that has a per-column
		// filter.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PrizDenTs {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.priz_den_ts, true);
			}
		}
		
		// The only Dto column with no filter. It has a FieldAttribute but no FilterAttribute, no
		// m_Filter field and no GetFilters entry, so reads from this class cannot be narrowed by
		// it.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 UserAllowed {
			get {
				return global::Telvovio.General.GInt16.Parse(this.Data.user_allowed, true);
			}
		}
		
		// Replaces Data with a new Dto instead of resetting its fields. A reference obtained
		// earlier from GetDto keeps the old values and is no longer linked to this reader. Filters
		// are left as they are.
		protected override void InternalClear() {
			Data = new Dto();
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden {
			// Returns the stored filter object itself, not a copy. GetFilters passes this same
			// object into the sslden entry.
			get {
				return this.m_FilterSslden;
			}
			// The field receives whatever CheckNullFilter returns. The key lookup in
			// SetValidData(sslden) builds its own filter and ignores this one.
			set {
				this.m_FilterSslden = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Aktivita" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterAktivita {
			// Until reassigned, this holds the filter created with the single value 100, so every
			// array from GetFilters carries that value for aktivita.
			get {
				return this.m_FilterAktivita;
			}
			// Assigning a new filter discards the preset 100. Clearing the reader does not restore
			// it, because InternalClear only replaces Data.
			set {
				this.m_FilterAktivita = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Arw" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="arw")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterArw {
			// Paired with FilterSslsden.arw in GetFilters. As with every per-column filter, the
			// FilterColumn name is the lowercase column name.
			get {
				return this.m_FilterArw;
			}
			// The new filter takes effect on the next GetFilters call. Requests already built by
			// CreateRequest keep the entries they were given.
			set {
				this.m_FilterArw = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Poznamka" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="poznamka")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterPoznamka {
			// Feeds the poznamka entry of GetFilters. A reader filled through CopyFrom does not
			// inherit this setting from its source.
			get {
				return this.m_FilterPoznamka;
			}
			set {
				this.m_FilterPoznamka = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="DatOd" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_od")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate> FilterDatOd {
			// Holds a GBaseFilter<GDate>, which is why the setter calls CheckNullFilter with
			// GDate.
			get {
				return this.m_FilterDatOd;
			}
			set {
				this.m_FilterDatOd = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GDate>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="DatDo" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_do")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDate> FilterDatDo {
			// Same shape as FilterDatOd, paired with FilterSslsden.dat_do.
			get {
				return this.m_FilterDatDo;
			}
			set {
				this.m_FilterDatDo = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GDate>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="DatZmena" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="dat_zmena")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDateTime> FilterDatZmena {
			// Typed GDateTime to match the DatZmena property and the dat_zmena Dto field.
			get {
				return this.m_FilterDatZmena;
			}
			set {
				this.m_FilterDatZmena = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GDateTime>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="ZmenuProv" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zmenu_prov")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZmenuProv {
			// String filter paired with FilterSslsden.zmenu_prov in GetFilters.
			get {
				return this.m_FilterZmenuProv;
			}
			set {
				this.m_FilterZmenuProv = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Nazev" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterNazev {
			// String filter sent as the nazev entry of every filter array.
			get {
				return this.m_FilterNazev;
			}
			set {
				this.m_FilterNazev = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Zkratka" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zkratka")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZkratka {
			// String filter for zkratka. The class attribute for this filter carries no extra
			// numbers, unlike its FieldAttribute.
			get {
				return this.m_FilterZkratka;
			}
			set {
				this.m_FilterZkratka = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCj" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="format_cj")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterFormatCj {
			// Paired with FilterSslsden.format_cj. The FormatCjPis and FormatCjExt filters are
			// separate objects.
			get {
				return this.m_FilterFormatCj;
			}
			set {
				this.m_FilterFormatCj = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="TypDen" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="typ_den")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterTypDen {
			// GInt16 filter sent as the typ_den entry.
			get {
				return this.m_FilterTypDen;
			}
			set {
				this.m_FilterTypDen = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizExtDen" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_ext_den")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizExtDen {
			// GInt16 filter paired with FilterSslsden.priz_ext_den.
			get {
				return this.m_FilterPrizExtDen;
			}
			set {
				this.m_FilterPrizExtDen = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="KrokUza" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="krok_uza")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterKrokUza {
			// GInt16 filter paired with FilterSslsden.krok_uza.
			get {
				return this.m_FilterKrokUza;
			}
			set {
				this.m_FilterKrokUza = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCjPis" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="format_cj_pis")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterFormatCjPis {
			// String filter paired with FilterSslsden.format_cj_pis.
			get {
				return this.m_FilterFormatCjPis;
			}
			set {
				this.m_FilterFormatCjPis = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatCjExt" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="format_cj_ext")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterFormatCjExt {
			// String filter paired with FilterSslsden.format_cj_ext.
			get {
				return this.m_FilterFormatCjExt;
			}
			set {
				this.m_FilterFormatCjExt = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden1" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden1")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden1 {
			// String filter for sslden1. It is independent of FilterSslden, which applies to the
			// key column.
			get {
				return this.m_FilterSslden1;
			}
			set {
				this.m_FilterSslden1 = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden2" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden2")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden2 {
			// String filter paired with FilterSslsden.sslden2.
			get {
				return this.m_FilterSslden2;
			}
			set {
				this.m_FilterSslden2 = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden3" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden3")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden3 {
			// String filter paired with FilterSslsden.sslden3.
			get {
				return this.m_FilterSslden3;
			}
			set {
				this.m_FilterSslden3 = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="RokAkt" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="rok_akt")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterRokAkt {
			// GInt16 filter sent as the rok_akt entry.
			get {
				return this.m_FilterRokAkt;
			}
			set {
				this.m_FilterRokAkt = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizStu" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_stu")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizStu {
			// GInt16 filter paired with FilterSslsden.priz_stu.
			get {
				return this.m_FilterPrizStu;
			}
			set {
				this.m_FilterPrizStu = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizDenCj" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_den_cj")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizDenCj {
			// GInt16 filter paired with FilterSslsden.priz_den_cj.
			get {
				return this.m_FilterPrizDenCj;
			}
			set {
				this.m_FilterPrizDenCj = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="FormatSpz" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="format_spz")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterFormatSpz {
			// String filter paired with FilterSslsden.format_spz.
			get {
				return this.m_FilterFormatSpz;
			}
			set {
				this.m_FilterFormatSpz = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizUzav" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_uzav")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizUzav {
			// GInt16 filter paired with FilterSslsden.priz_uzav.
			get {
				return this.m_FilterPrizUzav;
			}
			set {
				this.m_FilterPrizUzav = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="Sslden4" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sslden4")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterSslden4 {
			// String filter paired with FilterSslsden.sslden4.
			get {
				return this.m_FilterSslden4;
			}
			set {
				this.m_FilterSslden4 = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="RezimNakl" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="rezim_nakl")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterRezimNakl {
			// GInt16 filter paired with FilterSslsden.rezim_nakl.
			get {
				return this.m_FilterRezimNakl;
			}
			set {
				this.m_FilterRezimNakl = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="PrizDenTs" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_den_ts")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizDenTs {
			// The last per-column filter, paired with FilterSslsden.priz_den_ts. The extra filters
			// follow it in GetFilters.
			get {
				return this.m_FilterPrizDenTs;
			}
			set {
				this.m_FilterPrizDenTs = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		// A GValueFilter rather than a GBaseFilter, matching IsValueFilter=true on the class
		// attribute, and it starts at true. No Dto field or property matches it, so it only
		// reaches the service through GetFilters.
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="PouzeUzivatelskeDeniky")]
		public global::Telvovio.General.GValueFilter<global::Telvovio.General.GBoolean> FilterPouzeUzivatelskeDeniky {
			get {
				return this.m_FilterPouzeUzivatelskeDeniky;
			}
			set {
				// CheckNullFilter is called with GBoolean here. Whatever it returns is stored as
				// the GValueFilter field.
				this.m_FilterPouzeUzivatelskeDeniky = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GBoolean>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="SVazbouNaAgendu" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="SVazbouNaAgendu")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterSVazbouNaAgendu {
			// Another filter with no Dto field. It is built with the parameterless constructor, so
			// unlike PouzeUzivatelskeDeniky it carries no preset value.
			get {
				return this.m_FilterSVazbouNaAgendu;
			}
			set {
				this.m_FilterSVazbouNaAgendu = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Filtr pro položku <see cref="IxsTre" />
		/// </summary>
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="IxsTre")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIxsTre {
			// GString filter with no Dto column. It reaches the service only as the IxsTre entry
			// of GetFilters.
			get {
				return this.m_FilterIxsTre;
			}
			set {
				this.m_FilterIxsTre = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GString>(value);
			}
		}
		
		// GInt16 filter with no Dto column, sent as the last entry of the GetFilters array.
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="StupenUtajeniId")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterStupenUtajeniId {
			get {
				return this.m_FilterStupenUtajeniId;
			}
			set {
				this.m_FilterStupenUtajeniId = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<global::Telvovio.General.GInt16>(value);
			}
		}
		
		/// <summary>
		/// Přečte filtry pro načítání ze serveru
		/// </summary>
		protected virtual global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>[] GetFilters() {
			// Builds a new array on every call from the current filter properties. It lists the 27
			// column filters in field-declaration order, then the four filters that have no
			// column. Each entry pairs a FilterSslsden member with the matching filter object, so
			// a mismatched pair would send a filter under the wrong column.
			global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>[] ret = new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>[] {
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden, this.FilterSslden),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.aktivita, this.FilterAktivita),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.arw, this.FilterArw),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.poznamka, this.FilterPoznamka),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GDate>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.dat_od, this.FilterDatOd),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GDate>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.dat_do, this.FilterDatDo),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GDateTime>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.dat_zmena, this.FilterDatZmena),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.zmenu_prov, this.FilterZmenuProv),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.nazev, this.FilterNazev),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.zkratka, this.FilterZkratka),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.format_cj, this.FilterFormatCj),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.typ_den, this.FilterTypDen),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.priz_ext_den, this.FilterPrizExtDen),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.krok_uza, this.FilterKrokUza),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.format_cj_pis, this.FilterFormatCjPis),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.format_cj_ext, this.FilterFormatCjExt),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden1, this.FilterSslden1),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden2, this.FilterSslden2),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden3, this.FilterSslden3),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.rok_akt, this.FilterRokAkt),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.priz_stu, this.FilterPrizStu),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.priz_den_cj, this.FilterPrizDenCj),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.format_spz, this.FilterFormatSpz),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.priz_uzav, this.FilterPrizUzav),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden4, this.FilterSslden4),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.rezim_nakl, this.FilterRezimNakl),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.priz_den_ts, this.FilterPrizDenTs),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GBoolean>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.PouzeUzivatelskeDeniky, this.FilterPouzeUzivatelskeDeniky),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.SVazbouNaAgendu, this.FilterSVazbouNaAgendu),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GString>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.IxsTre, this.FilterIxsTre),
					new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden, global::Telvovio.General.GInt16>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.StupenUtajeniId, this.FilterStupenUtajeniId)};
			// Every entry is returned here. The array passes through GFilterExtensions.Shrink only
			// later, in ReadDbDataFiltered.
			return ret;
		}
		
		/// <summary>
		/// Vytvoří požadavek pro ApplicationLogicData
		/// </summary>
		public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			// The request is generic over the same GFilter<FilterSslsden> element type that
			// ReadData(IGAppLogicDataRequest) casts back to, so the two must change together.
			global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>> ret = new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>>();
			// The filter array is captured now. ReadData(request) later reads c.Filters without
			// calling GetFilters again, so reassigning a filter property after this point does not
			// replace the entries held by the request.
			ret.Filters = this.GetFilters();
			return ret;
		}
		
		/// <summary>
		/// Načte data ze zdroje dat z DB
		/// </summary>
		/// <returns>Tabulku načtených záznamů</returns>
		protected override global::System.Data.DataTable ReadDbData() {
			// Applies exactly the current filter properties and nothing more. By contrast,
			// ReadData(params) adds the caller's filters.
			return ReadDbDataFiltered(this.GetFilters());
		}
		
		/// <summary>
		/// Načte data ze zdroje dat z DB
		/// </summary>
		/// <returns>Tabulku načtených záznamů</returns>
		public global::Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>[] filters) {
			// JoinFilters receives this reader's filters first and the caller's second. Called
			// with no arguments, params makes filters an empty array rather than null, so the read
			// still runs with the current filters. The table is returned and Data is not filled.
			return ReadDbDataFiltered(global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>.JoinFilters(this.GetFilters(), filters));
		}
		
		/// <summary>
		/// Načte data ze zdroje dat z DB s filtrem - místo GetAllData()
		/// </summary>
		/// <returns>Tabulku načtených záznamů</returns>
		protected virtual global::Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>[] filters) {
			// try/finally runs OnDbReadEnd after OnDbReadStart even if GetData throws. Because
			// OnDbReadStart sits inside the try, OnDbReadEnd also runs if OnDbReadStart itself
			// throws.
			try {
				this.OnDbReadStart();
				// Filters pass through GFilterExtensions.Shrink before reaching the service.
				// Reader creates the service on first use, so a first read can also fail inside
				// CreateObject, still within the try.
				return this.Reader.GetData(global::Telvovio.General.GFilterExtensions.Shrink(filters));
			}
			finally {
				this.OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// Načte data
		/// </summary>
		public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
			// Explicit cast: a request of any other concrete type throws InvalidCastException. A
			// null request passes the cast and then fails when the typed overload reads c.Filters.
			return ReadData(((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>>)(c)));
		}
		
		/// <summary>
		/// Načte data
		/// </summary>
		public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>> c) {
			// Reads with the filters carried by the request, not with the reader's current ones,
			// and turns the returned rows into a new Dto list through GDtoConverter.ToDtoList. The
			// request is attached to the result, and this method does not assign Data.
			global::Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ret = new global::Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, global::Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
			return ret;
		}
		
		/// <summary>
		/// Zpracuje načtená data
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InternalSetData(global::System.Data.DataRow row) {
			// The cast needs a row from a SeznamDataTable. A row of another type throws
			// InvalidCastException before any field is copied, so Data stays unchanged.
			global::Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamRow typedRow = ((global::Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamRow)(row));
			// String columns are stored through Trimmed, while numeric and date columns are
			// assigned as they are. The key is stored through Trimmed too, and
			// SetValidData(sslden) later compares against that stored value.
			Data.sslden = typedRow.sslden.Trimmed;
			// From here on, each Dto field takes the value of the row column with the same name,
			// in the order of the Dto declaration.
			Data.aktivita = typedRow.aktivita;
			Data.arw = typedRow.arw;
			Data.poznamka = typedRow.poznamka.Trimmed;
			Data.dat_od = typedRow.dat_od;
			Data.dat_do = typedRow.dat_do;
			Data.dat_zmena = typedRow.dat_zmena;
			Data.zmenu_prov = typedRow.zmenu_prov.Trimmed;
			Data.nazev = typedRow.nazev.Trimmed;
			Data.zkratka = typedRow.zkratka.Trimmed;
			Data.format_cj = typedRow.format_cj.Trimmed;
			Data.typ_den = typedRow.typ_den;
			Data.priz_ext_den = typedRow.priz_ext_den;
			Data.krok_uza = typedRow.krok_uza;
			Data.format_cj_pis = typedRow.format_cj_pis.Trimmed;
			Data.format_cj_ext = typedRow.format_cj_ext.Trimmed;
			Data.sslden1 = typedRow.sslden1.Trimmed;
			Data.sslden2 = typedRow.sslden2.Trimmed;
			Data.sslden3 = typedRow.sslden3.Trimmed;
			Data.rok_akt = typedRow.rok_akt;
			Data.priz_stu = typedRow.priz_stu;
			Data.priz_den_cj = typedRow.priz_den_cj;
			Data.format_spz = typedRow.format_spz.Trimmed;
			Data.priz_uzav = typedRow.priz_uzav;
			Data.sslden4 = typedRow.sslden4.Trimmed;
			Data.rezim_nakl = typedRow.rezim_nakl;
			Data.priz_den_ts = typedRow.priz_den_ts;
			// user_allowed is copied like every other column, even though no filter exists for it.
			Data.user_allowed = typedRow.user_allowed;
		}
		
		/// <summary>
		/// Vloží data z jiné reader instance - nikdy nenačítá z DB
		/// </summary>
		public void CopyFrom(GReaderSslsden from) {
			// Data is replaced by GDtoConverter.DeepClone of the source's Data instead of sharing
			// the reference. Filters and the Reader service stay as they were on this reader.
			this.Data = global::Telvovio.General.GDtoConverter.DeepClone(from.Data);
			// The validity flag is taken as the source reports it. Copying from a reader with
			// invalid data leaves this one invalid, even though Data was replaced.
			this.m_bDataValid = from.DataValid;
		}
		
		// Fills Data from explicit values without any database read. Only the key decides success;
		// the other arguments are stored as given, null or not, with no Trimmed step as in
		// InternalSetData.
		public bool SetValidData(global::Telvovio.General.GString sslden, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GInt16 arw, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDate dat_od, global::Telvovio.General.GDate dat_do, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString nazev, global::Telvovio.General.GString zkratka, global::Telvovio.General.GString format_cj, global::Telvovio.General.GInt16 typ_den, global::Telvovio.General.GInt16 priz_ext_den, global::Telvovio.General.GInt16 krok_uza, global::Telvovio.General.GString format_cj_pis, global::Telvovio.General.GString format_cj_ext, global::Telvovio.General.GString sslden1, global::Telvovio.General.GString sslden2, global::Telvovio.General.GString sslden3, global::Telvovio.General.GInt16 rok_akt, global::Telvovio.General.GInt16 priz_stu, global::Telvovio.General.GInt16 priz_den_cj, global::Telvovio.General.GString format_spz, global::Telvovio.General.GInt16 priz_uzav, global::Telvovio.General.GString sslden4, global::Telvovio.General.GInt16 rezim_nakl, global::Telvovio.General.GInt16 priz_den_ts, global::Telvovio.General.GInt16 user_allowed) {
			// A null or IsNull key clears the reader and returns false, so this overload never
			// marks Data valid without a key.
			if (((sslden == null) 
						|| sslden.IsNull)) {
				this.Clear();
				return false;
			}
			// Every field is overwritten from here on, including those the caller passes as null,
			// so nothing from the previous record survives.
			Data.sslden = sslden;
			Data.aktivita = aktivita;
			Data.arw = arw;
			Data.poznamka = poznamka;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.format_cj = format_cj;
			Data.typ_den = typ_den;
			Data.priz_ext_den = priz_ext_den;
			Data.krok_uza = krok_uza;
			Data.format_cj_pis = format_cj_pis;
			Data.format_cj_ext = format_cj_ext;
			Data.sslden1 = sslden1;
			Data.sslden2 = sslden2;
			Data.sslden3 = sslden3;
			Data.rok_akt = rok_akt;
			Data.priz_stu = priz_stu;
			Data.priz_den_cj = priz_den_cj;
			Data.format_spz = format_spz;
			Data.priz_uzav = priz_uzav;
			Data.sslden4 = sslden4;
			Data.rezim_nakl = rezim_nakl;
			Data.priz_den_ts = priz_den_ts;
			Data.user_allowed = user_allowed;
			// Set only after all fields are written. This flag lets SetValidData(sslden) skip the
			// database when the same key is requested again.
			m_bDataValid = true;
			return true;
		}
		
		/// <summary>
		/// Pokud hodnoty filtru nejsou nulové a načtený záznam není identický s hodnotami klíčových položek, načte záznam znovu.
		/// Pokud se to nepodaří, smaže Dto (<see cref="ADataClass.Clear" />)
		/// </summary>
		/// <returns>true - požadovaný záznam nalezen - data o něm v Dto
		///
		/// false - Dto smazáno</returns>
		public bool SetValidData(global::Telvovio.General.GString sslden) {
			// Same guard as the many-argument overload: a missing key clears the reader before any
			// lookup.
			if (((sslden == null) 
						|| sslden.IsNull)) {
				this.Clear();
				return false;
			}
			// When the reader already holds valid data for this key, no read happens. For example,
			// after loading key A, SetValidData(A) returns true at once, while SetValidData(B)
			// falls through to the lookup below.
			if ((this.DataValid 
						&& sslden.Equals(Data.sslden))) {
				return true;
			}
			// ReadDbDataFiltered is virtual, so a derived reader's override also handles this
			// lookup.
			GReaderSslsden reader = this;
			// The lookup sends only one filter, on sslden. The instance's filter properties,
			// including the preset aktivita value 100 and PouzeUzivatelskeDeniky true, are not
			// sent with it.
			Telvovio.ControlsLogic.Interface.GSslsdenDataSet.SeznamDataTable dataTable = reader.ReadDbDataFiltered(new global::Telvovio.General.GFilter<global::Telvovio.ControlsLogic.Interface.FilterSslsden>(global::Telvovio.ControlsLogic.Interface.FilterSslsden.sslden, sslden));
			// Whatever the DataTable overload of SetValidData returns is passed back as is.
			return SetValidData(dataTable);
		}
		
		/// <summary>
		/// Nastaví data z třídy klíčem
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys) {
			// Only keys[0] is used, matching the single key column sslden. An empty array throws
			// IndexOutOfRangeException, and a null array throws NullReferenceException, before any
			// lookup.
			this.SetValidData(global::Telvovio.General.GString.Parse(keys[0]));
		}
		
		/// <summary>
		/// Provede kontrolu Dto objektu
		/// </summary>
		public override object Verify(object o) {
			// The cast throws InvalidCastException for anything that is not a GReaderSslsden.Dto.
			// A null passes the cast and fails in the typed overload when o.sslden is read.
			return Verify(((Dto)(o)));
		}
		
		/// <summary>
		/// Provede kontrolu Dto objektu
		/// </summary>
		public virtual global::Telvovio.ControlsLogic.Client.GReaderSslsden.Dto Verify(global::Telvovio.ControlsLogic.Client.GReaderSslsden.Dto o) {
			// Checks only the key, through SetValidData, so verifying can hit the database. All
			// other fields of o are ignored.
			this.SetValidData(o.sslden);
			// Returns this reader's Data, not o. On success that is the record found for the key;
			// after a failed lookup it is whatever Clear left behind.
			return this.Data;
		}
		
		// Record holder read by every property getter. Its field names equal the column strings in
		// the class's FieldAttribute list and the SeznamRow members that InternalSetData copies
		// from.
		public class Dto : global::Telvovio.General.IGDto {
			
			/// <summary>
			/// Marked as the key. Both SetValidData overloads test this value first, and Verify
			/// uses it as the only input for its lookup.
			/// </summary>
			[global::Telvovio.General.GKeyAttribute()]
			public global::Telvovio.General.GString sslden;
			
			/// <summary>
			/// Compared with nothing here. The preset value 100 lives in FilterAktivita, not in
			/// this field.
			/// </summary>
			public global::Telvovio.General.GInt16 aktivita;
			
			public global::Telvovio.General.GInt16 arw;
			
			public global::Telvovio.General.GString poznamka;
			
			public global::Telvovio.General.GDate dat_od;
			
			public global::Telvovio.General.GDate dat_do;
			
			/// <summary>
			/// GDateTime, while dat_od and dat_do are GDate.
			/// </summary>
			public global::Telvovio.General.GDateTime dat_zmena;
			
			public global::Telvovio.General.GString zmenu_prov;
			
			public global::Telvovio.General.GString nazev;
			
			public global::Telvovio.General.GString zkratka;
			
			public global::Telvovio.General.GString format_cj;
			
			public global::Telvovio.General.GInt16 typ_den;
			
			public global::Telvovio.General.GInt16 priz_ext_den;
			
			public global::Telvovio.General.GInt16 krok_uza;
			
			public global::Telvovio.General.GString format_cj_pis;
			
			public global::Telvovio.General.GString format_cj_ext;
			
			public global::Telvovio.General.GString sslden1;
			
			public global::Telvovio.General.GString sslden2;
			
			public global::Telvovio.General.GString sslden3;
			
			public global::Telvovio.General.GInt16 rok_akt;
			
			public global::Telvovio.General.GInt16 priz_stu;
			
			public global::Telvovio.General.GInt16 priz_den_cj;
			
			public global::Telvovio.General.GString format_spz;
			
			public global::Telvovio.General.GInt16 priz_uzav;
			
			public global::Telvovio.General.GString sslden4;
			
			public global::Telvovio.General.GInt16 rezim_nakl;
			
			public global::Telvovio.General.GInt16 priz_den_ts;
			
			/// <summary>
			/// The only field with no counterpart filter. It is still filled on every load path.
			/// </summary>
			public global::Telvovio.General.GInt16 user_allowed;
		}
	}
}
