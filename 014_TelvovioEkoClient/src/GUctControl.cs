/*
 * Builds query criteria for UCT and ROZ entry and state lists and sends them to a logic object
 * created by the user process. GUctControl keeps one mask, an element table and a
 * graphic-description table. Callers fill these in place, and each Get method passes their current
 * contents to the matching logic call. GUctControlMaska stores a from-to range as two rows of one
 * data set, and its internal properties set both rows at once to require an exact value.
 * MaskaZapisyKeStavuUct and MaskaZapisyKeStavuRoz turn a state row into a new mask for listing the
 * entries behind that state.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
    public class GUctControl : GAppLogicClient
    {
        /// <summary>
        /// Created once in the constructor and used by every Get method.
        /// </summary>
        private IGUctControl m_AppLogic;

        /// <summary>
        /// The MaskaZapisyKeStavu methods replace this mask rather than edit it; outside code
        /// reaches it only through Maska.
        /// </summary>
        private GUctControlMaska m_Maska;
        /// <summary>
        /// Elementy and StructPopisFiltr return these same instances, so callers fill their rows
        /// directly; no setter swaps them.
        /// </summary>
        private GElementDataSet.ElementDataTable m_Element;
        private GUctGrafickyPopisDataSet.GrafickyPopisDataTable m_StructPopisFiltr;

        #region Objekt GUctControl
        public GUctControl(GUserProcess userProcess) : base(userProcess)
        {
            m_Maska = new GUctControlMaska();
            m_Element = new GElementDataSet().Element;
            m_StructPopisFiltr = new GUctGrafickyPopisDataSet.GrafickyPopisDataTable();
            // The user process supplies the logic object, and the cast throws if that object does
            // not implement IGUctControl.
            m_AppLogic = (IGUctControl)base.UserProcess.CreateObject(typeof(IGUctControl));
        }
        #endregion

        #region Instance
        public GUctControlMaska Maska
        {
            get { return m_Maska; }
        }

        public GElementDataSet.ElementDataTable Elementy
        {
            get { return m_Element; }
        }

        public GUctGrafickyPopisDataSet.GrafickyPopisDataTable StructPopisFiltr
        {
            get { return m_StructPopisFiltr; }
        }
        #endregion

        #region Interface methods
        /// <summary>
        /// přidělí seznam zápisů UCT pro zadaná kritéria (Maska, Elementy a StructPopis)
        /// </summary>
        /// <returns>Seznam zápisí UCT.</returns>
        public GUctSeznamZapisuStavuSumCount GetUctZapisySumCount()
        {
            // Entry queries (Zapis) pass all three criteria; the state queries below pass only
            // Maska and Elementy, so StructPopisFiltr has no effect on them.
            return m_AppLogic.ZapisUct_SumCount(
                Maska,
                Elementy,
                StructPopisFiltr);
        }

        /// <summary>
        /// přidělí seznam zápisů UCT pro zadaná kritéria (Maska, Elementy a StructPopis)
        /// </summary>
        /// <returns>Seznam zápisí UCT.</returns>
        public GUctSeznamZapisuStavuDataSet GetUctZapisy()
        {
            return m_AppLogic.ZapisUct_Seznam(
                Maska,
                Elementy,
                StructPopisFiltr);
        }

        /// <summary>
        /// přidělí seznam zápisů ROZ pro zadaná kritéria (Maska, Elementy a StructPopis)
        /// </summary>
        /// <returns>Seznam zápisů ROZ.</returns>
        public GUctSeznamZapisuStavuSumCount GetRozZapisySumCount()
        {
            return m_AppLogic.ZapisRoz_SumCount(
                Maska,
                Elementy,
                StructPopisFiltr);
        }

        /// <summary>
        /// přidělí seznam zápisů ROZ pro zadaná kritéria (Maska, Elementy a StructPopis)
        /// </summary>
        /// <returns>Seznam zápisů ROZ.</returns>
        public GUctSeznamZapisuStavuDataSet GetRozZapisy()
        {
            return m_AppLogic.ZapisRoz_Seznam(
                Maska,
                Elementy,
                StructPopisFiltr);
        }

        /// <summary>
        /// přidělí seznam stavů UCT pro zadaná kritéria (Maska a Elementy)
        /// </summary>
        /// <returns>Seznam stavů UCT.</returns>
        public GUctSeznamZapisuStavuSumCount GetUctStavySumCount()
        {
            return m_AppLogic.StavUct_SumCount(
                Maska,
                Elementy);
        }

        /// <summary>
        /// přidělí seznam stavů UCT pro zadaná kritéria (Maska a Elementy)
        /// </summary>
        /// <returns>Seznam stavů UCT.</returns>
        public GUctSeznamZapisuStavuDataSet GetUctStavy()
        {
            return m_AppLogic.StavUct_Seznam(
                Maska,
                Elementy);
        }

        /// <summary>
        /// přidělí seznam stavů ROZ pro zadaná kritéria (Maska a Elementy)
        /// </summary>
        /// <returns>Seznam stavů ROZ.</returns>
        public GUctSeznamZapisuStavuSumCount GetRozStavySumCount()
        {
            return m_AppLogic.StavRoz_SumCount(
                Maska,
                Elementy);
        }

        /// <summary>
        /// přidělí seznam stavů ROZ pro zadaná kritéria (Maska a Elementy)
        /// </summary>
        /// <returns>Seznam stavů ROZ.</returns>
        public GUctSeznamZapisuStavuDataSet GetRozStavy()
        {
            return m_AppLogic.StavRoz_Seznam(
                Maska,
                Elementy);
        }

      /// <summary>
      /// Builds the mask for the entries behind one state row. It starts from a copy of stavMaska,
      /// narrows it by each column the state row fills, and then replaces the current mask.
      /// </summary>
      public void MaskaZapisyKeStavuUct(GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow stav,
                                        GUctControlMaska stavMaska)
      {
        // The mask converts to its data set implicitly, so this copy constructor duplicates
        // stavMaska's data and later changes leave stavMaska untouched.
        GUctControlMaska maska = new GUctControlMaska(stavMaska);
        // Each filled column is set on both RowOd and RowDo, which fixes an exact value; a null
        // column keeps what stavMaska held.
        if (!(stav.rok.IsNull)) { maska.rok = stav.rok; }
        if (!(stav.ico.IsNull)) { maska.ico = stav.ico; }
        if (!(stav.ucs.IsNull)) { maska.ucs = stav.ucs; }
        if (!(stav.uus.IsNull)) { maska.uus = stav.uus; }
        if (!(stav.nks.IsNull)) { maska.nks = stav.nks; }
        // The month becomes a range from 0 up to the state's month. For example, mesic 5 gives
        // RowOd.mesic 0 and RowDo.mesic 5, which takes in every month up to 5.
        if (!(stav.mesic.IsNull)) { maska.RowOd.mesic = 0; maska.RowDo.mesic = stav.mesic; }
        // The drd value is stored as text in drd_msk.
        if (!(stav.drd.IsNull)) { maska.drd_msk = stav.drd.ToString(); }
        // Set on the lower row only, whether or not the state row has data; RowDo.s_prep stays as
        // copied.
        maska.RowOd.s_prep = 1;
        if (!(stav.uea.IsNull)) { maska.uea = stav.uea; }
        if (!(stav.ueb.IsNull)) { maska.ueb = stav.ueb; }
        if (!(stav.uec.IsNull)) { maska.uec = stav.uec; }
        if (!(stav.ued.IsNull)) { maska.ued = stav.ued; }
        if (!(stav.uee.IsNull)) { maska.uee = stav.uee; }
        if (!(stav.uef.IsNull)) { maska.uef = stav.uef; }
        if (!(stav.ueg.IsNull)) { maska.ueg = stav.ueg; }
        if (!(stav.ueh.IsNull)) { maska.ueh = stav.ueh; }
        if (!(stav.uei.IsNull)) { maska.uei = stav.uei; }
        if (!(stav.uej.IsNull)) { maska.uej = stav.uej; }
        if (!(stav.te0.IsNull)) { maska.te0 = stav.te0; }
        if (!(stav.te1.IsNull)) { maska.te1 = stav.te1; }
        if (!(stav.te2.IsNull)) { maska.te2 = stav.te2; }
        if (!(stav.te3.IsNull)) { maska.te3 = stav.te3; }
        if (!(stav.te4.IsNull)) { maska.te4 = stav.te4; }
        // Assigned last, so an exception in an earlier step leaves the previous mask in place.
        m_Maska = maska;
      }

      /// <summary>
      /// Has the same body as MaskaZapisyKeStavuUct, so both build equal masks from equal input.
      /// </summary>
      public void MaskaZapisyKeStavuRoz(GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow stav,
                                        GUctControlMaska stavMaska)
      {
        GUctControlMaska maska = new GUctControlMaska(stavMaska);
        if (!(stav.rok.IsNull)) { maska.rok = stav.rok; }
        if (!(stav.ico.IsNull)) { maska.ico = stav.ico; }
        if (!(stav.ucs.IsNull)) { maska.ucs = stav.ucs; }
        if (!(stav.uus.IsNull)) { maska.uus = stav.uus; }
        if (!(stav.nks.IsNull)) { maska.nks = stav.nks; }
        if (!(stav.mesic.IsNull)) { maska.RowOd.mesic = 0; maska.RowDo.mesic = stav.mesic; }
        if (!(stav.drd.IsNull)) { maska.drd_msk = stav.drd.ToString(); }
        maska.RowOd.s_prep = 1;
        if (!(stav.uea.IsNull)) { maska.uea = stav.uea; }
        if (!(stav.ueb.IsNull)) { maska.ueb = stav.ueb; }
        if (!(stav.uec.IsNull)) { maska.uec = stav.uec; }
        if (!(stav.ued.IsNull)) { maska.ued = stav.ued; }
        if (!(stav.uee.IsNull)) { maska.uee = stav.uee; }
        if (!(stav.uef.IsNull)) { maska.uef = stav.uef; }
        if (!(stav.ueg.IsNull)) { maska.ueg = stav.ueg; }
        if (!(stav.ueh.IsNull)) { maska.ueh = stav.ueh; }
        if (!(stav.uei.IsNull)) { maska.uei = stav.uei; }
        if (!(stav.uej.IsNull)) { maska.uej = stav.uej; }
        if (!(stav.te0.IsNull)) { maska.te0 = stav.te0; }
        if (!(stav.te1.IsNull)) { maska.te1 = stav.te1; }
        if (!(stav.te2.IsNull)) { maska.te2 = stav.te2; }
        if (!(stav.te3.IsNull)) { maska.te3 = stav.te3; }
        if (!(stav.te4.IsNull)) { maska.te4 = stav.te4; }
        m_Maska = maska;
      }
      #endregion
    }

    /// <summary>
    /// Holds filter criteria as a range over one table, SeznamZapisuStavu. Row 0 is the lower bound
    /// (RowOd) and row 1 the upper bound (RowDo).
    /// </summary>
    public class GUctControlMaska
    {
      #region Instance
      /// <summary>
      /// The only state; RowOd, RowDo and every internal setter read and write through it.
      /// </summary>
      private GUctSeznamZapisuStavuDataSet m_ds;
      #endregion

      #region Objekt GUctControlMaska
      public GUctControlMaska()
      {
        m_ds = new GUctSeznamZapisuStavuDataSet();
        // Two blank rows are added so RowOd and RowDo can index rows 0 and 1.
        m_ds.SeznamZapisuStavu.AddSeznamZapisuStavuRow(m_ds.SeznamZapisuStavu.NewSeznamZapisuStavuRow());
        m_ds.SeznamZapisuStavu.AddSeznamZapisuStavuRow(m_ds.SeznamZapisuStavu.NewSeznamZapisuStavuRow());
      }

      public GUctControlMaska(GUctSeznamZapisuStavuDataSet ds)
      {
        // Works on a copy, so the source data set is not changed. The copy must already hold at
        // least two rows, or RowOd and RowDo throw.
        m_ds = (GUctSeznamZapisuStavuDataSet)ds.Copy();
      }
      #endregion

      #region Properties
      public GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow RowOd
      {
        get { return m_ds.SeznamZapisuStavu[0]; }
      }

      public GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow RowDo
      {
        get { return m_ds.SeznamZapisuStavu[1]; }
      }

      public GUctSeznamZapisuStavuDataSet DataSet
      {
        get { return m_ds; }
      }
      #endregion

      #region Typové operátory
      /// <summary>
      /// Returns the mask's own data set, not a copy, so edits through the result change the mask.
      /// This lets a mask be passed where the data set is expected, as in the copy-constructor call
      /// above.
      /// </summary>
      public static implicit operator GUctSeznamZapisuStavuDataSet(GUctControlMaska m)
      {
        return m.DataSet;
      }
      #endregion

      #region Property internal
      /// <summary>
      /// Each internal property is write-only and sets the same value on both rows, so that range
      /// narrows to one exact value.
      /// </summary>
      internal GInt16 rok
      {
        set
        {
          RowOd.rok = value;
          RowDo.rok = value;
        }
      }

      internal GString ico
      {
        set
        {
          RowOd.ico = value;
          RowDo.ico = value;
        }
      }

      internal GString ucs
      {
        set
        {
          RowOd.ucs = value;
          RowDo.ucs = value;
        }
      }

      internal GString uus
      {
        set
        {
          RowOd.uus = value;
          RowDo.uus = value;
        }
      }

      internal GString nks
      {
        set
        {
          RowOd.nks = value;
          RowDo.nks = value;
        }
      }

      /// <summary>
      /// Receives the text form of drd from MaskaZapisyKeStavuUct and MaskaZapisyKeStavuRoz.
      /// </summary>
      internal GString drd_msk
      {
        set
        {
          RowOd.drd_msk = value;
          RowDo.drd_msk = value;
        }
      }

      internal GString uea
      {
        set
        {
          RowOd.uea = value;
          RowDo.uea = value;
        }
      }

      internal GString ueb
      {
        set
        {
          RowOd.ueb = value;
          RowDo.ueb = value;
        }
      }

      internal GString uec
      {
        set
        {
          RowOd.uec = value;
          RowDo.uec = value;
        }
      }

      internal GString ued
      {
        set
        {
          RowOd.ued = value;
          RowDo.ued = value;
        }
      }

      internal GString uee
      {
        set
        {
          RowOd.uee = value;
          RowDo.uee = value;
        }
      }

      internal GString uef
      {
        set
        {
          RowOd.uef = value;
          RowDo.uef = value;
        }
      }

      internal GString ueg
      {
        set
        {
          RowOd.ueg = value;
          RowDo.ueg = value;
        }
      }

      internal GString ueh
      {
        set
        {
          RowOd.ueh = value;
          RowDo.ueh = value;
        }
      }

      internal GString uei
      {
        set
        {
          RowOd.uei = value;
          RowDo.uei = value;
        }
      }

      internal GString uej
      {
        set
        {
          RowOd.uej = value;
          RowDo.uej = value;
        }
      }

      internal GString te0
      {
        set
        {
          RowOd.te0 = value;
          RowDo.te0 = value;
        }
      }

      internal GString te1
      {
        set
        {
          RowOd.te1 = value;
          RowDo.te1 = value;
        }
      }

      internal GString te2
      {
        set
        {
          RowOd.te2 = value;
          RowDo.te2 = value;
        }
      }

      internal GString te3
      {
        set
        {
          RowOd.te3 = value;
          RowDo.te3 = value;
        }
      }

      internal GString te4
      {
        set
        {
          RowOd.te4 = value;
          RowDo.te4 = value;
        }
      }
      #endregion
    }
}
