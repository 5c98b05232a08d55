/*
 * Shows one NsesssV2.tOvereniBezpecnostnihoPrvku on a GTab page by handing it to a single
 * OvereniBezpecnostnihoPrvkuControl, which holds the value, the read-only state and the validity.
 * The OK button is hidden while read-only. An OK click reaches the base tab only if data checking
 * is off in the EditedMetsContext or the child control reports valid.
 */
#region using

using System.ComponentModel;
using System.Windows.Forms;
//using Telvovio.Localization;
using Telvovio.WinForms.Controls;
using Telvovio.Wfl.Interface;
using Telvovio.WinForms.Gui;

#endregion using

namespace Telvovio.Archivation.Controls {
	public partial class OvereniBezpecnostnihoPrvkuTab : GTab, INsesssControlInterface {

		private Wfl.Interface.NsesssV2.tOvereniBezpecnostnihoPrvku m_oInterniSubjekt;
		
		private EditedMetsContext m_oContext;

		public OvereniBezpecnostnihoPrvkuTab(Wfl.Interface.NsesssV2.tOvereniBezpecnostnihoPrvku subjekt, bool readOnly, EditedMetsContext context) {
			// Stored first, so Context is already set before InitializeComponent runs and the
			// value is loaded.
			m_oContext = context;

			InitializeComponent();

			Hodnota = subjekt;
			ReadOnly = readOnly;
		}		

		public EditedMetsContext Context {
			get {
				return m_oContext;
			}
		}

		public bool Valid {
			get {
				Validovat();
				return subjektInterniControl.Valid;
			}
		}

		public void Validovat() {
		}

		public bool Povinny { get; set; }

		public bool ReadOnly {
			get {
				return subjektInterniControl.ReadOnly;
			}
			set {
				subjektInterniControl.ReadOnly = value;
				OkVisible = !value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Wfl.Interface.NsesssV2.tOvereniBezpecnostnihoPrvku Hodnota {
			get {
				m_oInterniSubjekt = ConstructData();
				return m_oInterniSubjekt;
			}
			set {
				InitControls(value);
			}
		}

		private Wfl.Interface.NsesssV2.tOvereniBezpecnostnihoPrvku ConstructData() {
			return subjektInterniControl.Hodnota;
		}

		/// <summary>
		/// Null and non-null values both go to the child control unchanged.
		/// </summary>
		private void InitControls(Wfl.Interface.NsesssV2.tOvereniBezpecnostnihoPrvku hodnota) {
			if (hodnota == null) {
				subjektInterniControl.Hodnota = null;
				return;
			}

			subjektInterniControl.Hodnota = hodnota;
		}
		/// <summary>
		/// With KontrolaDat set and Valid false, base.OnOkClick is not called.
		/// </summary>
		protected override void OnOkClick() {
			if (Context.KontrolaDat) {
				if (Valid) {
					base.OnOkClick();
				}
			}
			else 
			{
				base.OnOkClick();
			}
		}
	}
}
