/*
 * Looks up data-sentence fragment codes for one configuration item, keeps the chosen code and
 * name, and writes that code into the fragment object. Reads from ReadDbData, ReadData and the
 * code lookup in SetValidData all end in ReadDbDataFiltered. ReadDbDataFiltered asks the fragment
 * object for rows by code prefix and item level, and stores the returned error text and state for
 * TxtErr and Stav. The base class's valid-data flag decides whether Kod and Nazev return the
 * stored values.
 */
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Třída zajišťující načítání seznamu datových vět frag.
  /// </summary>
  public class GReaderDatovaVetaFragment : GDataReader
  {
    #region == Private ==

    /// <summary>
    /// Supplies the column name (DbNazev) written to in the fragment, the level used in every read
    /// and the length used by ResetIt.
    /// </summary>
    private GEkoCfuItem m_oEkoCfuItem;
    private GString m_sNazev = new GString(254);
    private GString m_sKod = new GString(254);
    private string m_sTxtErr;
    private StavAdministrace m_oStav;
    private GDatovaVetaFragment m_oDatovaVetaFragment;

    #endregion

    #region == Public ==

    #region --- Constructor ---

    public GReaderDatovaVetaFragment(GUserProcess userProcess, GDatovaVetaFragment datovaVeta, GEkoCfuItem cfu)
      : base(userProcess)
    {
      m_oDatovaVetaFragment = datovaVeta;
      m_oEkoCfuItem = cfu;
    }
    #endregion

    #region --- Properties ---

    /// <summary>
    /// Until the base class marks the data valid, a new GString(254, true) is returned instead of
    /// the stored name; Kod does the same with GString(254).
    /// </summary>
    public GString Nazev
    {
      get
      {
        if (!m_bDataValid)
        {
          return new GString(254, true);
        }
        return m_sNazev;
      }
    }

    public GString Kod
    {
      get
      {
        if (!m_bDataValid)
        {
          return new GString(254);
        }
        return m_sKod;
      }
    }

    /// <summary>
    /// Text chyby
    /// </summary>
    public string TxtErr { get { return m_sTxtErr; } }

    /// <summary>
    /// Stav administrace
    /// </summary>
    public StavAdministrace Stav { get { return m_oStav; } }

    public GDatovaVetaFragment DatovaVetaFragment
    {
      get { return m_oDatovaVetaFragment; }
    }
    #endregion

    #region --- Methods ---

    /// <summary>
    /// Accepts a code and name without any database read, marks the data valid and writes the code
    /// into the fragment under the item's column.
    /// </summary>
    public void SetValidData(GString kod, GString nazev)
    {
      m_sKod = kod;
      m_sNazev = nazev;
      m_bDataValid = true;
      m_oDatovaVetaFragment.SetValue(m_oEkoCfuItem.DbNazev, kod);
    }

    public bool SetValidData(GString kod)
    {
      // A null code clears the reader and reports failure.
      if (kod.IsNull)
      {
        Clear();
        return false;
      }
      // When the same code is already loaded, no read is done.
      if (DataValid && m_sKod.Equals(kod))
      {
        return true;
      }
      // The code is the only filter, so ReadDbDataFiltered uses it as the prefix; the table goes
      // to the base class's SetValidData.
      DataTable dt = ReadDbDataFiltered(
            new GFilter<FilDatovaVetaFragment, GString>(FilDatovaVetaFragment.kod, kod)
        );
      return base.SetValidData(dt);
    }

    public void ResetIt()
    {
      // Writes a new GString sized to the item's Delka into the fragment column; Kod and Nazev
      // keep their values.
      m_oDatovaVetaFragment.SetValue(m_oEkoCfuItem.DbNazev, new GString((ushort)m_oEkoCfuItem.Delka));
    }

    /// <summary>
    /// Metoda vrací filtry, které jsou implicitně použity a nedají se modifikovat, u potomků se musí překrýt metoda GetFilters()
    /// </summary>
    protected virtual GFilter<FilDatovaVetaFragment>[] GetFilters()
    {
      // InternalFilters builds an empty list, so ReadDbData reads with no filter here.
      return InternalFilters().ToArray();
    }

    private System.Collections.Generic.List<GFilter<FilDatovaVetaFragment>> InternalFilters()
    {
      System.Collections.Generic.List<GFilter<FilDatovaVetaFragment>> lstFilters = new System.Collections.Generic.List<GFilter<FilDatovaVetaFragment>>();
      return lstFilters;
    }
    #endregion

    #region --- Internal methods ---
    protected override void InternalClear()
    {
      m_sNazev = new GString(254, true);
      m_sKod = new GString(254, true);
    }

    /// <summary>
    /// The code is written into the fragment too, which keeps the fragment in step with Kod.
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
      m_sKod = GString.Parse(row["code"]).Trimmed;
      m_sNazev = GString.Parse(row["name"]).Trimmed;
      m_oDatovaVetaFragment.SetValue(m_oEkoCfuItem.DbNazev, m_sKod);
    }

    protected override void InternalSetData(IGDto dto)
    {
      throw new System.NotSupportedException();
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public DataTable ReadData(params GFilter<FilDatovaVetaFragment>[] filters)
    {
      // ReadDbDataFiltered then uses only the last of the joined filters as the prefix.
      return ReadDbDataFiltered(GFilter<FilDatovaVetaFragment>.JoinFilters(GetFilters(), filters));
    }

    protected virtual DataTable ReadDbDataFiltered(params GFilter<FilDatovaVetaFragment>[] filters)
    {
      try
      {
        // The finally block makes OnDbReadEnd run even when the read throws, so each start has an
        // end.
        OnDbReadStart();
        // Only the value of the last filter is used, as the prefix. A value that is not a GString
        // becomes null through the as cast. With no filter the prefix is a null value, so every
        // code is offered.
        GString sPrefix = filters.Length > 0 ? filters[filters.Length - 1].Value as GString : new GString(254);
        GString sKodInt;
        // The level is UrovenNum's DbValue parsed as GInt16; the returned internal code is
        // discarded.
        return m_oDatovaVetaFragment.NapovedaDatoveVety(sPrefix, GInt16.Parse(m_oEkoCfuItem.UrovenNum.DbValue), out m_sTxtErr, out m_oStav, out sKodInt);
      }
      finally
      {
        OnDbReadEnd();
      }
    }
    #endregion

    #endregion
  }
}
