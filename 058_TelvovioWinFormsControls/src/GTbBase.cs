using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
  /// <summary>
  /// Bázová třída pro ovládací prvky implementující editaci hodnot v textovém poli podle specifických pravidel.
  /// </summary>
  /// <typeparam name="GT">Typ hodnoty, kterou ukládá property Value.</typeparam>
  /// <remarks>
  /// <para>Typická úloha pro GTbBase je vstup hodnot typu odvozeného od GDbType s respektováním formátovacích restrikcí.</para>
  /// <para>GTbBase neřeší žádnou konkrétní číselnou soustavu, ale obecný algoritmus pro implementaci takových rozhodnutí.</para>
  /// <para>Děděná třída musí pouze implementovat metody pro rozklad textové hodnoty se zadanými restrikcemi na vlastní hodnotu.</para>
  /// </remarks>
  [DefaultEvent("ValueChanged")]
  public abstract class GTbBase<GT> : GLabeledTextBox, IGTypeEdit
      where GT : GDbType, new()
  {
    /// <summary>
    /// Uchovávaná hodnota při posledním vyvolání události ValueChanged, nezávisle na další jejich případné obsluze (metoda OnValueChanged).
    /// </summary>
    internal GT m_oLastValue;
    /// <summary>
    /// Příznak, že další změna textu bude vyhodnocena na vyvolání události ValueChanged bez kontroly LastValue i pokud samotný text zůstane nezměněn (prázdný).
    /// </summary>
    private bool m_bNextChangeIsValueChange;
    /// <summary>
    /// Příznak, zda hodnota může obsahovat prázdnou hodnotu.
    /// </summary>
    private bool m_bAllowNull = true;
    /// <summary>
    /// Příznak, zda kontroluje při OnValidating.
    /// </summary>
    protected bool AllowNullCheckOnValidate = true;
    /// <summary>
    /// Vnější metoda pro převod textové hodnoty na vnitřní hodnotu.
    /// </summary>
    /// <param name="input">Vstupní textová hodnota.</param>
    /// <returns>Vnitřní hodnota.</returns>
    protected abstract GT ParseInput(string input);
    /// <summary>
    /// Vnější metoda pro převod vnitřní hodnoty na textovou hodnotu.
    /// </summary>
    /// <param name="output">Vnitřní hodnota.</param>
    /// <param name="final">Výběr z formátů pro interní stav nebo finální výstup</param>
    /// <returns>Formátovaný text.</returns>
    protected abstract string FormatOutput(GT output, bool final = false);

    /// <summary>
    /// Vytvoří prvek GTb.
    /// </summary>
    public GTbBase()
    {
      // Constructors fill LabelText from DefaultLabel only when a subclass supplies one; a null
      // default keeps the label set by the base constructor.
      var defLabel = this.DefaultLabel;
      if (null != defLabel)
      {
        LabelText = defLabel;
      }
    }
    /// <summary>
    /// Vytvoří prvek GTb s danými omezeními vstupní délky textu.
    /// </summary>
    /// <param name="maxsize">Maximální délka vstupu.</param>
    protected GTbBase(ushort maxsize) : base(maxsize)
    {
      var defLabel = this.DefaultLabel;
      if (null != defLabel)
      {
        LabelText = defLabel;
      }
    }
    /// <summary>
    /// Vytvoří prvek GTb se zadanou viditelností popisku.
    /// </summary>
    /// <param name="labelVisible">Zda bude v layoutu prvku zobrazován popisek.</param>
    public GTbBase(bool labelVisible) : base(labelVisible)
    {
      var defLabel = this.DefaultLabel;
      if (null != defLabel)
      {
        LabelText = defLabel;
      }
    }
    /// <summary>
    /// Vytvoří prvek GTb se zadanými omezeními vstupní délky textu a viditelností popisku.
    /// </summary>
    /// <param name="maxsize">Maximální délka vstupu.</param>
    /// <param name="labelVisible">Zda bude v layoutu prvku zobrazován popisek.</param>
    protected GTbBase(ushort maxsize, bool labelVisible) : base(maxsize, labelVisible)
    {
      var defLabel = this.DefaultLabel;
      if (null != defLabel)
      {
        LabelText = defLabel;
      }
    }
    #region TextBox Properties
    /// <summary>
    /// Předdefinovaný prázdný text popisku.
    /// </summary>
    protected virtual string DefaultLabel => null;

    /// <summary>
    /// Vrací příznak nutnosti serializace LabelText.
    /// </summary>
    /// <returns>Příznak nutnosti serializace LabelText.</returns>
    /// <remarks>
    /// Testuje proti defaultní hodnotě, nikoliv proti hodnotě uložené v resourcech. 
    /// Proto se serializace a překlady v resourcech nemohou střídat - LabelText v designeru bude vždy serializován.
    /// </remarks>
    protected override bool ShouldSerializeLabelText()
    {
      // When a default label exists, LabelText is serialized only if it differs from it; otherwise
      // the base rule decides.
      var defLabel = this.DefaultLabel;
      if (null != defLabel)
      {
        return (LabelText != defLabel);
      }
      return base.ShouldSerializeLabelText();
    }

    /// <summary>
    /// Bázová hodnota Value.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual IGDbType BaseValue
    {
      get { return this.Value; }
      set
      {
        // A value of the wrong database type is converted through GDbType.Parse rather than cast.
        if (value is GT)
          Value = (GT)value;
        else
          Value = GDbType.Parse<GT>(value);
      }
    }

    /// <summary>
    /// Obslužná property pro vstup dat v podobě typovaného objektu.
    /// </summary>
    [Browsable(false)]
    [Description("Obsah editačního pole")]
    [Category("_GTb")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual GT Value
    {
      get
      {
        try
        {
          // Value is parsed from the current text on every read, so a text ParseInput rejects
          // makes the getter throw instead of returning a stale value.
          return ParseInput(base.Text);
        }
        catch (Exception ex)
        {
          throw new GWinFormsException(23400261, 23420051, ex);
        }
      }
      set
      {
        // Null and IsNull values both clear the box, so an empty box always stands for a null
        // value.
        if ((value == null) || value.IsNull)
          Clear();
        else
          SetInvalidData(FormatOutput(value, true));
      }
    }

    void IGTypeEdit.SetValidData(string text)
    {
      SetValidData(text);
    }

    #endregion

    #region Events

    /// <summary>
    /// Událost se vyvolá při validaci, je-li hodnota pole jiná než při minulé validaci.
    /// </summary>
    [Browsable(true)]
    [Description("Událost se vyvolá při validaci, je-li hodnota pole jiná než při minulé validaci.")]
    [Category("_GTb")]
    public event EventHandler ValueChanged;

    /// <summary>
    /// Obsluha vnitřní události OnDataChanged, tedy změna uložené hodnoty třídy a její obsah bude porovnán s uchovanou hodnotou pro vyvolání events.
    /// </summary>
    /// <param name="e">Standardní argumenty vyvolané události.<see cref="EventArgs"/></param>
    protected override void OnDataChanged(EventArgs e)
    {
      // A null m_oLastValue means no value has been recorded yet, either at start or after
      // NextChangeIsValueChange.
      if (null == m_oLastValue)
      {
        // A clone is stored so that later changes to the object returned by Value cannot alter the
        // remembered value.
        m_oLastValue = (GT)((GDbType)Value).Clone();
        // The first recorded value raises ValueChanged only if it is non-null or a forced change
        // is pending; a control that starts and stays empty stays silent.
        if (m_bNextChangeIsValueChange || !((GDbType)m_oLastValue).IsNull)
        {
          OnValueChanged(e);
          m_bNextChangeIsValueChange = false;
        }
      }
      else if (!m_oLastValue.Equals(Value))
      {
        // Equal values raise nothing, so validating twice without an edit fires ValueChanged once.
        m_oLastValue = (GT)((GDbType)Value).Clone();
        OnValueChanged(e);
      }
    }

    /// <summary>
    /// Obsluha události Value Changed samotné třídy GTb &lt;GT&gt;
    /// </summary>
    /// <param name="e">Standardní argumenty vyvolané události.<see cref="EventArgs"/></param>
    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
        ValueChanged(this, e);
    }

    /// <summary>
    /// Interní metoda k vynucené další změně, netaktivuje event samotné vynulování hodnoty, ten je pozdžen na další změnu.
    /// </summary>
    protected void NextChangeIsValueChange()
    {
      // Clearing the last value sends the next OnDataChanged into the first branch, where the flag
      // forces the event even if the value is still null.
      m_oLastValue = null;
      m_bNextChangeIsValueChange = true;
    }
    #endregion

    #region Group variables
    /// <summary>
    /// Zpřístupnění proměnné m_oLastValue ve formě přístupu jen pro čtení.
    /// </summary>
    protected GT LastValue => m_oLastValue;
    #endregion

    #region Group properties
    /// <summary>
    /// Property definující, zda ovládací prvek může přijmout nevyplněný vstup jako platný stav (zda je dovoleno, aby to uživatel takto zadal).
    /// </summary>
    [Browsable(true)]
    [Description("Zda je povolena hodnota null")]
    [Category("_GTb")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(true)]
    public bool AllowNull
    {
      get { return m_bAllowNull; }
      set { m_bAllowNull = value; }
    }
    #endregion

    #region GTb properties
    /// <summary>
    /// Deaktivovaná property, která nebude nikdy serializována a bude na designeru skryta. 
    /// Je obsažena pouze pro správný kompilační překlad v některých částech knihovny.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete("Nepoužívat! Všechny GTb políčka mají vlastnost Value.", true)]
    public override string Text
    {
      get { return base.Text; }
      set { base.Text = value; }
    }

    /// <summary>
    /// Veřejný přístup k aktuálně uloženému textu v textovém poli.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    protected string BaseText
    {
      get { return base.Text; }
      set { base.Text = value; }
    }
    #endregion

    #region Událostní metody

    /// <summary>
    /// Obsluha metody OnValidating.
    /// </summary>
    /// <param name="e">Standardní argumenty vyvolané události.<see cref="CancelEventArgs"/></param>
    protected override void OnValidating(CancelEventArgs e)
    {
      // The empty check runs only when enabled, null is not allowed and no earlier handler has
      // already cancelled; cancelling keeps focus in the box.
      if (AllowNullCheckOnValidate && !AllowNull && this.BaseValue.IsNull && !e.Cancel)
      {
        GMessageBox.Show(GResources.GetResourceText(23420052), GResources.GetResourceText(202));
        e.Cancel = true;
      }
      else
      {
        base.OnValidating(e);
      }
    }
    /// <summary>
    /// Obsluha události OnValidated a vyvolání interní události OnDataChanged.
    /// </summary>
    /// <param name="e">Standardní argumenty vyvolané události.<see cref="EventArgs"/></param>
    protected override void OnValidated(EventArgs e)
    {
      // OnDataChanged runs before the base handler, so ValueChanged is raised before Validated
      // subscribers see the event.
      this.OnDataChanged(e);
      base.OnValidated(e);
    }
    #endregion

    #region Privátní metody třídy GTb
    /// <summary>
    /// Bázová implementace pro kontrolu vstupních dat při realizaci uživatelské změny obsahu.
    /// </summary>
    /// <param name="input">Nově uživatelem zadaný text.</param>
    /// <returns>true pokud je text možné interpretovat jako platné vstupní informace a false ve všech ostatních případech.</returns>
    protected override bool IsAllowedInput(string input)
    {
      try
      {
        // Input is allowed exactly when ParseInput accepts it; any exception counts as rejection
        // and the parsed value is discarded.
        ParseInput(input);
      }
      catch
      {
        return false;
      }
      return true;
    }
    #endregion
  }
}
