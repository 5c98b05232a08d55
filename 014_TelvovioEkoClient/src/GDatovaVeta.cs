/*
 * Holds one set of input values for the application-logic object that the constructor creates, and
 * forwards those values to it. The 24 text fields are Uea–Uej, Te0–Te4, Uek–Uen and Te5–Te9. They
 * are sized at construction, optionally from the configuration set held by UserProcess.
 * SetDefaults marks every value field except TypVety as null. Reset fills the identifying and
 * numeric fields and must succeed before NapovedaDatoveVety, which throws otherwise, while
 * TextyRozvrhu, GetValue and SetValue read or replace the current field objects at any time.
 * UrciIxsRoz and CheckTypRR only pass their arguments or EkoParams values through and use no
 * instance state.
 */
using System;
using Telvovio.General;
using Telvovio.Eko.Interface;
using System.Data;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// One instance carries one record's values between calls; to reuse it for another record, call
	/// Reset, which clears the previous values before filling the new ones.
	/// </summary>
	public class GDatovaVeta : GAppLogicClient
	{
        /// <summary>
        /// Created once in the constructor; every forwarding method calls through this reference.
        /// </summary>
        private IGDatovaVeta m_oAppLogic;
        /// <summary>
        /// Only Reset sets this flag and nothing clears it, so once Reset has succeeded,
        /// NapovedaDatoveVety keeps working after later SetDefaults calls or field changes.
        /// </summary>
        private bool m_bReseted = false;

        #region properties

        /// <summary>
        /// Initial sizes of the text fields; the constructor may replace any of these instances
        /// with one sized from configuration, so these numbers apply only when no matching item
        /// exists. Getters return the result of Clone rather than the field, and setters hand the
        /// value to GDbType.CopyValue, so the stored instance itself is kept.
        /// </summary>
        GString m_oUea = new GString(3, true);
        public GString Uea { get { return (GString)Clone(m_oUea); } set { GDbType.CopyValue(m_oUea, value); } }
 
        GString m_oUeb = new GString(4, true);
        public GString Ueb { get { return (GString)Clone(m_oUeb); } set { GDbType.CopyValue(m_oUeb, value); } }
        
        GString m_oUec = new GString(12, true);
        public GString Uec { get { return (GString)Clone(m_oUec); } set { GDbType.CopyValue(m_oUec, value); } }
        
        GString m_oUed = new GString(12, true);
        public GString Ued { get { return (GString)Clone(m_oUed); } set { GDbType.CopyValue(m_oUed, value); } }
        
        GString m_oUee = new GString(12, true);
        public GString Uee { get { return (GString)Clone(m_oUee); } set { GDbType.CopyValue(m_oUee, value); } }
        
        GString m_oUef = new GString(3, true);
        public GString Uef { get { return (GString)Clone(m_oUef); } set { GDbType.CopyValue(m_oUef, value); } }
        
        GString m_oUeg = new GString(16, true);
        public GString Ueg { get { return (GString)Clone(m_oUeg); } set { GDbType.CopyValue(m_oUeg, value); } }
        
        GString m_oUeh = new GString(4, true);
        public GString Ueh { get { return (GString)Clone(m_oUeh); } set { GDbType.CopyValue(m_oUeh, value); } }
        
        GString m_oUei = new GString(4, true);
        public GString Uei { get { return (GString)Clone(m_oUei); } set { GDbType.CopyValue(m_oUei, value); } }
        
        GString m_oUej = new GString(16, true);
        public GString Uej { get { return (GString)Clone(m_oUej); } set { GDbType.CopyValue(m_oUej, value); } }

        /// <summary>
        /// Te0 onward follow the same pattern; the later group Uek–Uen and Te5–Te9 is sent only by
        /// the newer TextyRozvrhu overload and by NapovedaDatoveVety.
        /// </summary>
        GString m_oTe0 = new GString(20, true);
        public GString Te0 { get { return (GString)Clone(m_oTe0); } set { GDbType.CopyValue(m_oTe0, value); } }
        
        GString m_oTe1 = new GString(16, true);
        public GString Te1 { get { return (GString)Clone(m_oTe1); } set { GDbType.CopyValue(m_oTe1, value); } }
        
        GString m_oTe2 = new GString(20, true);
        public GString Te2 { get { return (GString)Clone(m_oTe2); } set { GDbType.CopyValue(m_oTe2, value); } }
        
        GString m_oTe3 = new GString(6, true);
        public GString Te3 { get { return (GString)Clone(m_oTe3); } set { GDbType.CopyValue(m_oTe3, value); } }
        
        GString m_oTe4 = new GString(12, true);
        public GString Te4 { get { return (GString)Clone(m_oTe4); } set { GDbType.CopyValue(m_oTe4, value); } }

        GString m_oUek = new GString(6, true);
        public GString Uek { get { return (GString)Clone(m_oUek); } set { GDbType.CopyValue(m_oUek, value); } }

        GString m_oUel = new GString(10, true);
        public GString Uel { get { return (GString)Clone(m_oUel); } set { GDbType.CopyValue(m_oUel, value); } }

        GString m_oUem = new GString(10, true);
        public GString Uem { get { return (GString)Clone(m_oUem); } set { GDbType.CopyValue(m_oUem, value); } }

        GString m_oUen = new GString(6, true);
        public GString Uen { get { return (GString)Clone(m_oUen); } set { GDbType.CopyValue(m_oUen, value); } }

        GString m_oTe5 = new GString(30, true);
        public GString Te5 { get { return (GString)Clone(m_oTe5); } set { GDbType.CopyValue(m_oTe5, value); } }

        GString m_oTe6 = new GString(12, true);
        public GString Te6 { get { return (GString)Clone(m_oTe6); } set { GDbType.CopyValue(m_oTe6, value); } }

        GString m_oTe7 = new GString(20, true);
        public GString Te7 { get { return (GString)Clone(m_oTe7); } set { GDbType.CopyValue(m_oTe7, value); } }

        GString m_oTe8 = new GString(12, true);
        public GString Te8 { get { return (GString)Clone(m_oTe8); } set { GDbType.CopyValue(m_oTe8, value); } }

        GString m_oTe9 = new GString(20, true);
        public GString Te9 { get { return (GString)Clone(m_oTe9); } set { GDbType.CopyValue(m_oTe9, value); } }

        /// <summary>
        /// Unlike the text fields, the getters from here on return the field instance itself, so a
        /// caller changing the returned object changes this state. Ico has no setter and is filled
        /// only by Reset.
        /// </summary>
        GString m_gsIco = new GString(10);
        public GString Ico { get { return m_gsIco; } }

        GInt16 m_gnRok = new GInt16();
        /// <summary>
        /// The setter writes DbValue into the existing instance instead of replacing it, so
        /// references handed out earlier see the new value; the argument must not be null.
        /// </summary>
        public GInt16 Rok { get { return m_gnRok; } set { m_gnRok.DbValue = value.DbValue; } }

        GString m_gsIxsRoz = new GString(12);
        public GString IxsRoz { get { return m_gsIxsRoz; } set { m_gsIxsRoz.DbValue = value.DbValue; } }

		GInt16 m_gnDrd = new GInt16();
        public GInt16 Drd { get { return m_gnDrd; } set { m_gnDrd.DbValue = value.DbValue; } }

		GDecimal m_sysaLix0 = new GDecimal();
        public GDecimal C0 { get { return m_sysaLix0; } set { m_sysaLix0.DbValue = value.DbValue; } }

        GDecimal m_sysaLix1 = new GDecimal();
        public GDecimal C1 { get { return m_sysaLix1; } set { m_sysaLix1.DbValue = value.DbValue; } }

		GDecimal m_gdM0 = new GDecimal();
        public GDecimal M0 { get { return m_gdM0; } set { m_gdM0.DbValue = value.DbValue; } }
        
        GDecimal m_gdM1 = new GDecimal();
        public GDecimal M1 { get { return m_gdM1; } set { m_gdM1.DbValue = value.DbValue; } }
        
		GInt16 m_gnObstr = new GInt16();
        public GInt16 Obstr { get 
				            { 
				             return m_gnObstr; 
				            } 
				            set 
				            { 
								// Unlike the other setters, null is accepted here and only marks
								// the field null, keeping the same instance.
								if(value == null) { m_gnObstr.IsNull = true; return; }
								m_gnObstr.DbValue = value.DbValue; 
							} 
							}

		GInt16 m_gnKontrolTyp = new GInt16();
        /// <summary>
        /// Read-only from outside; only Reset gives it a value.
        /// </summary>
        public GInt16 KontrolTyp { get { return m_gnKontrolTyp; } }
        
        /// <summary>
        /// Passed to every logic call, including TextyRozvrhu, which does not require Reset.
        /// </summary>
        private TypVetyEnum m_oTypVety = TypVetyEnum.Ucetni;
        public TypVetyEnum TypVety { get { return m_oTypVety; } set { m_oTypVety = value; } }
        
        #endregion

		public GDatovaVeta(GUserProcess userProcess) : base(userProcess)
		{
			// The interface type is passed to UserProcess.CreateObject and the result cast back.
			m_oAppLogic = (IGDatovaVeta)UserProcess.CreateObject(typeof(IGDatovaVeta));
			
			// nacteni maximalnich delek z nastaveni - pokud je nacteno
			GEkoParams p = UserProcess.EkoParamsOrNull;
			// Either the parameters or their configuration set may be absent; in both cases the
			// sizes from the field initializers stay.
			if(p != null)
			{
				GEkoCfuSet set = p.EkoCfuSet;
				if(set != null)
				{
		            // Each key whose item is present replaces the matching field with a new
		            // instance; a missing key leaves that field as initialized.
		            _set(ref m_oUea, set["uea"]);
		            _set(ref m_oUeb, set["ueb"]);
		            _set(ref m_oUec, set["uec"]);
		            _set(ref m_oUed, set["ued"]);
		            _set(ref m_oUee, set["uee"]);
		            _set(ref m_oUef, set["uef"]);
		            _set(ref m_oUeg, set["ueg"]);
		            _set(ref m_oUeh, set["ueh"]);
		            _set(ref m_oUei, set["uei"]);
		            _set(ref m_oUej, set["uej"]);
		            _set(ref m_oTe0, set["te0"]);
		            _set(ref m_oTe1, set["te1"]);
		            _set(ref m_oTe2, set["te2"]);
		            _set(ref m_oTe3, set["te3"]);
		            _set(ref m_oTe4, set["te4"]);
		            _set(ref m_oUek, set["uek"]);
		            _set(ref m_oUel, set["uel"]);
		            _set(ref m_oUem, set["uem"]);
		            _set(ref m_oUen, set["uen"]);
		            _set(ref m_oTe5, set["te5"]);
		            _set(ref m_oTe6, set["te6"]);
		            _set(ref m_oTe7, set["te7"]);
		            _set(ref m_oTe8, set["te8"]);
		            _set(ref m_oTe9, set["te9"]);
				}
			}
			
			// Runs after the replacements so that the newly created instances are marked null as
			// well.
			SetDefaults();
		}
		
		/// <summary>
		/// Takes the field by ref so it can swap in the new instance; Delka is cast to ushort for
		/// the GString constructor, and true is passed as in the field initializers.
		/// </summary>
		private void _set(ref GString slovo, GEkoCfuItem item)
		{
			if(item != null) slovo = new GString((ushort)item.Delka, true);
		}
		
        /// <summary>
        /// Sets IsNull on the existing instances rather than creating new ones, so the sizes chosen
        /// in the constructor survive. TypVety and the reset flag are left unchanged.
        /// </summary>
        public void SetDefaults()
        {
            m_oUea.IsNull = true;
            m_oUeb.IsNull = true;
            m_oUec.IsNull = true;
            m_oUed.IsNull = true;
            m_oUee.IsNull = true;
            m_oUef.IsNull = true;
            m_oUeg.IsNull = true;
            m_oUeh.IsNull = true;
            m_oUei.IsNull = true;
            m_oUej.IsNull = true;
            m_oTe0.IsNull = true;
            m_oTe1.IsNull = true;
            m_oTe2.IsNull = true;
            m_oTe3.IsNull = true;
            m_oTe4.IsNull = true;

            m_oUek.IsNull = true;
            m_oUel.IsNull = true;
            m_oUem.IsNull = true;
            m_oUen.IsNull = true;
            m_oTe5.IsNull = true;
            m_oTe6.IsNull = true;
            m_oTe7.IsNull = true;
            m_oTe8.IsNull = true;
            m_oTe9.IsNull = true;

            m_gsIco.IsNull = true;
            m_gnRok.IsNull = true;
            m_gsIxsRoz.IsNull = true;
            m_gnDrd.IsNull = true;
            m_sysaLix0.IsNull = true;
            m_sysaLix1.IsNull = true;
            m_gdM0.IsNull = true;
            m_gdM1.IsNull = true;
            m_gnObstr.IsNull = true;
            m_gnKontrolTyp.IsNull = true;
        }
        
        /// <summary>
        /// Texty jsou od uea-uej - 10 polozek
		/// Texty TEn se nacitaji samostatne pokud je zapnuto v ucetniRR
        /// </summary>
        public void TextyRozvrhu(out GString nazev_uea, out GString nazev_ueb, out GString nazev_uec, out GString nazev_ued,
			out GString nazev_uee, out GString nazev_uef, out GString nazev_ueg, out GString nazev_ueh, out GString nazev_uei, out GString nazev_uej,
			out GString nazev_te0, out GString nazev_te1, out GString nazev_te2, out GString nazev_te3, out GString nazev_te4, 
			
			out GString nazev_uek, out GString nazev_uel, out GString nazev_uem, out GString nazev_uen,
			out GString nazev_te5, out GString nazev_te6, out GString nazev_te7, out GString nazev_te8, out GString nazev_te9
			)
			
        {
        	// Sends the current field values, as they stand, to the logic object and returns its
        	// 24 text outputs. No Reset check is made, so fields still as SetDefaults left them
        	// are sent as null.
        	m_oAppLogic.TextyRozvrhu(m_gsIco, m_gnRok, m_gsIxsRoz, m_gnDrd, 
                m_oUea, m_oUeb, m_oUec, m_oUed, m_oUee, m_oUef, m_oUeg, m_oUeh, m_oUei, m_oUej, 
                m_oTe0, m_oTe1, m_oTe2, m_oTe3, m_oTe4, 
                m_oUek, m_oUel, m_oUem, m_oUen,
                m_oTe5, m_oTe6, m_oTe7, m_oTe8, m_oTe9,
                m_sysaLix0, m_sysaLix1, m_gdM0, m_gdM1, m_oTypVety,
                out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg, out nazev_ueh, out nazev_uei, out nazev_uej,
                out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3, out nazev_te4,
                out nazev_uek, out nazev_uel, out nazev_uem, out nazev_uen,
                out nazev_te5, out nazev_te6, out nazev_te7, out nazev_te8, out nazev_te9
                );
        }


        /// <param name="nazev_uea">Název podmínky a textu pro data.řízení A</param>
        /// <param name="nazev_ueb">Název podmínky a textu pro data.řízení B</param>
        /// <param name="nazev_uec">Název podmínky a textu pro data.řízení C</param>
        /// <param name="nazev_ued">Název podmínky a textu pro data.řízení D</param>
        /// <param name="nazev_uee">Název podmínky a textu pro data.řízení E</param>
        /// <param name="nazev_uef">Název podmínky a textu pro data.řízení F</param>
        /// <param name="nazev_ueg">Název podmínky a textu pro data.řízení G</param>
        /// <param name="nazev_ueh">Název podmínky a textu pro data.řízení H</param>
        /// <param name="nazev_uei">Název podmínky a textu pro data.řízení I</param>
        /// <param name="nazev_uej">Název podmínky a textu pro data.řízení J</param>
        /// <param name="nazev_te0">Název podmínky a textu pro text řádku 0</param>
        /// <param name="nazev_te1">Název podmínky a textu pro text řádku 1</param>
        /// <param name="nazev_te2">Název podmínky a textu pro text řádku 2</param>
        /// <param name="nazev_te3">Název podmínky a textu pro text řádku 3</param>
        /// <param name="nazev_te4">Název podmínky a textu pro text řádku 4</param>
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        public void TextyRozvrhu(out GString nazev_uea, out GString nazev_ueb, out GString nazev_uec, out GString nazev_ued,
			out GString nazev_uee, out GString nazev_uef, out GString nazev_ueg, out GString nazev_ueh, out GString nazev_uei, out GString nazev_uej,
			out GString nazev_te0, out GString nazev_te1, out GString nazev_te2, out GString nazev_te3, out GString nazev_te4
			)
			
        {
        	// Same call without Uek–Uen and Te5–Te9, so those fields are neither sent nor
        	// returned.
        	m_oAppLogic.TextyRozvrhu(m_gsIco, m_gnRok, m_gsIxsRoz, m_gnDrd, 
                m_oUea, m_oUeb, m_oUec, m_oUed, m_oUee, m_oUef, m_oUeg, m_oUeh, m_oUei, m_oUej, 
                m_oTe0, m_oTe1, m_oTe2, m_oTe3, m_oTe4, 
                m_sysaLix0, m_sysaLix1, m_gdM0, m_gdM1, m_oTypVety,
                out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg, out nazev_ueh, out nazev_uei, out nazev_uej,
                out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3, out nazev_te4
                );
        }
        
        /// <param name="ico">Ico účetní jednotky</param>
        /// <param name="rok">Rok</param>
        /// <param name="ixsRoz">Index rozvrhu</param>
        /// <param name="drd">Druh dokladu</param>
        /// <param name="c0">Cena řádek 0</param>
        /// <param name="c1">Cena řádek 1</param>
        /// <param name="m0">Množství řádek 0</param>
        /// <param name="m1">Množství řádek 1</param>
        /// <param name="obstr">Obstrarávání - účetní likvidace</param>
        /// <param name="typVety">Typ účetní věty</param>
        public void Reset(GString ico, GInt16 rok, GString ixsRoz, GInt16 drd, GDecimal c0, GDecimal c1, 
            GDecimal m0, GDecimal m1, GInt16 obstr, GInt16 kontrolTyp, TypVetyEnum typVety)
        {
			// Only ico and rok are checked for null or IsNull; the other arguments are read
			// directly and must be objects, though their values may be null.
			if(ico == null || ico.IsNull) throw new GArgumentNullException(23400004, "ico");
			if(rok == null || rok.IsNull) throw new GArgumentNullException(23400001, "rok");
			
			// Clears everything first, so text values left from an earlier record are null again.
			// Then only DbValue is copied into the existing instances, so references handed out by
			// the getters stay linked to this object.
			SetDefaults();
			m_gsIco.DbValue = ico.DbValue;
			m_gnRok.DbValue = rok.DbValue;
			m_gsIxsRoz.DbValue = ixsRoz.DbValue;
			m_gnDrd.DbValue = drd.DbValue;
			m_sysaLix0.DbValue = c0.DbValue;
			m_sysaLix1.DbValue = c1.DbValue;
			m_gdM0.DbValue = m0.DbValue;
			m_gdM1.DbValue = m1.DbValue;
			m_gnObstr.DbValue = obstr.DbValue;
			m_gnKontrolTyp.DbValue = kontrolTyp.DbValue;
			// TypVety is not touched by SetDefaults. It keeps its last value (initially Ucetni)
			// until Reset or the setter changes it.
			m_oTypVety = typVety;
			
			// The flag is set only after every copy above succeeds; an exception earlier leaves it
			// as it was.
			m_bReseted = true;
		}

		public DataTable NapovedaDatoveVety(GString val, GInt16 uroven, GInt16 rezim, 
			out GInt16 aktZd, out GString bupSrr)
		{
			// Passes null for gplus and is otherwise identical to the overload below.
			return NapovedaDatoveVety(val,uroven, rezim, null, out aktZd, out bupSrr);
		}
		
        /// <param name="val">hodnota podle které je hledaný záznam</param>
        /// <param name="uroven">identifikace typ vyhledavace</param>
        /// <param name="rezim">režim práce vyhledávače 0 klasický mód 1 v konciliaci 
        /// může se jednat o hodnotu sumy, vstupní přednastavení je definováno v podmínkách vyhledavace</param>
        /// <param name="gplus">Rozšiřující parametry pro parametr {otv<...>} v podmínkách</param>
        /// <param name="aktZd">Aktivní záložka</param>
        /// <param name="bupSrr">Srr načteného příkazu bude nastaveno, pokud si nic jiného uživatel nenaplnil</param>
        public DataTable NapovedaDatoveVety(GString val, GInt16 uroven, GInt16 rezim, GPlusDatovaVeta gplus, 
        	out GInt16 aktZd, out GString bupSrr)
		{
			// Reset must have succeeded at least once, because the identifying and numeric fields
			// it fills are sent with the query.
			if(!m_bReseted)throw new GEkoClientException(23400005, 23420002);
			if(val == null)throw new GArgumentNullException(23400002, "val");
			// Receives an output of the logic call that this method does not return.
			GInt16 dpc;
			// Sends the whole state together with the search arguments. The null configuration set
			// is cast so that the argument has a static type for overload resolution. The
			// DataTable comes straight from the logic object.
			return m_oAppLogic.NapovedaDatoveVety(
            	val, m_gsIco, m_gnRok, m_gsIxsRoz, m_gnDrd, 
                m_oUea, m_oUeb, m_oUec, m_oUed, m_oUee, m_oUef, m_oUeg, m_oUeh, m_oUei, m_oUej, 
                m_oTe0, m_oTe1, m_oTe2, m_oTe3, m_oTe4,
                m_oUek, m_oUel, m_oUem, m_oUen,
                m_oTe5, m_oTe6, m_oTe7, m_oTe8, m_oTe9,
                m_sysaLix0, m_sysaLix1, m_gdM0, m_gdM1, m_gnObstr, m_gnKontrolTyp, m_oTypVety, 
                uroven, rezim, (GEkoCfuSet)null, gplus, out aktZd, out bupSrr, out dpc);
		}
        
        /// <summary>
        /// Pomocná metoda pro potřeby akcí. Je v ní verze původně getnamed
        /// </summary>
        public GString GetValue(GString dbName)
        {
            // Name matching ignores surrounding whitespace and case: " te5 " trims to "te5" and
            // uppercases to "TE5", which returns m_oTe5. The field instance itself is returned,
            // not the Clone used by the properties, so changes to it land in this object.
            switch (dbName.BaseValueTrimmed.ToUpper())
            {
                case "UEA": return m_oUea;
                case "UEB": return m_oUeb;
                case "UEC": return m_oUec;
                case "UED": return m_oUed;
                case "UEE": return m_oUee;
                case "UEF": return m_oUef;
                case "UEG": return m_oUeg;
                case "UEH": return m_oUeh;
                case "UEI": return m_oUei;
                case "UEJ": return m_oUej;
                case "TE0": return m_oTe0;
                case "TE1": return m_oTe1;
                case "TE2": return m_oTe2;
                case "TE3": return m_oTe3;
                case "TE4": return m_oTe4;
                case "UEK": return m_oUek;
                case "UEL": return m_oUel;
                case "UEM": return m_oUem;
                case "UEN": return m_oUen;
                case "TE5": return m_oTe5;
                case "TE6": return m_oTe6;
                case "TE7": return m_oTe7;
                case "TE8": return m_oTe8;
                case "TE9": return m_oTe9;
                // Any other name, including non-text fields such as Ico or Rok, raises a client
                // exception carrying the given name.
                default: throw new GEkoClientException(21000120, 23420004, dbName.ToString());
            }
        }

        /// <param name="dbName">Jméno položky</param>
        /// <param name="value">Nová hodnota</param>
        public void SetValue(GString dbName, GString value)
        {

            // Uses the same name matching as GetValue, but replaces the field with the given
            // object instead of copying its value. Afterwards the field has that object's size and
            // is shared with the caller.
            switch (dbName.BaseValueTrimmed.ToUpper())
            {
                case "UEA": m_oUea = value; break;
                case "UEB": m_oUeb = value; break;
                case "UEC": m_oUec = value; break;
                case "UED": m_oUed = value; break;
                case "UEE": m_oUee = value; break;
                case "UEF": m_oUef = value; break;
                case "UEG": m_oUeg = value; break;
                case "UEH": m_oUeh = value; break;
                case "UEI": m_oUei = value; break;
                case "UEJ": m_oUej = value; break;
                case "TE0": m_oTe0 = value; break;
                case "TE1": m_oTe1 = value; break;
                case "TE2": m_oTe2 = value; break;
                case "TE3": m_oTe3 = value; break;
                case "TE4": m_oTe4 = value; break;
                case "UEK": m_oUek = value; break;
                case "UEL": m_oUel = value; break;
                case "UEM": m_oUem = value; break;
                case "UEN": m_oUen = value; break;
                case "TE5": m_oTe5 = value; break;
                case "TE6": m_oTe6 = value; break;
                case "TE7": m_oTe7 = value; break;
                case "TE8": m_oTe8 = value; break;
                case "TE9": m_oTe9 = value; break;
                // Unknown names throw as in GetValue, but with a different first code.
                default: throw new GEkoClientException(23400008, 23420004, dbName.ToString());
            }
        }

        /// <param name="ico">Ico účetní jednotky</param>
        /// <param name="ucs">Účetní struktura</param>
        /// <param name="nks">Nejvyšší klasifikační stupeň</param>
        /// <param name="rok">Rok</param>
        /// <returns>Index rozvrhu</returns>
        public GString UrciIxsRoz(GString ico, GString ucs, GString nks, GInt16 rok)
        {
            // A pass-through that ignores this object's fields, so it can be called before Reset,
            // for example to obtain the ixsRoz argument for it.
            return m_oAppLogic.UrciIxsRoz(ico, ucs, nks, rok);
        }

        /// <param name="rok">Rok</param>
        /// <param name="ico">Ico ucetni jednotky</param>
        /// <param name="ucs">Ucetni struktura</param>
        /// <param name="ixs_typ">Index identifikacniho typu</param>
        /// <param name="uea">Data rizeni A</param>
        /// <param name="ueb">Data rizeni B</param>
        public void CheckTypRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb)
        {
            // Forwards its arguments unchanged; it neither checks nor uses the uea and ueb stored
            // in this object.
            m_oAppLogic.CheckTypRR(rok, ico, ucs, ixs_typ, uea, ueb);
        }
        
        public GString UrciIxsRoz()
        {
            // Same lookup using the values in EkoParams; Rok's DbValue is parsed with GInt16.Parse
            // because the logic call takes a GInt16.
            return m_oAppLogic.UrciIxsRoz(EkoParams.Ico, EkoParams.Ucs, EkoParams.Nks, GInt16.Parse(EkoParams.Rok.DbValue));
        }
	}
}
