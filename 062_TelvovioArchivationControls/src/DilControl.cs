/*
 * Edits one NsesssV2.Dil through two tabbed child controls, one for its EvidencniUdaje and one for
 * its Dokumenty. Assigning Hodnota keeps only the ID here and pushes the rest into the children.
 * Reading Hodnota builds a new Dil from the children's current values with that ID. The ID
 * survives repeated reads because each read stores its result back in m_oHodnota.
 */
#region using

using System;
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
	public partial class DilControl : NsesssControlBase {

		/// <summary>
		/// Only its ID is used; the child controls hold everything else.
		/// </summary>
		private NsesssV2.Dil m_oHodnota = new NsesssV2.Dil();

		public DilControl() {
			InitializeComponent();
		}

		public void LoadData(NsesssV2.Dil dil, bool readOnly) {
			Hodnota = dil;
			ReadOnly = readOnly;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NsesssV2.Dil Hodnota {
			get {
				m_oHodnota = ConstructData();
				return m_oHodnota;
			}
			set {
				InitControls(value);
			}
		}

		/// <summary>
		/// Dokumenty is assigned only for a non-empty array, so an empty list is left unassigned on
		/// the new Dil.
		/// </summary>
		private NsesssV2.Dil ConstructData() {
			NsesssV2.Dil dil = new NsesssV2.Dil();

			if (String.IsNullOrEmpty(m_oHodnota.ID)) {
				dil.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
			}
			else {
				dil.ID = m_oHodnota.ID;
			}

			NsesssV2.tEvidencniUdajeDilu evidencniUdajeDilu = evidencniUdajeDiluControl.Hodnota;
			dil.EvidencniUdaje = evidencniUdajeDilu;

			NsesssV2.Dokument[] dokumenty = dokumentyControl.Hodnota;
			if (dokumenty != null && dokumenty.Length > 0) {
				dil.Dokumenty = dokumenty;
			}

			return dil;
		}

		private void InitControls(NsesssV2.Dil hodnota) {
			if (hodnota == null) {
				// A null value still gets a fresh ID, so the next read yields a part with an
				// identifier.
				m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
				dokumentyControl.Hodnota = null;
				evidencniUdajeDiluControl.Hodnota = null;
				return;
			}
			if (String.IsNullOrEmpty(hodnota.ID)) {
				m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
			}
			else {
				m_oHodnota.ID = hodnota.ID;
			}

			dokumentyControl.Hodnota = hodnota.Dokumenty;
			evidencniUdajeDiluControl.Hodnota = hodnota.EvidencniUdaje;
		}

	}
}
