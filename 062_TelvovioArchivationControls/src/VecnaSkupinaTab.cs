/*
 * Wraps one embedded group control in a tab and passes its value, read-only state and validity
 * through to it. Reading Hodnota rebuilds the model from the control each time, and setting it
 * loads the control. The OK handler reads Context, so the context given to the constructor must
 * not be null by the time OK is clicked.
 */
using System.Windows.Forms;
using Telvovio.WinForms.Gui;
using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
  public partial class VecnaSkupinaTab : GTab, INsesssControlInterface
  {
    private EditedMetsContext m_oContext;

    // properties pro INsesssControlInterface
    public bool Valid
    {
      get
      {
        // Validovat has an empty body, so validity comes only from the embedded control.
        Validovat();
        return vecnaSkupinaControl.Valid;
      }
    }

    public void Validovat()
    {
    }

    public bool Povinny
    {
      get;
      set;
    }

    public bool ReadOnly
    {
      get { return vecnaSkupinaControl.ReadOnly; }
      set
      {
        vecnaSkupinaControl.ReadOnly = value;
        // The OK button is hidden while read-only and shown while editable.
        OkVisible = !value;
      }
    }

    tPlanVecnaSkupina m_oHodnota = new tPlanVecnaSkupina();
    // property pro datový model
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public tPlanVecnaSkupina Hodnota
    {
      get
      {
        // Each read replaces the cached field with the control's current value, so the model
        // includes edits made so far.
        this.m_oHodnota = ConstructData();
        return m_oHodnota;
      }
      set
      {
        InitControls(value);
      }
    }

    /// <summary>
    /// seestaví datový model. ten se pak vrací na tab atributů
    /// </summary>
    /// <returns></returns>
    private tPlanVecnaSkupina ConstructData()
    {
      tPlanVecnaSkupina hodnota = new tPlanVecnaSkupina();
      hodnota = vecnaSkupinaControl.Hodnota;

      return hodnota;
    }

    /// <summary>
    /// inicializace tabu podle datového modelu
    /// </summary>
    /// <param name="hodnota"></param>
    private void InitControls(tPlanVecnaSkupina hodnota)
    {
      if (hodnota == null)
      {
        vecnaSkupinaControl.Hodnota = null;
        return;
      }

      vecnaSkupinaControl.Hodnota = hodnota;
    }

    public VecnaSkupinaTab(tPlanVecnaSkupina vecnaSkupina, bool readOnly, EditedMetsContext context)
    {
      m_oContext = context;
      InitializeComponent();
      this.Hodnota = vecnaSkupina;
      this.ReadOnly = readOnly;
    }

    public EditedMetsContext Context
    {
      get { return m_oContext; }
    }

    #region Load a save

    protected override void OnOkClick()
    {
      // provest validaci
      if (Context.KontrolaDat)
      {
        // With data checking on, OK goes ahead only when Valid is true; otherwise it always goes
        // ahead.
        if (Valid)
          base.OnOkClick();
      }
      else
        base.OnOkClick();
    }

    #endregion
  }
}
