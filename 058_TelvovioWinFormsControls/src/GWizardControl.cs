using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls;

/// <summary>
/// Represents the Wizard Tab control
/// </summary>
public partial class GWizardControl : GUserControl {
	/// <summary>
	/// a list of WizardTab, where each wizard tab holds a control used to perform the step
	/// </summary>
	private readonly List<GWizardTab> m_oTabPages = [];

	private bool m_bAutoMaxSize;
	private bool m_bTitleFontSet;
	private int m_iSelectedIndex = -1;
	private GWizardControlCloseDelegate m_oWizardClosed;

	public GWizardControl() {
		InitializeComponent();

		tlpInfoTable.RowStyles.Clear();

		if (TabPages.Count > 0) {
			UpdateControlsState();
		}
	}

	/// <summary>
	/// Gets and sets a value indicating that the panel with controls will resize
	/// according to the largest panel that is added to the tabPages.
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Velikost wizardu podle největší karty")]
	[DefaultValue(false)]
	public bool AutoMaxSize {
		get => m_bAutoMaxSize;
		set => m_bAutoMaxSize = value;
	}

	/// <summary>
	/// Gets/Sets the height in pixels of the top panel with the title
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Výška horního informačního panelu")]
	[DefaultValue(62)]
	public int TopInfoPanelHeight {
		get => pnTopInfo.Height;
		set => pnTopInfo.Height = value;
	}

	/// <summary>
	/// Gets/Sets the width in pixels of the left panel with the step Informations
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Šířka levého informačního panelu")]
	[DefaultValue(171)]
	public int LeftInfoPanelWidth {
		get => pnLeftInfo.Width;
		set => pnLeftInfo.Width = value;
	}

	/// <summary>
	/// Gets/Sets the Wizard Title in the top panel
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Nadpis wizardu")]
	[DefaultValue("")]
	[Localizable(true)]
	public string WizardTitle {
		get => labTopInfo.Text;
		set => labTopInfo.Text = value;
	}

	/// <summary>
	/// Gets/Sets the Wizard Title Font
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Font nadpisu")]
	[AmbientValue(null)]
	public Font WizardTitleFont {
		get => labTopInfo.Font;
		set {
			labTopInfo.Font = value ?? Font;
			m_bTitleFontSet = value != null;
		}
	}

	protected override void OnParentChanged(EventArgs e) {
		base.OnParentChanged(e);
		if (Parent != null && !m_bTitleFontSet) {
			// Unless a title font was set, this uses the parent's
			// font family at 14 bold.
			labTopInfo.Font = GSystemDefaults.CreateFont(Parent.Font.FontFamily, 14, FontStyle.Bold);
		}
	}

	/// <summary>
	/// Gets/Sets the Image in the top panel
	/// </summary>
	[Browsable(true)]
	[Category("_GWizardControl")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Obrázek v nadpisu")]
	public Image Image {
		get => pictureBox1.Image;
		set => pictureBox1.Image = value;
	}

	/// <summary>
	/// Occurs when the wizard requests a new size fitting its largest page
	/// </summary>
	public event GWizardControlResizeDelegate WizardResize;

	#region Wizard handling

	public List<GWizardTab> TabPages => m_oTabPages;

	public int SelectedIndex => m_iSelectedIndex;

	/// <summary>
	/// Sets the current active tab page
	/// </summary>
	/// <param name="newPageIndex"></param>
	private void SetActivePageControl(int newPageIndex) {
		//Remember the selected tab index
		m_iSelectedIndex = newPageIndex;
		//Hide all the controls and their parents
		foreach (var oTabPage in TabPages) {
			// Each page is detached before the active one is added, so a page never stays in two
			// containers.
			oTabPage.Parent = null;
			oTabPage.Visible = false;
		}

		//Clear all the panel collection
		pnControlPlace.Controls.Clear();

		//Add and show up the selcted control
		TabPages[SelectedIndex].Visible = true;
		pnControlPlace.Controls.Add(TabPages[SelectedIndex]);
	}

	protected GWizardTab LastPage => TabPages.Count < 1 ? null : TabPages[TabPages.Count - 1];

	/// <summary>
	/// Gets a value indicating whether the last page is a final page
	/// </summary>
	protected bool FinPage => LastPage is not null && LastPage.IsFinal;

	protected virtual void UpdateControlsState() {
		// When the last page is final, it is kept out of normal navigation, so Finish is enabled
		// on the page before it. With 4 pages and a final last page, Finish is enabled at index 2
		// and Next at indexes 0 and 1; with no final page, Finish is enabled at index 3.
		btFinish.Enabled = SelectedIndex == (TabPages.Count - (FinPage ? 2 : 1));
		btPrev.Enabled = SelectedIndex > 0;
		btNext.Enabled = SelectedIndex < (TabPages.Count - (FinPage ? 2 : 1));
		UpdateInfoItems();
	}

	/// <summary>
	/// Resizes the wizard according to the largest wizard card
	/// </summary>
	private void UpdateWizardSize() {
		if (!AutoMaxSize) {
			return;
		}

		var iMaxWidth = 0;
		var iMaxHeight = 0;

		foreach (var tabPage in TabPages) {
			if (tabPage.Width > iMaxWidth) {
				iMaxWidth = tabPage.Width;
			}

			if (tabPage.Height > iMaxHeight) {
				iMaxHeight = tabPage.Height;
			}
		}

		if (WizardResize != null) {
			var width = iMaxWidth + LeftInfoPanelWidth;
			// For example, a largest page of 400x300 with a 171 left panel and a 62 top panel
			// gives 571 wide and 362 plus the button panel height tall.
			var height = iMaxHeight + TopInfoPanelHeight + pnButtonsPlace.Height;
			WizardResize(this, new Size(width, height));
		}
	}

	protected virtual void UpdateInfoItems() {
		tlpInfoTable.Controls.Clear();
		tlpInfoTable.RowStyles.Clear();
		tlpInfoTable.ColumnStyles.Clear();
		tlpInfoTable.RowCount = TabPages.Count;
		tlpInfoTable.ColumnStyles.Add(new(SizeType.Percent, 100F));

		for (int i = 0; i < TabPages.Count; i++) {
			tlpInfoTable.RowStyles.Add(new(SizeType.Absolute, 50));
			var crtl = TabPages[i].GetInfoControl(i == SelectedIndex);
			tlpInfoTable.Controls.Add(crtl, 0, i);
		}

		// After one 50-pixel row per step comes a single 1-pixel row.
		tlpInfoTable.RowStyles.Add(new(SizeType.Absolute, 1));
	}

	private void btPrev_Click(object sender, EventArgs e) {
		if (SelectedIndex > 0) {
			m_iSelectedIndex--; //Decrement the active index
			SetActivePageControl(SelectedIndex); //Display the selected control
		}

		UpdateControlsState();
	}

	private void btNext_Click(object sender, EventArgs e) {
		// The current page can veto the move by returning false from OnLeavePage. The buttons are
		// refreshed either way.
		if (SelectedIndex < (TabPages.Count - 1) && TabPages[SelectedIndex].OnLeavePage(GWizardTabReason.Next)) {
			m_iSelectedIndex++;
			SetActivePageControl(SelectedIndex);
			TabPages[SelectedIndex].OnEnter();
		}

		UpdateControlsState();
	}

	#endregion

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public GWizardControlCloseDelegate WizardClosed {
		get => m_oWizardClosed;
		set => m_oWizardClosed = value;
	}

	private void btCancel_Click(object sender, EventArgs e) {
		CloseWizard();
	}

	private void btFinish_Click(object sender, EventArgs e) {
		try {
			// Every page must accept Finish, not only the visited ones. The first refusal stops
			// the loop and leaves the buttons as they were.
			foreach (var tabPage in TabPages) {
				if (!tabPage.OnLeavePage(GWizardTabReason.Finish)) {
					return;
				}
			}
		} catch (GException ex) {
			GMessageBox.ShowError(ex.ShortMessage);
			return;
		} catch (Exception ex) {
			GMessageBox.ShowError(ex.Message);
			return;
		}

		// Once Finish succeeds, only Cancel stays usable, under a new caption.
		btFinish.Enabled = false;
		btNext.Enabled = false;
		btPrev.Enabled = false;

		btCancel.Text = GResources.GetResourceText(23420043);

		// The final page is reached only here, never through Next.
		if (FinPage) {
			SetActivePageControl(TabPages.Count - 1);
			TabPages[SelectedIndex].OnEnter();
			UpdateInfoItems();
		}
	}

	public bool CloseWizard() {
		if (!CanLeaveWizard()) {
			return false;
		}

		// Pages earlier in the list have already received Cancel when a later page refuses. Any
		// refusal keeps the wizard open and skips WizardClosed.
		foreach (var tabPage in TabPages) {
			if (!tabPage.OnLeavePage(GWizardTabReason.Cancel)) {
				return false;
			}
		}

		if (WizardClosed != null) {
			WizardClosed(this);
		}

		return true;
	}

	protected virtual bool CanLeaveWizard() {
		return true;
	}

	public void Initialize() {
		// Sizing runs before the first page is shown. With no pages, SelectedIndex stays -1.
		UpdateWizardSize();

		if (TabPages.Count > 0) {
			SetActivePageControl(0);
			TabPages[0].OnEnter();
		}

		UpdateControlsState();
	}

	private void GWizardControl_Load(object sender, EventArgs e) {
		// Pages are not activated in the designer.
		if (!DesignMode) {
			Initialize();
		}
	}
}
