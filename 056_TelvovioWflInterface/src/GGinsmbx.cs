using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Predpis dat v tabulce GINSMBX.
	/// </summary>
	public class GGinsmbx
	{
		/// <summary>
		/// Copies values through DbValue into this record's own field objects rather than taking
		/// the source's objects, so the two records stay separate holders. A null source throws
		/// before any field is written.
		/// </summary>
		public void LoadFrom(GGinsmbx source)
		{
			// Text columns are copied via Trim(); nazev, ixs_oap and otisk are copied as they are,
			// without trimming.
			m_omailbox.DbValue = source.mailbox.Trim().DbValue;			// Adresa Mail Boxu.
			m_oixs_su.DbValue = source.ixs_su.Trim().DbValue;				// Identifikace k subjektum SUBJV.
			m_oserver_name.DbValue = source.server_name.Trim().DbValue;			// Jméno a URL serveru mailových schránek.
			m_oldb.DbValue = source.ldb.Trim().DbValue;					// Jméno přístupového uživatele v příchozí poště.
			m_opdb.DbValue = source.pdb.Trim().DbValue;					// Heslo přístupového uživatele v příchozí poště.
			m_ozmenu_prov.DbValue = source.zmenu_prov.Trim().DbValue;	// Změnu provedl.
			// Numeric and date values are copied unchanged.
			m_oaktivita.DbValue = source.aktivita.DbValue;			// Aktivita.
			m_odat_zmena.DbValue = source.dat_zmena.DbValue;				// Datum změny.
			m_opriz_automat.DbValue =
				source.priz_automat.DbValue;
								// Indikátor stahování příchozí pošty.
			m_otyp_mbx.DbValue = source.typ_mbx.DbValue;					// Typ Mail Boxu (Nepouzivane).
			m_oport.DbValue = source.port.DbValue;						// Port serveru.
			m_opriz_ba.DbValue = source.priz_ba.DbValue;					// Indikátor pro odesílání do e-BA
			m_oixs_cer.DbValue = source.ixs_cer.Trim().DbValue;			// Identifikátor certifikátu.
			m_opriz_main.DbValue = source.priz_main.DbValue;				// Upřednostňován při odesílání
			m_ootisk.DbValue = source.otisk.DbValue;						// Otisk bázového certifikátu.
			m_otyp_aute.DbValue = source.typ_aute.DbValue;				// Typ autentizace vůči serveru (Nepouzivane)
			m_opriz_send_only.DbValue = source.priz_send_only.DbValue;		// Schránka pouze pro odesílání
			m_ostav_klidu.DbValue = source.stav_klidu.DbValue;			// Je povolen stav klidu?
			m_ovzkaz_klidu.DbValue = source.vzkaz_klidu.Trim().DbValue;	// Zpráva zobrazená při pokusu o stah v době klidu.
			m_okrok_inb.DbValue = source.krok_inb.DbValue;				// Velikost kroku pro načítání zpráv
			m_opriz_ssl.DbValue = source.priz_ssl.DbValue;				// Příznak komunikace přes SSL
			m_odat_posl_stazeni.DbValue = source.dat_posl_stazeni.DbValue; // Datum posledního stažení.
			// nazev and ixs_oap are text but are not trimmed, unlike the other text fields above.
			m_nazev.DbValue = source.nazev.DbValue;						// Nazev Mail Boxu.
			m_oixs_oap.DbValue = source.ixs_oap.DbValue;					// Identifikace kanceláře (odbor) oprávněné k obsluze
		}

		/// <summary>
		/// Each setter stores the given object itself, not its value. A later LoadFrom writes into
		/// that same object, so whoever passed it in sees the change.
		/// </summary>
		public GString mailbox
		{
			get
			{
				return m_omailbox;
			}
			set
			{
				m_omailbox = value;
			}
		}

		public GString ixs_su
		{
			get
			{
				return m_oixs_su;
			}
			set
			{
				m_oixs_su = value;
			}
		}

		public GInt16 typ_mbx
		{
			get
			{
				return m_otyp_mbx;
			}
			set
			{
				m_otyp_mbx = value;
			}
		}

		public GString server_name
		{
			get
			{
				return m_oserver_name;
			}
			set
			{
				m_oserver_name = value;
			}
		}

		public GInt16 port
		{
			get
			{
				return m_oport;
			}
			set
			{
				m_oport = value;
			}
		}

		public GString ldb
		{
			get
			{
				return m_oldb;
			}
			set
			{
				m_oldb = value;
			}
		}

		public GString pdb
		{
			get
			{
				return m_opdb;
			}
			set
			{
				m_opdb = value;
			}
		}

		public GInt16 priz_ba
		{
			get
			{
				return m_opriz_ba;
			}
			set
			{
				m_opriz_ba = value;
			}
		}

		public GInt16 aktivita
		{
			get
			{
				return m_oaktivita;
			}
			set
			{
				m_oaktivita = value;
			}
		}

		public GDate dat_zmena
		{
			get
			{
				return m_odat_zmena;
			}
			set
			{
				m_odat_zmena = value;
			}
		}

		public GString zmenu_prov
		{
			get
			{
				return m_ozmenu_prov;
			}
			set
			{
				m_ozmenu_prov = value;
			}
		}

		public GInt16 priz_automat
		{
			get
			{
				return m_opriz_automat;
			}
			set
			{
				m_opriz_automat = value;
			}
		}

		public GString ixs_cer
		{
			get
			{
				return m_oixs_cer;
			}
			set
			{
				m_oixs_cer = value;
			}
		}

		public GInt16 priz_main
		{
			get
			{
				return m_opriz_main;
			}
			set
			{
				m_opriz_main = value;
			}
		}

		public GString otisk
		{
			get
			{
				return m_ootisk;
			}
			set
			{
				m_ootisk = value;
			}
		}

		public GInt16 typ_aute
		{
			get
			{
				return m_otyp_aute;
			}
			set
			{
				m_otyp_aute = value;
			}
		}

		public GInt16 priz_send_only
		{
			get
			{
				return m_opriz_send_only;
			}
			set
			{
				m_opriz_send_only = value;
			}
		}

		public GInt16 stav_klidu
		{
			get
			{
				return m_ostav_klidu;
			}
			set
			{
				m_ostav_klidu = value;
			}
		}

		public GString vzkaz_klidu
		{
			get
			{
				return m_ovzkaz_klidu;
			}
			set
			{
				m_ovzkaz_klidu = value;
			}
		}

		public GInt16 krok_inb
		{
			get
			{
				return m_okrok_inb;
			}
			set
			{
				m_okrok_inb = value;
			}
		}

		public GInt16 priz_ssl
		{
			get
			{
				return m_opriz_ssl;
			}
			set
			{
				m_opriz_ssl = value;
			}
		}

		public GDateTime dat_posl_stazeni
		{
			get
			{
				return m_odat_posl_stazeni;
			}
			set
			{
				m_odat_posl_stazeni = value;
			}
		}

		public GString nazev
		{
			get
			{
				return m_nazev;
			}
			set
			{
				m_nazev = value;
			}
		}

		public GString ixs_oap
		{
			get
			{
				return m_oixs_oap;
			}
			set
			{
				m_oixs_oap = value;
			}
		}

		#region Data

		/// <summary>
		/// Each field starts with its own holder object, so LoadFrom can write DbValue straight
		/// away on a new record.
		/// </summary>
		private GString m_omailbox = new GString(150);					// Adresa Mail Boxu.
		private GString m_oixs_su = new GString(12);                       // Identifikace k subjektum SUBJV.
		private GInt16 m_otyp_mbx = new GInt16();								// Typ Mail Boxu (Nepouzivane).
		private GString m_oserver_name = new GString(250);    // Jméno a URL serveru mailových schránek.
		private GInt16 m_oport = new GInt16();                 // port serveru.
		private GString m_oldb = new GString(70);             // Jméno přístupového uživatele v příchozí poště.
		private GString m_opdb = new GString(70);             // Heslo přístupového uživatele v příchozí poště.
		private GInt16 m_opriz_ba = new GInt16();                // Indikátor pro odesílání do e-BA
		private GInt16 m_oaktivita = new GInt16();             // Aktivita.
		private GDate m_odat_zmena = new GDate();					// Datum změny.
		private GString m_ozmenu_prov = new GString(12);				// Změnu provedl.
		private GInt16 m_opriz_automat = new GInt16();         // Indikátor stahování příchozí pošty.
		private GString m_oixs_cer = new GString(12);         // Identifikátor certifikátu.
		private GInt16 m_opriz_main = new GInt16();                // Upřednostňován při odesílání
		private GString m_ootisk = new GString(254); // Otisk bázového certifikátu.
		private GInt16 m_otyp_aute = new GInt16();                // Typ autentizace vůči serveru (Nepouzivane)
		private GInt16 m_opriz_send_only = new GInt16();		// Schránka pouze pro odesílání
		private GInt16 m_ostav_klidu = new GInt16();               // Je povolen stav klidu?
		private GString m_ovzkaz_klidu = new GString(254);        // Zpráva zobrazená při pokusu o stah v době klidu.
		private GInt16 m_okrok_inb = new GInt16();					// Velikost kroku pro načítání zpráv
		private GInt16 m_opriz_ssl = new GInt16();					// Příznak komunikace přes SSL
		private GDateTime m_odat_posl_stazeni = new GDateTime();			// Datum posledního stažení.
		private GString m_nazev = new GString(50);                   // Nazev Mail Boxu.
		private GString m_oixs_oap = new GString(12);                  // Identifikace kanceláře (odbor) oprávněné k obsluze

		#endregion
	}
}
