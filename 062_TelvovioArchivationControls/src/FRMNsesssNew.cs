/*
 * Provides WinForms editors that map NSESSS data objects to and from sub-controls: document
 * origin, rendering, a list of extracts, and classification of a component and of a volume. Each
 * single-value editor exposes a Hodnota property. Its getter builds a fresh object through
 * ConstructData, which yields null while the editor is disabled, and its setter fills the
 * sub-controls through InitControls. The extracts editor keeps a list whose items carry tVytah
 * objects in their Tag, and one detail control serves both for adding and for editing the selected
 * item. The two classification editors hold their parent entity in a field, replace it only when a
 * modal tab opened from a button closes with Ok, and show the parent's first identification in a
 * read-only box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.WinForms.Gui;
using System.Drawing;

namespace Telvovio.Archivation.Controls
{
	#region FRMNsesssNew

	/// <summary>
	/// Původ dokumentu. Uživatel volí mezi doručeným a vlastním dokumentem.
	/// </summary>
	public class PuvodDokumentuControl : NsesssControlBase
	{	

		/// <summary>
		/// Udává, zda jsou data controlu platná. Před vyhodnocením proběhne validace.
		/// </summary>
		/// <example>
		/// var control = new PuvodDokumentuControl();
		/// control.Povinny = true;
		/// if (!control.Valid) {
		///		// Validace controlu skončila neúspěchem. 
		/// }
		/// </example>
		public bool Valid
		{
			get
			{
				// Validovat runs first, but the returned result comes only from the sub-control
				// that matches the checked radio button, so the hidden sub-control's state is
				// ignored.
				Validovat();
				if (rbtnDorucenyDokument.Checked) {
					return dorucenyDokumentControl.Valid;
				}
				else {
					return vlastniDokumentControl.Valid;
				}				
			}
		}

		/// <summary>
		/// Udržuje v sobě data typu <see cref="tPuvodDokumentu"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPuvodDokumentu Hodnota
		{
			get
			{
				// Each read builds a new tPuvodDokumentu from the current sub-control state;
				// assigning the property pushes data the other way, into the sub-controls.
				return ConstructData();
			}
			set
			{
				InitControls(value);
			}
		}

		/// <summary>
		/// Konvertuje data z controlé na <see cref="tPuvodDokumentu"/>.
		/// </summary>
		private tPuvodDokumentu ConstructData() {

			// A disabled editor reports no value at all, even if its sub-controls still hold data.
			if (!Enabled) {
				return null;
			}

			tPuvodDokumentu puvodDokumentu = new tPuvodDokumentu();				
			
			// Item gets exactly one of the two kinds, chosen by the radio button rather than by
			// which sub-control holds data.
			if (rbtnDorucenyDokument.Checked) {
				puvodDokumentu.Item = dorucenyDokumentControl.Hodnota;
			}
			else {
				puvodDokumentu.Item = vlastniDokumentControl.Hodnota;
			}	

			return puvodDokumentu;
		}

		/// <summary>
		/// Inicializuje všechny subcontrolé s daty z daného typu <see cref="tPuvodDokumentu"/>.
		/// </summary>
		private void InitControls(tPuvodDokumentu hodnota) {

			// A null value empties both sub-controls but leaves the current radio selection and
			// visibility unchanged.
			if (hodnota == null) {
				dorucenyDokumentControl.Hodnota = null;
				vlastniDokumentControl.Hodnota = null;
				return;
			}

			// Any Item that is not a delivered document is cast to tVlastniDokument; a null Item
			// also takes this branch and clears the own-document control.
			if (hodnota.Item is tDorucenyDokument) {
				dorucenyDokumentControl.Hodnota = (tDorucenyDokument)hodnota.Item;
				rbtnDorucenyDokument.Checked = true;				
			}
			else {
				vlastniDokumentControl.Hodnota = (tVlastniDokument)hodnota.Item;
				rbtnVlastniDokument.Checked = true;
			}
			
			// Visibility is synced here too, because assigning Checked raises CheckedChanged only
			// when the state actually changes.
			dorucenyDokumentControl.Visible = dorucenyDokumentControl.Enabled = rbtnDorucenyDokument.Checked;
			vlastniDokumentControl.Visible = vlastniDokumentControl.Enabled = rbtnVlastniDokument.Checked;
		}

		public PuvodDokumentuControl()
		{
			InitializeComponent();
			// The designer code sets rbtnVlastniDokument.Checked before the handlers are attached,
			// so no event fired; this call brings visibility and enabled state in line with that
			// initial selection.
			rbtnDorucenyDokument_CheckedChanged(this, EventArgs.Empty);
		}
		
		/// <summary>
		/// Both radio handlers do the same work: the sub-control for the checked button is shown
		/// and enabled, and the other is hidden and disabled.
		/// </summary>
		private void rbtnDorucenyDokument_CheckedChanged(object sender, EventArgs e)
		{
			dorucenyDokumentControl.Visible = dorucenyDokumentControl.Enabled = rbtnDorucenyDokument.Checked;
			vlastniDokumentControl.Visible = vlastniDokumentControl.Enabled = rbtnVlastniDokument.Checked;
		}
		
		private void rbtnVlastniDokument_CheckedChanged(object sender, EventArgs e)
		{
			dorucenyDokumentControl.Visible = dorucenyDokumentControl.Enabled = rbtnDorucenyDokument.Checked;
			vlastniDokumentControl.Visible = vlastniDokumentControl.Enabled = rbtnVlastniDokument.Checked;
		}

		/// <summary>
		/// components is never assigned in this class, so Dispose only reaches the base
		/// implementation.
		/// </summary>
		private IContainer components;
		private Panel pnlControl;
		private DorucenyDokumentControl dorucenyDokumentControl;
		private VlastniDokumentControl vlastniDokumentControl;
		private Panel pnlTop;
		private RadioButton rbtnVlastniDokument;
		private RadioButton rbtnDorucenyDokument;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both sub-controls are marked Povinny and share pnlControl; texts, sizes and positions
		/// come from the resource file through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PuvodDokumentuControl));
			this.pnlControl = new Panel();
			this.dorucenyDokumentControl = new DorucenyDokumentControl();
			this.vlastniDokumentControl = new VlastniDokumentControl();
			this.pnlTop = new Panel();
			this.rbtnVlastniDokument = new RadioButton();
			this.rbtnDorucenyDokument = new RadioButton();
			this.pnlControl.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlControl
			// 
			resources.ApplyResources(this.pnlControl, "pnlControl");
			this.pnlControl.Controls.Add(this.dorucenyDokumentControl);
			this.pnlControl.Controls.Add(this.vlastniDokumentControl);
			this.pnlControl.Name = "pnlControl";
			// 
			// dorucenyDokumentControl
			// 
			resources.ApplyResources(this.dorucenyDokumentControl, "dorucenyDokumentControl");
			this.dorucenyDokumentControl.Name = "dorucenyDokumentControl";
			this.dorucenyDokumentControl.Povinny = true;
			// 
			// vlastniDokumentControl
			// 
			resources.ApplyResources(this.vlastniDokumentControl, "vlastniDokumentControl");
			this.vlastniDokumentControl.Name = "vlastniDokumentControl";
			this.vlastniDokumentControl.Povinny = true;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.rbtnVlastniDokument);
			this.pnlTop.Controls.Add(this.rbtnDorucenyDokument);
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			// 
			// rbtnVlastniDokument
			// 
			resources.ApplyResources(this.rbtnVlastniDokument, "rbtnVlastniDokument");
			this.rbtnVlastniDokument.Checked = true;
			this.rbtnVlastniDokument.Name = "rbtnVlastniDokument";
			this.rbtnVlastniDokument.TabStop = true;
			this.rbtnVlastniDokument.UseVisualStyleBackColor = true;
			this.rbtnVlastniDokument.CheckedChanged += new EventHandler(this.rbtnVlastniDokument_CheckedChanged);
			// 
			// rbtnDorucenyDokument
			// 
			resources.ApplyResources(this.rbtnDorucenyDokument, "rbtnDorucenyDokument");
			this.rbtnDorucenyDokument.Name = "rbtnDorucenyDokument";
			this.rbtnDorucenyDokument.UseVisualStyleBackColor = true;
			this.rbtnDorucenyDokument.CheckedChanged += new EventHandler(this.rbtnDorucenyDokument_CheckedChanged);
			// 
			// PuvodDokumentuControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlControl);
			this.Controls.Add(this.pnlTop);
			this.Name = "PuvodDokumentuControl";
			this.pnlControl.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
	

	#endregion FRMNsesssNew
	
	#region FRMZtvarneni

	/// <summary>
	/// Ztvárnění obsahu
	/// 
	/// </summary>
	public class ZtvarneniControl : NsesssControlBase
	{	

		/// <summary>
		/// Udržuje v sobě data typu <see cref="tZtvarneni"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tZtvarneni Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls(value);
			}
		}

		/// <summary>
		/// Konvertuje data z controlé na <see cref="tZtvarneni"/>.
		/// </summary>
		private tZtvarneni ConstructData() {

			if (!Enabled) {
				return null;
			}

			// Both values are copied as the sub-controls return them, with no check here; both
			// sub-controls are marked Povinny in the designer.
			tZtvarneni ztvarneni = new tZtvarneni();
			ztvarneni.OdkazZtvarneni = odkazControl.Hodnota;
			ztvarneni.Oduvodneni = txtOduvodneni.Hodnota;
					
			return ztvarneni;
		}

		/// <summary>
		/// Inicializuje všechny subcontrolé s daty z daného typu <see cref="tZtvarneni"/>.
		/// </summary>
		private void InitControls(tZtvarneni hodnota) {

			if (hodnota == null) {
				odkazControl.Hodnota = null;
				txtOduvodneni.Hodnota = null;
				return;
			}

			odkazControl.Hodnota = hodnota.OdkazZtvarneni;
			txtOduvodneni.Hodnota = hodnota.Oduvodneni;
			
		}

		public ZtvarneniControl()
		{
			InitializeComponent();
		}

		private IContainer components;
		private GroupBox groupBox1;
		private OdkazControl odkazControl;
		private StringTextBox txtOduvodneni;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// txtOduvodneni takes multi-line input (AcceptsReturn, WordWrap) and is flagged both
		/// Povinny and Required, while odkazControl sits inside groupBox1.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ZtvarneniControl));
			this.groupBox1 = new GroupBox();
			this.odkazControl = new OdkazControl();
			this.txtOduvodneni = new StringTextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.odkazControl);
			this.groupBox1.ForeColor = SystemColors.Desktop;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// odkazControl
			// 
			resources.ApplyResources(this.odkazControl, "odkazControl");
			this.odkazControl.Name = "odkazControl";
			this.odkazControl.Povinny = true;
			// 
			// txtOduvodneni
			// 
			this.txtOduvodneni.AcceptsReturn = true;
			resources.ApplyResources(this.txtOduvodneni, "txtOduvodneni");
			this.txtOduvodneni.BackColor = Color.White;
			this.txtOduvodneni.Name = "txtOduvodneni";
			this.txtOduvodneni.Povinny = true;
			this.txtOduvodneni.Required = true;
			this.txtOduvodneni.WordWrap = true;
			// 
			// ZtvarneniControl
			// 
			this.Controls.Add(this.txtOduvodneni);
			this.Controls.Add(this.groupBox1);
			this.Name = "ZtvarneniControl";
			resources.ApplyResources(this, "$this");
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	

	#endregion FRMZtvarneni
	
	#region FRMSeznamVytahy

	/// <summary>
	/// Výtah z řízení
	/// 
	/// </summary>
	public class VytahSeznamControl : NsesssSeznamBase
	{	

		/// <summary>
		/// Udržuje v sobě data typu <see cref="tVytah"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tVytah[] Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls(value);
			}
		}

		/// <summary>
		/// Konvertuje data z controlé na <see cref="tVytah"/>.
		/// </summary>
		private tVytah[] ConstructData() {

			List<tVytah> vytahy = new List<tVytah>();
							
			// An empty list yields null rather than an empty array.
			if (Seznam.Items.Count <= 0) {
				return null;
			}

			// V případě, že seznam záznamů není zapnutý nebo není přítomen žádný záznam, provede se konstrukce standardně z detailu
			if (Seznam.Items.Count <= 0 || !Enabled) {
				vytahy.Add(vytahControl.Hodnota);
			}
			else {
				// V opačném pořubíhá konstrukce dat tak, že se projde kolekce a nahází se do ní data typu tVytah
				foreach (ListViewItem item in Seznam.Items) {
					if (item.Tag != null) {
						vytahy.Add((tVytah)item.Tag);
					}
				}
			}
			
			return vytahy.ToArray();
		}

		/// <summary>
		/// Inicializuje všechny subcontrolé s daty z daného typu <see cref="tVytah"/>.
		/// </summary>
		private void InitControls(tVytah[] hodnota) {
			
			// The list is emptied first, so an assignment replaces earlier entries instead of
			// appending to them.
			Seznam.Clear();

			// For null, only the detail control is reset; EnableControls is not called on this
			// path.
			if (hodnota == null) {
				vytahControl.Hodnota = null;
				return;
			}

			foreach (tVytah item in hodnota) {
				ListViewItem lvi = new ListViewItem();
				lvi.Tag = item;
				// Each extract is shown by its reference identifier value, and the full tVytah
				// object travels in Tag.
				lvi.Text = item.OdkazVytah.Identifikator.Value;
				Seznam.Items.Add(lvi);
			}

			EnableControls();
		}
		
		/// <summary>
		/// m_bNova decides what btnUlozit_Click does: true adds a new list item, and false
		/// overwrites m_oCurrentItem. It starts true, turns false when a tagged item is selected,
		/// and returns to true after Novy or after the current item is deleted.
		/// </summary>
		private bool m_bNova = true;
		/// <summary>
		/// This starts as a ListViewItem that belongs to no list, so its ListView is null until a
		/// real item is selected.
		/// </summary>
		private ListViewItem m_oCurrentItem = new ListViewItem();
		
		public VytahSeznamControl()
		{
			InitializeComponent();
			EnableControls();
		}
		
		/// <summary>
		/// After the base handler runs, this puts the editor into add mode with a blank tVytah in
		/// the detail control.
		/// </summary>
		public override void OnNovyClick(object sender, EventArgs e)
		{
			base.OnNovyClick(sender, e);
			m_bNova = true;
			vytahControl.Hodnota = new tVytah();
		}
		public override void OnSmazatClick(object sender, EventArgs e) {

			base.OnSmazatClick(sender, e);

			// The question is asked after the base handler has run; answering No removes nothing.
			if (MessageBox.Show("Smazat vybrané položky?", "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

				foreach (ListViewItem item in Seznam.SelectedItems) {
					Seznam.Items.Remove(item);
					GLog.WriteLine(string.Format("Byla smazána položka výtah ({0}).", item.Text));
				}
				// If the item being edited was removed, it no longer belongs to a list, so add
				// mode is restored and the next save cannot write into a removed item.
				if (m_oCurrentItem.ListView == null)
					m_bNova = true;
							
				EnableControls();

			}

		}
		
		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// With data checking on in the context, an invalid detail ends the save without a
			// message; with checking off, the data are stored as they are.
			if(Context.KontrolaDat && !vytahControl.Valid) return;
			if (m_bNova) {
				ListViewItem item = new ListViewItem();
				item.Tag = vytahControl.Hodnota;
				item.Text = vytahControl.Hodnota.OdkazVytah.Identifikator.Value;
				Seznam.Items.Add(item);					
				
				GLog.WriteLine(string.Format("Přidána nová položka výtah ({0}).", item.Text));

				// After adding, OnNovyClick clears the detail and keeps add mode, ready for the
				// next entry.
				OnNovyClick(sender, e);
			}
			else {
				// Edit mode rewrites the Tag and Text of the selected item in place.
				string oldText = m_oCurrentItem.Text;
				m_oCurrentItem.Tag = vytahControl.Hodnota;
				m_oCurrentItem.Text = vytahControl.Hodnota.OdkazVytah.Identifikator.Value;
				// The texts are compared trimmed, so an identifier that changed only in
				// surrounding spaces, such as "V1 " to "V1", is logged as a plain change rather
				// than as a change to another item.
				if(oldText.Trim() == m_oCurrentItem.Text.Trim()){
					GLog.WriteLine(string.Format("Položka výtah ({0}) byla změněna.", m_oCurrentItem.Text));
				}else{
					GLog.WriteLine(string.Format("Položka výtah ({0}) byla změněna na položku ({1}).", oldText, m_oCurrentItem.Text));
				}
			}

			EnableControls();
		}

		public override void OnListSeznam_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a single selection loads the detail and switches to edit mode; with none or
			// several selected, the previous current item and mode stay.
			if (Seznam.SelectedItems.Count == 1) {
				
				m_oCurrentItem = Seznam.SelectedItems[0];
				if (m_oCurrentItem.Tag != null) {
					vytahControl.Hodnota = (tVytah)Seznam.SelectedItems[0].Tag;
					m_bNova = false;
				}	
			}
			
			// The base handler runs after the current item has been updated.
			base.OnListSeznam_SelectedIndexChanged(sender, e);
		}

		private IContainer components;
		private VytahControl vytahControl;
		private Panel pnlDetailBottom;
		private Button btnUlozit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The detail control and the save button are placed in the base class's panelTop, and
		/// DetailVisible starts false.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VytahSeznamControl));
			this.vytahControl = new VytahControl();
			this.pnlDetailBottom = new Panel();
			this.btnUlozit = new Button();
			this.panelTop.SuspendLayout();
			this.pnlDetailBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.vytahControl);
			this.panelTop.Controls.Add(this.pnlDetailBottom);
			resources.ApplyResources(this.panelTop, "panelTop");
			// 
			// vytahControl
			// 
			resources.ApplyResources(this.vytahControl, "vytahControl");
			this.vytahControl.Name = "vytahControl";
			this.vytahControl.Povinny = true;
			this.vytahControl.ReadOnly = false;
			// 
			// pnlDetailBottom
			// 
			this.pnlDetailBottom.Controls.Add(this.btnUlozit);
			resources.ApplyResources(this.pnlDetailBottom, "pnlDetailBottom");
			this.pnlDetailBottom.Name = "pnlDetailBottom";
			// 
			// btnUlozit
			// 
			resources.ApplyResources(this.btnUlozit, "btnUlozit");
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.UseVisualStyleBackColor = true;
			this.btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
			// 
			// VytahSeznamControl
			// 
			this.DetailVisible = false;
			this.Name = "VytahSeznamControl";
			resources.ApplyResources(this, "$this");
			this.panelTop.ResumeLayout(false);
			this.pnlDetailBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
	

	#endregion FRMSeznamVytahy
	
	#region FRMTrideniSoucasti

	/// <summary>
	/// Třídění součásti
	/// 
	/// </summary>
	public class TrideniSoucastiControl : NsesssControlBase
	{	

		/// <summary>
		/// Udržuje v sobě data typu <see cref="tTrideniSoucasti"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tTrideniSoucasti Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls(value);
			}
		}

		/// <summary>
		/// Konvertuje data z controlé na <see cref="tTrideniSoucasti"/>.
		/// </summary>
		private tTrideniSoucasti ConstructData() {

			if (!Enabled) {
				return null;
			}

			tTrideniSoucasti trideni = new tTrideniSoucasti();
			
			// The parent entity is optional here: without a chosen file, MaterskaEntita stays
			// unset.
			if (m_oMaterskaEntita != null) {
				tMaterskaEntitaSoucasti materskaEntita = new tMaterskaEntitaSoucasti();
				materskaEntita.TypovySpis = m_oMaterskaEntita;
				trideni.MaterskaEntita = materskaEntita;
			}
			
			trideni.Oduvodneni = trideniControl.Oduvodneni;
			trideni.JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak;
			trideni.PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak;
			
			return trideni;
		}

		/// <summary>
		/// Inicializuje všechny subcontrolé s daty z daného typu <see cref="tTrideniSoucasti"/>.
		/// </summary>
		private void InitControls(tTrideniSoucasti hodnota) {

			if (hodnota == null) {
				m_oMaterskaEntita = null;
				trideniControl.Oduvodneni = null;
				trideniControl.JednoduchySpisovyZnak = null;
				trideniControl.PlneUrcenySpisovyZnak = null;
				return;
			}

			if (hodnota.MaterskaEntita != null) {
				m_oMaterskaEntita = hodnota.MaterskaEntita.TypovySpis;
				// Only the first identification of the parent is shown, so Identifikace needs at
				// least one entry; the whole object stays in m_oMaterskaEntita for ConstructData.
				identifikatorControlSpis.Hodnota = m_oMaterskaEntita.EvidencniUdaje.Identifikace[0];
			}

			trideniControl.Oduvodneni = hodnota.Oduvodneni;
			trideniControl.JednoduchySpisovyZnak = hodnota.JednoduchySpisovyZnak;
			trideniControl.PlneUrcenySpisovyZnak = hodnota.PlneUrcenySpisovyZnak;

		}

		public TrideniSoucastiControl()
		{
			InitializeComponent();
		}
		
		private void SpisTab_Closed(object sender, EventArgs e) {
			
			// The tab arrives as sender; only an Ok result replaces the stored parent and the
			// identifier shown, and any other result keeps the previous one.
			if ((sender as TypovySpisTab).TabResult == TabResultEnum.Ok) {			
				m_oMaterskaEntita = (sender as TypovySpisTab).Hodnota;
				identifikatorControlSpis.Hodnota = m_oMaterskaEntita.EvidencniUdaje.Identifikace[0];
			}
				
		}

		/// <summary>
		/// This parent typed file is set by InitControls or by the modal tab, and it is the only
		/// source of MaterskaEntita in ConstructData.
		/// </summary>
		private Telvovio.Wfl.Interface.NsesssV2.tTypovySpis m_oMaterskaEntita;
		
		private void btnSpisDetail_Click(object sender, EventArgs e)
		{
			// The tab receives the current parent, which may be null, and this editor's ReadOnly
			// state. It opens as a modal window of the task that owns the tab containing this
			// control.
			TypovySpisTab spisTab = new TypovySpisTab(m_oMaterskaEntita, ReadOnly, Context);
			spisTab.Closed += new EventHandler(SpisTab_Closed);
			GTab.FindTab(this).Task.AddModalWin(spisTab);
		}

		private IContainer components;
		private GroupBox gbTrideni;
		private TrideniControl trideniControl;
		private GroupBox gbMaterskaEntita;
		private Button btnSpisDetail;
		private IdentifikatorControl identifikatorControlSpis;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// identifikatorControlSpis is read-only, so the parent can change only through
		/// btnSpisDetail.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TrideniSoucastiControl));
			this.gbMaterskaEntita = new GroupBox();
			this.btnSpisDetail = new Button();
			this.gbTrideni = new GroupBox();
			this.identifikatorControlSpis = new IdentifikatorControl();
			this.trideniControl = new TrideniControl();
			this.gbMaterskaEntita.SuspendLayout();
			this.gbTrideni.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMaterskaEntita
			// 
			this.gbMaterskaEntita.Controls.Add(this.identifikatorControlSpis);
			this.gbMaterskaEntita.Controls.Add(this.btnSpisDetail);
			this.gbMaterskaEntita.ForeColor = SystemColors.Desktop;
			resources.ApplyResources(this.gbMaterskaEntita, "gbMaterskaEntita");
			this.gbMaterskaEntita.Name = "gbMaterskaEntita";
			this.gbMaterskaEntita.TabStop = false;
			// 
			// btnSpisDetail
			// 
			resources.ApplyResources(this.btnSpisDetail, "btnSpisDetail");
			this.btnSpisDetail.Name = "btnSpisDetail";
			this.btnSpisDetail.UseVisualStyleBackColor = true;
			this.btnSpisDetail.Click += new EventHandler(this.btnSpisDetail_Click);
			// 
			// gbTrideni
			// 
			this.gbTrideni.Controls.Add(this.trideniControl);
			resources.ApplyResources(this.gbTrideni, "gbTrideni");
			this.gbTrideni.Name = "gbTrideni";
			this.gbTrideni.TabStop = false;
			// 
			// identifikatorControlSpis
			// 
			resources.ApplyResources(this.identifikatorControlSpis, "identifikatorControlSpis");
			this.identifikatorControlSpis.MinimumSize = new Size(100, 52);
			this.identifikatorControlSpis.Name = "identifikatorControlSpis";
			this.identifikatorControlSpis.Povinny = true;
			this.identifikatorControlSpis.ReadOnly = true;
			// 
			// trideniControl
			// 
			resources.ApplyResources(this.trideniControl, "trideniControl");
			this.trideniControl.Name = "trideniControl";
			this.trideniControl.Povinny = true;
			// 
			// TrideniSoucastiControl
			// 
			this.Controls.Add(this.gbMaterskaEntita);
			this.Controls.Add(this.gbTrideni);
			this.Name = "TrideniSoucastiControl";
			resources.ApplyResources(this, "$this");
			this.gbMaterskaEntita.ResumeLayout(false);
			this.gbTrideni.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
	

	#endregion FRMTrideniSoucasti
	
	#region FRMTrideniDilu

	/// <summary>
	/// Třídění dílu
	/// 
	/// </summary>
	public class TrideniDiluControl : NsesssControlBase
	{	

		/// <summary>
		/// Udržuje v sobě data typu <see cref="tTrideniDilu"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tTrideniDilu Hodnota
		{
			get
			{
				return ConstructData();
			}
			set
			{
				InitControls(value);
			}
		}

		/// <summary>
		/// Konvertuje data z controlé na <see cref="tTrideniDilu"/>.
		/// </summary>
		private tTrideniDilu ConstructData() {

			if (!Enabled) {
				return null;
			}

			tTrideniDilu trideni = new tTrideniDilu();			
			// Unlike the component editor, this one always creates MaterskaEntita; its Soucast is
			// null when no component has been chosen.
			trideni.MaterskaEntita = new tMaterskaEntitaDilu();
			trideni.MaterskaEntita.Soucast = m_oSoucast;
			trideni.Oduvodneni = trideniControl.Oduvodneni;
			trideni.JednoduchySpisovyZnak = trideniControl.JednoduchySpisovyZnak;
			trideni.PlneUrcenySpisovyZnak = trideniControl.PlneUrcenySpisovyZnak;
			
			return trideni;
		}

		/// <summary>
		/// Inicializuje všechny subcontrolé s daty z daného typu <see cref="tTrideniDilu"/>.
		/// </summary>
		private void InitControls(tTrideniDilu hodnota) {

			if (hodnota == null) {
				m_oSoucast = null;				
				trideniControl.Oduvodneni = null;
				trideniControl.JednoduchySpisovyZnak = null;
				trideniControl.PlneUrcenySpisovyZnak = null;
				return;
			}

			if (hodnota.MaterskaEntita != null) {
				m_oSoucast = hodnota.MaterskaEntita.Soucast;

				// The identifier box is filled only when a component is present, so a parent
				// entity without Soucast never reaches Identifikace.
				if (m_oSoucast != null) {
					identifikatorSoucast.Hodnota = m_oSoucast.EvidencniUdaje.Identifikace[0];
				}
			}

			trideniControl.Oduvodneni = hodnota.Oduvodneni;
			trideniControl.JednoduchySpisovyZnak = hodnota.JednoduchySpisovyZnak;
			trideniControl.PlneUrcenySpisovyZnak = hodnota.PlneUrcenySpisovyZnak;
		}
	
		/// <summary>
		/// This component is set by InitControls or by the modal SoucastTab, and ConstructData
		/// copies it into MaterskaEntita.
		/// </summary>
		private Telvovio.Wfl.Interface.NsesssV2.tSoucast m_oSoucast;
		
		public TrideniDiluControl()
		{
			InitializeComponent();
		}
		
		private void btnSoucastSkupina_Click(object sender, EventArgs e)
		{
			// The tab opens with the current component and this editor's ReadOnly state, in the
			// same way as the typed-file tab of the component editor.
			SoucastTab tabNovy = new SoucastTab(m_oSoucast, ReadOnly, Context);
			tabNovy.Closed += new EventHandler(VecnaSkupinaTabNovy_Closed);
			GTab.FindTab(this).Task.AddModalWin(tabNovy);
		}
		
		void VecnaSkupinaTabNovy_Closed(object sender, EventArgs e)
		{
			// Only an Ok result replaces the component and its first identification in the
			// read-only box.
			if ((sender as SoucastTab).TabResult == TabResultEnum.Ok) {
				m_oSoucast = (sender as SoucastTab).Hodnota;
				identifikatorSoucast.Hodnota = m_oSoucast.EvidencniUdaje.Identifikace[0];
			}
		}

		private IContainer components;
		private RequiredGroupBox gbMaterskaEntita;
		private Button btnSoucastSkupina;
		private IdentifikatorControl identifikatorSoucast;
		private TrideniControl trideniControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only this editor creates the components container and hands it to RequiredGroupBox, so
		/// its Dispose has a container to release.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TrideniDiluControl));
			this.gbMaterskaEntita = new RequiredGroupBox(this.components);
			this.btnSoucastSkupina = new Button();
			this.identifikatorSoucast = new IdentifikatorControl();
			this.trideniControl = new TrideniControl();
			this.gbMaterskaEntita.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMaterskaEntita
			// 
			resources.ApplyResources(this.gbMaterskaEntita, "gbMaterskaEntita");
			this.gbMaterskaEntita.Controls.Add(this.btnSoucastSkupina);
			this.gbMaterskaEntita.Controls.Add(this.identifikatorSoucast);
			this.gbMaterskaEntita.FlatStyle = FlatStyle.System;
			this.gbMaterskaEntita.ForeColor = Color.DarkBlue;
			this.gbMaterskaEntita.Name = "gbMaterskaEntita";
			this.gbMaterskaEntita.Povinny = true;
			this.gbMaterskaEntita.TabStop = false;
			// 
			// btnSoucastSkupina
			// 
			this.btnSoucastSkupina.ForeColor = SystemColors.ControlText;
			resources.ApplyResources(this.btnSoucastSkupina, "btnSoucastSkupina");
			this.btnSoucastSkupina.Name = "btnSoucastSkupina";
			this.btnSoucastSkupina.UseVisualStyleBackColor = true;
			this.btnSoucastSkupina.Click += new EventHandler(this.btnSoucastSkupina_Click);
			// 
			// identifikatorSoucast
			// 
			resources.ApplyResources(this.identifikatorSoucast, "identifikatorSoucast");
			this.identifikatorSoucast.ForeColor = SystemColors.ControlText;
			this.identifikatorSoucast.Name = "identifikatorSoucast";
			this.identifikatorSoucast.Povinny = true;
			this.identifikatorSoucast.ReadOnly = true;
			// 
			// trideniControl
			// 
			resources.ApplyResources(this.trideniControl, "trideniControl");
			this.trideniControl.Name = "trideniControl";
			this.trideniControl.Povinny = true;
			this.trideniControl.ReadOnly = false;
			// 
			// TrideniDiluControl
			// 
			this.Controls.Add(this.trideniControl);
			this.Controls.Add(this.gbMaterskaEntita);
			this.Name = "TrideniDiluControl";
			resources.ApplyResources(this, "$this");
			this.gbMaterskaEntita.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
	

	#endregion FRMTrideniDilu
}
