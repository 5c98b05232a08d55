/*
 * Edits one tKomponenta through the single embedded EvidencniUdajeKomponentyControl. The
 * constructor stores the context first, because reading Hodnota may ask Context for a new ID. Each
 * read of Hodnota rebuilds a tKomponenta from the kept ID and the child's data. ReadOnly is
 * forwarded to the child and hides OK while set. OK closes the tab only when data checking is off
 * or the child is valid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;
using System.Resources;
using Telvovio.WinForms.Gui;
using Telvovio.Wfl.Interface;
//using Telvovio.WinForms.Controls.WFLWrappers;

namespace Telvovio.Archivation.Controls
{
	public class KomponentaTab : GTab, INsesssControlInterface
	{ 
	  #region INsesssControlInterface Members
	    private EditedMetsContext m_oContext;
	
	
		/// <summary>
		/// Calls the empty Validovat hook, then reports the child control's validity.
		/// </summary>
		public bool Valid
		{
			get 
			{
				Validovat();
				return evidencniUdajeKomponentyControl.Valid;
			}
		}
		public void Validovat()
		{
			
		}	

		public bool Povinny { get;set; }
		public bool ReadOnly
		{
			get
			{
				return evidencniUdajeKomponentyControl.ReadOnly;
			}
			set
			{
				evidencniUdajeKomponentyControl.ReadOnly = value;
				// A read-only tab hides OK, so only a non-OK close remains.
				OkVisible = !value;
			}
		}
		
	    private System.ComponentModel.IContainer components;
	    private GMenuStrip m_oMenuBar;
        private GButtonStrip m_oButtonBar;
        /// <summary>
        /// Holds the last loaded value. It starts as a new object so ConstructData can read its ID
        /// even if null was loaded.
        /// </summary>
        private tKomponenta m_oHodnota = new tKomponenta();
       
        private TabControl tabControlMain;
        private TabPage tabEvidencniUdaje;
        private EvidencniUdajeKomponentyControl evidencniUdajeKomponentyControl;


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tKomponenta Hodnota
		{
			get
			{
			    // Storing the rebuilt object keeps a generated ID. The first read of a component
			    // with an empty ID generates one, and later reads find it and reuse it.
			    m_oHodnota = ConstructData();	
			    return m_oHodnota;
			}
			set
			{
			    InitControls(value);			
			}
		}

        /// <summary>
        /// Sestavení struktury ze zadaných údajů
        /// </summary>
        /// <returns></returns>
        private tKomponenta ConstructData ()
        {
            tKomponenta tk = new tKomponenta();
          
            
            // A null or empty ID gets a new unique identifier of kind dmdid from the shared
            // context. Any other ID is copied unchanged.
            if (string.IsNullOrEmpty(m_oHodnota.ID))
            {
                tk.ID = m_oContext.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
            }
            else
            {
                tk.ID = m_oHodnota.ID;
            }

            tk.EvidencniUdaje = this.evidencniUdajeKomponentyControl.Hodnota;
          

            return tk;
        }

        /// <summary>
        /// Inicializace controlu
        /// </summary>
        /// <param name="hodnota"></param>
        private void InitControls(tKomponenta hodnota)
        {
            // Null clears the child but keeps m_oHodnota, so its ID is still used by later reads.
            if (hodnota == null)
            {
                evidencniUdajeKomponentyControl.Hodnota = null;
                return;
            }
            m_oHodnota = hodnota;
            this.evidencniUdajeKomponentyControl.Hodnota =
                m_oHodnota.EvidencniUdaje;
            
        }

           /// <summary>
           /// Context must be set before anything reads Hodnota. The read-only state is applied
           /// after loading the value.
           /// </summary>
           public KomponentaTab(tKomponenta komponenta,bool readOnly, EditedMetsContext context)
            {
                
                this.m_oContext = context;
                InitializeComponent();
                Hodnota = komponenta;
                this.ReadOnly = readOnly;
                
                
            }

		#endregion

		public EditedMetsContext Context
		{
			get
			{
				return m_oContext;
			}
		}

		protected override void OnOkClick()
		{
		    // With data checking off, OK always closes. With it on, OK closes only when Valid is
		    // true.
		    if (Context.KontrolaDat)
		    {
		        if (Valid)
		        {
		            base.OnOkClick();		
		        }
		    }
		    else
		    {
                base.OnOkClick();
		    }
			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KomponentaTab));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabEvidencniUdaje = new System.Windows.Forms.TabPage();
            this.evidencniUdajeKomponentyControl = new EvidencniUdajeKomponentyControl();
            this.m_oMenuBar = new Telvovio.WinForms.Gui.GMenuStrip();
            this.m_oButtonBar = new Telvovio.WinForms.Gui.GButtonStrip();
            this.m_oPanelTop1.SuspendLayout();
            this.m_oPanelRight.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabEvidencniUdaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            // 
            // m_oPanelTop1
            // 
            this.m_oPanelTop1.Controls.Add(this.m_oMenuBar);
            resources.ApplyResources(this.m_oPanelTop1, "m_oPanelTop1");
            // 
            // m_oPanelTop2
            // 
            resources.ApplyResources(this.m_oPanelTop2, "m_oPanelTop2");
            // 
            // m_oPanelRight
            // 
            this.m_oPanelRight.CausesValidation = false;
            this.m_oPanelRight.Controls.Add(this.m_oButtonBar);
            resources.ApplyResources(this.m_oPanelRight, "m_oPanelRight");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabEvidencniUdaje);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabEvidencniUdaje
            // 
            this.tabEvidencniUdaje.Controls.Add(this.evidencniUdajeKomponentyControl);
            resources.ApplyResources(this.tabEvidencniUdaje, "tabEvidencniUdaje");
            this.tabEvidencniUdaje.Name = "tabEvidencniUdaje";
            this.tabEvidencniUdaje.UseVisualStyleBackColor = true;
            // 
            // evidencniUdajeKomponentyControl
            // 
            resources.ApplyResources(this.evidencniUdajeKomponentyControl, "evidencniUdajeKomponentyControl");
            this.evidencniUdajeKomponentyControl.Name = "evidencniUdajeKomponentyControl";
            this.evidencniUdajeKomponentyControl.Povinny = true;
            // 
            // m_oMenuBar
            // 
            resources.ApplyResources(this.m_oMenuBar, "m_oMenuBar");
            this.m_oMenuBar.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.m_oMenuBar.Name = "m_oMenuBar";
            // 
            // m_oButtonBar
            // 
            resources.ApplyResources(this.m_oButtonBar, "m_oButtonBar");
            this.m_oButtonBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_oButtonBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.m_oButtonBar.Name = "m_oButtonBar";
            // 
            // KomponentaTab
            // 
            this.ButtonBar = this.m_oButtonBar;
            this.Controls.Add(this.tabControlMain);
            this.GuiId = "GDEV00N0B7K9";
            this.Id = 24569;
            this.MenuBar = this.m_oMenuBar;
            this.MenuBarVisible = false;
            this.Name = "KomponentaTab";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.m_oPanelTop1, 0);
            this.Controls.SetChildIndex(this.m_oPanelTop2, 0);
            this.Controls.SetChildIndex(this.m_oPanelRight, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.m_oPanelTop1.ResumeLayout(false);
            this.m_oPanelTop1.PerformLayout();
            this.m_oPanelRight.ResumeLayout(false);
            this.m_oPanelRight.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabEvidencniUdaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
