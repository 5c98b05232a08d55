using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.WinForms.Controls.Properties;

namespace Telvovio.WinForms.Controls
{
  /// <summary>
  /// Edit pro vyhledávání v gridu a filtrování.
  /// </summary>
  public class GSearchEdit : GLabeledTextBox
  {
    private GDataGridView m_Grid;

    /// <summary>
    /// Konstruktor - set icon and left space.
    /// </summary>
    public GSearchEdit()
      : base()
    {
      // The left space reserves 18 pixels for the magnifier drawn by OnPaintLSpace.
      this.HasLSpace = true;
      this.LSpaceWidth = 18;
      this.HintText = GResources.GetResourceText(21090042);
    }

    Timer m_Timer;

    /// <summary>
    /// Dispose od timeru.
    /// </summary>
    /// <param name="disposing">true if disposing</param>
    protected override void Dispose(bool disposing)
    {
      // The timer is disposed and the grid handler removed before the base dispose, so a pending
      // tick or data-source change cannot reach a disposed control.
      if (m_Timer != null)
        m_Timer.Dispose();
      RemoveGridHook();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Blokuji ohlášení změny, nechci resetovat filtr při svém vyhledávání.
    /// </summary>
    /// <param name="e">standard</param>
    protected override void OnUserInputChanged(EventArgs e)
    {
    }

    /// <summary>
    /// Kreslím lupu.
    /// </summary>
    /// <param name="e">Standardní argumenty události.<see cref="PaintEventArgs"/></param>
    protected override void OnPaintLSpace(PaintEventArgs e)
    {
      var g = e.Graphics;
      var rect = m_lspaceRect;
      PaintHelpers.FillBackColor(this, g, rect);
      var img = Resources.Icons__Gin__detail_symbol;
      // The icon is a square two pixels smaller than the shorter side and is scaled by the
      // horizontal factor of the graphics transform; for example, a 20x18 rectangle gives 16,
      // which becomes 24 at a factor of 1.5.
      int iw = Math.Min(rect.Width, rect.Height) - 2;
      float ez = g.Transform.Elements[0];
      using (var img1 = GImageTool.ResizeImage(img, (Double)ez == 1.0 ? iw : (int)((double)iw * (double)ez), true))
      {
        rect.X += (rect.Width - iw) / 2;
        rect.Y += (rect.Height - iw) / 2;
        rect.Width = iw;
        rect.Height = iw;
        g.DrawImage(img1, rect);
      }
    }

    /// <summary>
    /// Navázaný grid.
    /// </summary>
    [Browsable(true)]
    [Description("Propojený grid")]
    [Category("__Search")]
    [Localizable(false)]
    public GDataGridView GridView
    {
      get { return m_Grid; }
      set { AssociateGrid(value); }
    }

    /// <summary>
    /// Volání zvenčí.
    /// </summary>
    /// <param name="newGrid">Nový grid, může být null.</param>
    public void AssociateGrid(GDataGridView newGrid)
    {
      // Assigning the same grid again does nothing, so the handler is never subscribed twice.
      if (GridView == newGrid) return;
      RemoveGridHook();
      m_Grid = newGrid;
      AddGridHook();
    }

    private void AddGridHook()
    {
      if (GridView != null)
      {
        GridView.DataSourceChanged += new EventHandler(GridView_DataSourceChanged);
      }
    }
    private void RemoveGridHook()
    {
      if (GridView != null)
      {
        GridView.DataSourceChanged -= new EventHandler(GridView_DataSourceChanged);
      }
    }
    void GridView_DataSourceChanged(object sender, EventArgs e)
    {
      var dggrid = m_Grid;
      // The grid is detached while the text is cleared, so the timer is not restarted by the
      // clearing.
      m_Grid = null;
      try
      {
        Clear();
      }
      finally
      {
        m_Grid = dggrid;
      }
    }

    /// <summary>
    /// Zpožděné předávání filtru do gridu.
    /// </summary>
    /// <param name="e">Standardní argumenty události.<see cref="EventArgs"/></param>
    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      if (GridView != null && GridView.DataView != null)
      {
        if (m_Timer == null)
        {
          m_Timer = new Timer();
          m_Timer.Tick += new EventHandler(m_Timer_Tick);
        }
        // Each text change restarts the 250 ms timer, so the filter is applied only once typing
        // pauses.
        m_Timer.Interval = 250;
        m_Timer.Start();
      }
    }

    void m_Timer_Tick(object sender, EventArgs e)
    {
      m_Timer.Stop();
      try
      {
        // If building or applying the filter throws, the box turns pink instead of failing; the
        // next successful filter restores the color.
        GridView.Filters.FromSearch = Filter;
        GridView.SetDataSource_NewFilter(null);
        ResetBackColor();
      }
      catch
      {
        BackColor = Color.LightPink;
      }
    }

    /// <summary>
    /// Filtr zvenčí, zpřístupnění filtru ze svého textu.
    /// </summary>
    [Browsable(false)]
    public GDataFilter Filter
    {
      get
      {
        // Empty or whitespace-only text gives an empty filter rather than a parsed expression.
        if (String.IsNullOrWhiteSpace(Text))
        {
          return GDataFilter.Empty;
        }
        var flt = GDataFilterExpression.ParseExpression("*", Text, typeof(string), false, false);
        // A non-empty filter reads GridView.GridFormat, so it must only be read while a grid is
        // linked.
        flt.GridFormatForAsterix = this.GridView.GridFormat;
        flt.RemoveSpacesInAsterix = true;
        return flt;
      }
    }
  }
}
