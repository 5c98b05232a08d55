namespace Telvovio.WinForms.Controls
{
	partial class GDataGridViewSetupDialog
	{
		private System.ComponentModel.IContainer components;
		private Telvovio.WinForms.Controls.GTabControl gTabControl1;
		private Telvovio.WinForms.Controls.GTabPage tabPageLook;
		private Telvovio.WinForms.Controls.GButton btOriginal;
		private Telvovio.WinForms.Controls.GSpeedButton button4;
		private Telvovio.WinForms.Controls.GSpeedButton button3;
		private Telvovio.WinForms.Controls.GSpeedButton button2;
		private Telvovio.WinForms.Controls.GLabel gLabel2;
		private Telvovio.WinForms.Controls.GLabel gLabel1;
		private Telvovio.WinForms.Controls.GSpeedButton button1;
		private Telvovio.WinForms.Controls.GColorEdit m_Color2;
		private Telvovio.WinForms.Controls.GColorEdit m_Color1;
		private Telvovio.WinForms.Controls.GListBox m_VisibleCols;
		private Telvovio.WinForms.Controls.GListBox m_InvisibleCols;
		private Telvovio.WinForms.Controls.GTabPage tabPageSort;
		private Telvovio.WinForms.Controls.GLabel gLabel4;
		private Telvovio.WinForms.Controls.GLabel gLabel3;
		private Telvovio.WinForms.Controls.GListBox m_SortedColumns;
		private Telvovio.WinForms.Controls.GListBox m_UnsortedColumns;
		private Telvovio.WinForms.Controls.GSpeedButton button5;
		private Telvovio.WinForms.Controls.GSpeedButton button8;
		private Telvovio.WinForms.Controls.GSpeedButton button9;
		private Telvovio.WinForms.Controls.GSpeedButton button6;
		private Telvovio.WinForms.Controls.GSpeedButton button7;
		private Telvovio.WinForms.Controls.GCheckBox m_JustTotals;
		private Telvovio.WinForms.Controls.GCheckBox m_Totals;
		private Telvovio.WinForms.Controls.GButton btPouzit;
		private Telvovio.WinForms.Controls.GPanel gPanel2;
		private Telvovio.WinForms.Controls.GSpeedButton button10;
		private Telvovio.WinForms.Controls.GButton btAktualizovat;
		private Telvovio.WinForms.Controls.GSpeedButton button11;
		private Telvovio.WinForms.Controls.GButton btOk;
		private Telvovio.WinForms.Controls.GButton btCancel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private Telvovio.WinForms.Controls.GListBox m_GroupColumns;
		private Telvovio.WinForms.Controls.GLabel gLabel5;
		private System.Windows.Forms.Panel panel1;
		private Telvovio.WinForms.Controls.GTabPage tabPageComputed;
		private Telvovio.WinForms.Controls.GSpeedButton btNewComputed;
		private Telvovio.WinForms.Controls.GLabel gLabel6;
		private Telvovio.WinForms.Controls.GListBox m_ComputedCols;
		private Telvovio.WinForms.Controls.GLabeledTextBox tbComputedName;
		private Telvovio.WinForms.Controls.GLabeledComboBox cbComputedType;
		private Telvovio.WinForms.Controls.GLabeledTextBox tbComputedExpr;
		private Telvovio.WinForms.Controls.GSpeedButton btDeleteComputed;
		private Telvovio.WinForms.Controls.GLabeledTextBox tbComputedTitle;
        private GCheckBox m_Numbering;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GDataGridViewSetupDialog));
			this.gTabControl1 = new GTabControl();
			this.tabPageLook = new GTabPage();
			this.button5 = new GSpeedButton();
			this.button4 = new GSpeedButton();
			this.button3 = new GSpeedButton();
			this.button2 = new GSpeedButton();
			this.gLabel2 = new GLabel();
			this.gLabel1 = new GLabel();
			this.button1 = new GSpeedButton();
			this.m_Color2 = new GColorEdit();
			this.m_Color1 = new GColorEdit();
			this.m_VisibleCols = new GListBox();
			this.m_InvisibleCols = new GListBox();
			this.tabPageSort = new GTabPage();
			this.m_GroupColumns = new GListBox();
			this.gLabel5 = new GLabel();
			this.m_SortedColumns = new GListBox();
			this.button11 = new GSpeedButton();
			this.button10 = new GSpeedButton();
			this.m_JustTotals = new GCheckBox();
			this.m_Totals = new GCheckBox();
			this.gLabel4 = new GLabel();
			this.gLabel3 = new GLabel();
			this.button8 = new GSpeedButton();
			this.button9 = new GSpeedButton();
			this.button6 = new GSpeedButton();
			this.button7 = new GSpeedButton();
			this.m_UnsortedColumns = new GListBox();
			this.tabPageComputed = new GTabPage();
			this.tbComputedTitle = new GLabeledTextBox();
			this.btDeleteComputed = new GSpeedButton();
			this.tbComputedExpr = new GLabeledTextBox();
			this.tbComputedName = new GLabeledTextBox();
			this.cbComputedType = new GLabeledComboBox();
			this.btNewComputed = new GSpeedButton();
			this.gLabel6 = new GLabel();
			this.m_ComputedCols = new GListBox();
			this.gPanel2 = new GPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btOk = new GButton();
			this.btCancel = new GButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btPouzit = new GButton();
			this.btAktualizovat = new GButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btOriginal = new GButton();
			this.m_Numbering = new GCheckBox();
			this.gTabControl1.SuspendLayout();
			this.tabPageLook.SuspendLayout();
			this.tabPageSort.SuspendLayout();
			this.tabPageComputed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbComputedType)).BeginInit();
			this.gPanel2.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gTabControl1
			// 
			this.gTabControl1.Controls.Add(this.tabPageLook);
			this.gTabControl1.Controls.Add(this.tabPageSort);
			this.gTabControl1.Controls.Add(this.tabPageComputed);
			resources.ApplyResources(this.gTabControl1, "gTabControl1");
			this.gTabControl1.Name = "gTabControl1";
			// 
			// tabPageLook
			// 
			this.tabPageLook.Controls.Add(this.m_Numbering);
			this.tabPageLook.Controls.Add(this.button5);
			this.tabPageLook.Controls.Add(this.button4);
			this.tabPageLook.Controls.Add(this.button3);
			this.tabPageLook.Controls.Add(this.button2);
			this.tabPageLook.Controls.Add(this.gLabel2);
			this.tabPageLook.Controls.Add(this.gLabel1);
			this.tabPageLook.Controls.Add(this.button1);
			this.tabPageLook.Controls.Add(this.m_Color2);
			this.tabPageLook.Controls.Add(this.m_Color1);
			this.tabPageLook.Controls.Add(this.m_VisibleCols);
			this.tabPageLook.Controls.Add(this.m_InvisibleCols);
			this.tabPageLook.Name = "tabPageLook";
			resources.ApplyResources(this.tabPageLook, "tabPageLook");
			// 
			// button5
			// 
			resources.ApplyResources(this.button5, "button5");
			this.button5.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__stav_odemceno;
			this.button5.Name = "button5";
			this.button5.Click += new System.EventHandler(FreezeColumn);
			// 
			// button4
			// 
			resources.ApplyResources(this.button4, "button4");
			this.button4.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_dolu;
			this.button4.Name = "button4";
			this.button4.Click += new System.EventHandler(VisibleColumnDown);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_nahoru;
			this.button3.Name = "button3";
			this.button3.Click += new System.EventHandler(VisibleColumnUp);
			// 
			// button2
			// 
			this.button2.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_doleva;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.Click += new System.EventHandler(this.HideColumn);
			// 
			// gLabel2
			// 
			resources.ApplyResources(this.gLabel2, "gLabel2");
			this.gLabel2.Name = "gLabel2";
			// 
			// gLabel1
			// 
			resources.ApplyResources(this.gLabel1, "gLabel1");
			this.gLabel1.Name = "gLabel1";
			// 
			// button1
			// 
			this.button1.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_doprava;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.Click += new System.EventHandler(this.ShowColumn);
			// 
			// m_Color2
			// 
			resources.ApplyResources(this.m_Color2, "m_Color2");
			this.m_Color2.HasButton = true;
			this.m_Color2.Name = "m_Color2";
			// 
			// m_Color1
			// 
			resources.ApplyResources(this.m_Color1, "m_Color1");
			this.m_Color1.HasButton = true;
			this.m_Color1.Name = "m_Color1";
			// 
			// m_VisibleCols
			// 
			this.m_VisibleCols.AllowDrop = true;
			this.m_VisibleCols.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_VisibleCols, "m_VisibleCols");
			this.m_VisibleCols.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_VisibleCols.FormattingEnabled = true;
			this.m_VisibleCols.Name = "m_VisibleCols";
			this.m_VisibleCols.ItemDragDrop += new Telvovio.WinForms.Controls.GItemDragEventHandler(this.m_VisibleCols_ItemDragDrop);
			this.m_VisibleCols.DrawItem += DrawListboxItem;
			this.m_VisibleCols.DoubleClick += new System.EventHandler(HideColumn);
			// 
			// m_InvisibleCols
			// 
			this.m_InvisibleCols.AllowDrop = true;
			this.m_InvisibleCols.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_InvisibleCols, "m_InvisibleCols");
			this.m_InvisibleCols.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_InvisibleCols.FormattingEnabled = true;
			this.m_InvisibleCols.Name = "m_InvisibleCols";
			this.m_InvisibleCols.ItemDragDrop += new Telvovio.WinForms.Controls.GItemDragEventHandler(this.m_InvisibleCols_ItemDragDrop);
			this.m_InvisibleCols.DrawItem += DrawListboxItem;
			this.m_InvisibleCols.DoubleClick += new System.EventHandler(this.ShowColumn);
			// 
			// tabPageSort
			// 
			this.tabPageSort.Controls.Add(this.m_GroupColumns);
			this.tabPageSort.Controls.Add(this.gLabel5);
			this.tabPageSort.Controls.Add(this.m_SortedColumns);
			this.tabPageSort.Controls.Add(this.button11);
			this.tabPageSort.Controls.Add(this.button10);
			this.tabPageSort.Controls.Add(this.m_JustTotals);
			this.tabPageSort.Controls.Add(this.m_Totals);
			this.tabPageSort.Controls.Add(this.gLabel4);
			this.tabPageSort.Controls.Add(this.gLabel3);
			this.tabPageSort.Controls.Add(this.button8);
			this.tabPageSort.Controls.Add(this.button9);
			this.tabPageSort.Controls.Add(this.button6);
			this.tabPageSort.Controls.Add(this.button7);
			this.tabPageSort.Controls.Add(this.m_UnsortedColumns);
			this.tabPageSort.Name = "tabPageSort";
			resources.ApplyResources(this.tabPageSort, "tabPageSort");
			// 
			// m_GroupColumns
			// 
			this.m_GroupColumns.AllowDrop = true;
			this.m_GroupColumns.AllowDropFromOtherSources = true;
			this.m_GroupColumns.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_GroupColumns, "m_GroupColumns");
			this.m_GroupColumns.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_GroupColumns.FormattingEnabled = true;
			this.m_GroupColumns.Name = "m_GroupColumns";
			this.m_GroupColumns.Tag = "1";
			this.m_GroupColumns.ItemDragDrop += new Telvovio.WinForms.Controls.GItemDragEventHandler(this.m_GroupColumns_ItemDragDrop);
			this.m_GroupColumns.DrawItem += DrawListboxItem;
			this.m_GroupColumns.SelectedIndexChanged += new System.EventHandler(m_GroupColumns_SelectedIndexChanged);
			this.m_GroupColumns.DoubleClick += new System.EventHandler(this.UnsortColumn);
			this.m_GroupColumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_SortedColumns_MouseDown);
			// 
			// gLabel5
			// 
			resources.ApplyResources(this.gLabel5, "gLabel5");
			this.gLabel5.Name = "gLabel5";
			// 
			// m_SortedColumns
			// 
			this.m_SortedColumns.AllowDrop = true;
			this.m_SortedColumns.AllowDropFromOtherSources = true;
			this.m_SortedColumns.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_SortedColumns, "m_SortedColumns");
			this.m_SortedColumns.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_SortedColumns.FormattingEnabled = true;
			this.m_SortedColumns.Name = "m_SortedColumns";
			this.m_SortedColumns.Tag = "1";
			this.m_SortedColumns.ItemDragDrop += new Telvovio.WinForms.Controls.GItemDragEventHandler(this.m_SortedColumns_ItemDragDrop);
			this.m_SortedColumns.DrawItem += DrawListboxItem;
			this.m_SortedColumns.DoubleClick += new System.EventHandler(this.UnsortColumn);
			this.m_SortedColumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_SortedColumns_MouseDown);
			// 
			// button11
			// 
			this.button11.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__soucet;
			resources.ApplyResources(this.button11, "button11");
			this.button11.Name = "button11";
			this.button11.Click += new System.EventHandler(this.SortColumnSubtotal);
			// 
			// button10
			// 
			resources.ApplyResources(this.button10, "button10");
			this.button10.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button10.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__tridit;
			this.button10.Name = "button10";
			this.button10.Click += new System.EventHandler(this.SortColumnChangeDirection);
			// 
			// m_JustTotals
			// 
			resources.ApplyResources(this.m_JustTotals, "m_JustTotals");
			this.m_JustTotals.Name = "m_JustTotals";
			this.m_JustTotals.UseVisualStyleBackColor = true;
			// 
			// m_Totals
			// 
			resources.ApplyResources(this.m_Totals, "m_Totals");
			this.m_Totals.Name = "m_Totals";
			this.m_Totals.UseVisualStyleBackColor = true;
			// 
			// gLabel4
			// 
			resources.ApplyResources(this.gLabel4, "gLabel4");
			this.gLabel4.Name = "gLabel4";
			// 
			// gLabel3
			// 
			resources.ApplyResources(this.gLabel3, "gLabel3");
			this.gLabel3.Name = "gLabel3";
			// 
			// button8
			// 
			resources.ApplyResources(this.button8, "button8");
			this.button8.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_dolu;
			this.button8.Name = "button8";
			this.button8.Click += new System.EventHandler(this.SortColumnDown);
			// 
			// button9
			// 
			resources.ApplyResources(this.button9, "button9");
			this.button9.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_nahoru;
			this.button9.Name = "button9";
			this.button9.Click += new System.EventHandler(this.SortColumnUp);
			// 
			// button6
			// 
			this.button6.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_doleva;
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.Click += new System.EventHandler(this.UnsortColumn);
			// 
			// button7
			// 
			this.button7.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__sipka_doprava;
			resources.ApplyResources(this.button7, "button7");
			this.button7.Name = "button7";
			this.button7.Click += new System.EventHandler(this.SortColumn);
			// 
			// m_UnsortedColumns
			// 
			this.m_UnsortedColumns.AllowDrop = true;
			this.m_UnsortedColumns.AllowDropFromOtherSources = true;
			this.m_UnsortedColumns.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_UnsortedColumns, "m_UnsortedColumns");
			this.m_UnsortedColumns.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_UnsortedColumns.FormattingEnabled = true;
			this.m_UnsortedColumns.Name = "m_UnsortedColumns";
			this.m_UnsortedColumns.DrawItem += DrawListboxItem;
			this.m_UnsortedColumns.DoubleClick += new System.EventHandler(this.SortColumn);
			// 
			// tabPageComputed
			// 
			this.tabPageComputed.Controls.Add(this.tbComputedTitle);
			this.tabPageComputed.Controls.Add(this.btDeleteComputed);
			this.tabPageComputed.Controls.Add(this.tbComputedExpr);
			this.tabPageComputed.Controls.Add(this.tbComputedName);
			this.tabPageComputed.Controls.Add(this.cbComputedType);
			this.tabPageComputed.Controls.Add(this.btNewComputed);
			this.tabPageComputed.Controls.Add(this.gLabel6);
			this.tabPageComputed.Controls.Add(this.m_ComputedCols);
			this.tabPageComputed.Name = "tabPageComputed";
			resources.ApplyResources(this.tabPageComputed, "tabPageComputed");
			// 
			// tbComputedTitle
			// 
			resources.ApplyResources(this.tbComputedTitle, "tbComputedTitle");
			this.tbComputedTitle.Name = "tbComputedTitle";
			this.tbComputedTitle.ReadOnly = true;
			this.tbComputedTitle.InputChanged += new System.EventHandler(tbComputed_InputChanged);
			// 
			// btDeleteComputed
			// 
			this.btDeleteComputed.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__vymazat;
			resources.ApplyResources(this.btDeleteComputed, "btDeleteComputed");
			this.btDeleteComputed.Name = "btDeleteComputed";
			this.btDeleteComputed.Click += new System.EventHandler(this.btDeleteComputed_Click);
			// 
			// tbComputedExpr
			// 
			resources.ApplyResources(this.tbComputedExpr, "tbComputedExpr");
			this.tbComputedExpr.Name = "tbComputedExpr";
			this.tbComputedExpr.ReadOnly = true;
			this.tbComputedExpr.InputChanged += new System.EventHandler(tbComputed_InputChanged);
			// 
			// tbComputedName
			// 
			resources.ApplyResources(this.tbComputedName, "tbComputedName");
			this.tbComputedName.Name = "tbComputedName";
			this.tbComputedName.ReadOnly = true;
			this.tbComputedName.Required = true;
			this.tbComputedName.InputChanged += new System.EventHandler(tbComputed_InputChanged);
			// 
			// cbComputedType
			// 
			resources.ApplyResources(this.cbComputedType, "cbComputedType");
			this.cbComputedType.Name = "cbComputedType";
			this.cbComputedType.ReadOnly = true;
			this.cbComputedType.Required = true;
			this.cbComputedType.InputChanged += new System.EventHandler(tbComputed_InputChanged);
			// 
			// btNewComputed
			// 
			this.btNewComputed.Image = global::Telvovio.WinForms.Controls.Properties.Resources.Icons__Gin__zaznam_novy;
			resources.ApplyResources(this.btNewComputed, "btNewComputed");
			this.btNewComputed.Name = "btNewComputed";
			this.btNewComputed.Click += new System.EventHandler(this.btNewComputed_Click);
			// 
			// gLabel6
			// 
			resources.ApplyResources(this.gLabel6, "gLabel6");
			this.gLabel6.Name = "gLabel6";
			// 
			// m_ComputedCols
			// 
			this.m_ComputedCols.AllowDrop = true;
			this.m_ComputedCols.AllowItemDragDrop = true;
			resources.ApplyResources(this.m_ComputedCols, "m_ComputedCols");
			this.m_ComputedCols.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_ComputedCols.FormattingEnabled = true;
			this.m_ComputedCols.Name = "m_ComputedCols";
			this.m_ComputedCols.DrawItem += DrawListboxItem;
			this.m_ComputedCols.SelectedIndexChanged += new System.EventHandler(this.m_ComputedCols_SelectedIndexChanged);
			// 
			// gPanel2
			// 
			this.gPanel2.Controls.Add(this.flowLayoutPanel2);
			this.gPanel2.Controls.Add(this.flowLayoutPanel1);
			resources.ApplyResources(this.gPanel2, "gPanel2");
			this.gPanel2.Name = "gPanel2";
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.btOk);
			this.flowLayoutPanel2.Controls.Add(this.btCancel);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btOk, "btOk");
			this.btOk.Name = "btOk";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(Ok_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btCancel, "btCancel");
			this.btCancel.Name = "btCancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(Zavrit_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btPouzit);
			this.flowLayoutPanel1.Controls.Add(this.btAktualizovat);
			this.flowLayoutPanel1.Controls.Add(this.panel1);
			this.flowLayoutPanel1.Controls.Add(this.btOriginal);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// btPouzit
			// 
			resources.ApplyResources(this.btPouzit, "btPouzit");
			this.btPouzit.Name = "btPouzit";
			this.btPouzit.UseVisualStyleBackColor = true;
			this.btPouzit.Click += new System.EventHandler(Pouzit_Click);
			// 
			// btAktualizovat
			// 
			resources.ApplyResources(this.btAktualizovat, "btAktualizovat");
			this.btAktualizovat.Name = "btAktualizovat";
			this.btAktualizovat.UseVisualStyleBackColor = true;
			this.btAktualizovat.Click += new System.EventHandler(Aktualizovat_Click);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// btOriginal
			// 
			resources.ApplyResources(this.btOriginal, "btOriginal");
			this.btOriginal.Name = "btOriginal";
			this.btOriginal.UseVisualStyleBackColor = true;
			this.btOriginal.Click += new System.EventHandler(Original_Click);
			// 
			// m_Numbering
			// 
			resources.ApplyResources(this.m_Numbering, "m_Numbering");
			this.m_Numbering.Name = "m_Numbering";
			this.m_Numbering.UseVisualStyleBackColor = true;
			// 
			// GDataGridViewSetupDialog
			// 
			this.AcceptButton = this.btOk;
			this.CancelButton = this.btCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.gTabControl1);
			this.Controls.Add(this.gPanel2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GDataGridViewSetupDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.gTabControl1.ResumeLayout(false);
			this.tabPageLook.ResumeLayout(false);
			this.tabPageLook.PerformLayout();
			this.tabPageSort.ResumeLayout(false);
			this.tabPageSort.PerformLayout();
			this.tabPageComputed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbComputedType)).EndInit();
			this.gPanel2.ResumeLayout(false);
			this.gPanel2.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
