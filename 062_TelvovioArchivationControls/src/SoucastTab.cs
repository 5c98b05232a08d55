/*
 * Shows one NsesssV2.tSoucast on a GTab page through a single SoucastControl, which holds the
 * value, the read-only state and the validity. Setting ReadOnly also hides the OK button. An OK
 * click reaches the base tab only when the EditedMetsContext has KontrolaDat off or the child
 * control reports valid.
 */
#region using

using System.ComponentModel;
using System.Windows.Forms;
//using Telvovio.Localization;
using Telvovio.WinForms.Controls;
using Telvovio.WinForms.Gui;

#endregion using

namespace Telvovio.Archivation.Controls {
	public partial class SoucastTab : GTab, INsesssControlInterface {

		private EditedMetsContext m_oContext;

		public SoucastTab(Wfl.Interface.NsesssV2.tSoucast soucast, bool readOnly, EditedMetsContext context) {

			m_oContext = context;

			InitializeComponent();

			Hodnota = soucast;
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
				return soucastControl.Valid;
			}
		}

		public void Validovat() {
		}

		public bool Povinny { get; set; }

		public bool ReadOnly {
			get {
				return soucastControl.ReadOnly;
			}
			set {
				soucastControl.ReadOnly = value;
				OkVisible = !value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Wfl.Interface.NsesssV2.tSoucast Hodnota {
			// No value is cached; each read returns the child control's current value.
			get {
				return ConstructData();
			}
			set {
				InitControls(value);
			}
		}

		private Wfl.Interface.NsesssV2.tSoucast ConstructData() {
			Wfl.Interface.NsesssV2.tSoucast tSoucast = new Wfl.Interface.NsesssV2.tSoucast();
			tSoucast = soucastControl.Hodnota;
			return tSoucast;
		}

		/// <summary>
		/// Null and non-null values both go to the child control unchanged.
		/// </summary>
		private void InitControls(Wfl.Interface.NsesssV2.tSoucast hodnota) {
			if (hodnota == null) {
				soucastControl.Hodnota = null;
				return;
			}

			soucastControl.Hodnota = hodnota;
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
			else {
				base.OnOkClick();
			}
		}
	}
}
