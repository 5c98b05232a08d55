/*
 * Edits a NsesssV2.tPlatnost, a pair of from and to dates, through two DatumControl children
 * inside required group boxes.
 */
#region using

using System.ComponentModel;
using System.Windows.Forms;
//using Telvovio.Localization;
using Telvovio.Wfl.Interface;
using Telvovio.Pdu.Interface;
//using Telvovio.Pdu.Interface.Canonic;
using NsesssV2 = Telvovio.Wfl.Interface.NsesssV2;
//using Telvovio.Pdu.Interface.Canonic.Reference;
using Telvovio.WinForms.Controls;

#endregion using

namespace Telvovio.Archivation.Controls {
	public partial class PlatnostControl : NsesssControlBase {

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NsesssV2.tPlatnost Hodnota {
			get {
				return ConstructData();
			}
			set {
				InitControls(value);
			}
		}

		private NsesssV2.tPlatnost ConstructData() {
			// A disabled control yields null instead of a tPlatnost; in WinForms, Enabled also
			// reads false when a parent is disabled.
			if (!Enabled) return null;

			return new NsesssV2.tPlatnost {
				PlatnostOd = datumPlatnostOd.Hodnota,
				PlatnostDo = datumPlatnostDo.Hodnota,
			};
		}

		/// <summary>
		/// Null clears both date controls; otherwise each date is copied into its own control.
		/// </summary>
		private void InitControls(NsesssV2.tPlatnost hodnota) {
			if (hodnota == null) {
				datumPlatnostOd.Hodnota = null;
				datumPlatnostDo.Hodnota = null;
			}
			else {
				datumPlatnostOd.Hodnota = hodnota.PlatnostOd;
				datumPlatnostDo.Hodnota = hodnota.PlatnostDo;
			}
		}

		public PlatnostControl() {
			InitializeComponent();
		}

	}
}
