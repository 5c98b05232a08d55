/*
 * Edits one NsesssV2.Dokument across three tabs: its EvidencniUdaje, its Komponenty and a list of
 * files. The files are not stored on the Dokument. They live in the shared Context.Context and are
 * tied to the document by VazbyRodicSoubor links keyed by its ID. Assigning Hodnota loads the
 * children and rebuilds the file list from those links. Reading Hodnota builds a new Dokument and
 * also registers the listed files and their links in the context.
 */
#region using

using System;
using System.Collections.Generic;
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
	public partial class DokumentControl : NsesssControlBase {

		private NsesssV2.Dokument m_oHodnota = new NsesssV2.Dokument();

		public DokumentControl() {
			InitializeComponent();
		}

		public void LoadData(NsesssV2.Dokument dokument, bool readOnly) {
			Hodnota = dokument;
			ReadOnly = readOnly;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NsesssV2.Dokument Hodnota {
			get {
				m_oHodnota = ConstructData();
				return m_oHodnota;
			}
			set {
				InitControls(value);
			}
		}

		private NsesssV2.Dokument ConstructData() {
			NsesssV2.Dokument dokument = new NsesssV2.Dokument();

			if (String.IsNullOrEmpty(m_oHodnota.ID)) {
				dokument.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
			}
			else {
				dokument.ID = m_oHodnota.ID;
			}

			NsesssV2.tEvidencniUdajeDokumentu evidencniUdajeDokumentu = evidencniUdajeDokumentuControl.Hodnota;
			dokument.EvidencniUdaje = evidencniUdajeDokumentu;

			// A listed file is added to Context.Context.Soubory only if no file there has the same
			// FileType.ID, so repeated reads do not add it twice.
			bool jeNacteny = false;
			foreach (SouborFileType soubor in souborySeznamControl.Soubory) {
				jeNacteny = false;
				foreach (SouborFileType kontSoubor in Context.Context.Soubory) {
					if (kontSoubor.FileType.ID == soubor.FileType.ID) {
						jeNacteny = true;
						break;
					}
				}

				if (jeNacteny == false) {
					Context.Context.Soubory.Add(soubor);
				}

				// Only files with JeOriginal true and JeNavazany false get linked to this
				// document's ID.
				if (soubor.JeOriginal == true && soubor.JeNavazany == false) {
					NastavitVazbuRodicSoubor(dokument.ID, soubor);
				}
			}

			dokument.Komponenty = komponentyControl.Hodnota;

			return dokument;
		}

		private void InitControls(NsesssV2.Dokument hodnota) {
			if (hodnota == null) {
				m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
				evidencniUdajeDokumentuControl.Hodnota = null;
				komponentyControl.Hodnota = null;
				souborySeznamControl.Soubory.Clear();
				return;
			}
			
			// The passed object itself is kept, so an ID generated below is written onto the
			// caller's object.
			m_oHodnota = hodnota;
			evidencniUdajeDokumentuControl.Hodnota = hodnota.EvidencniUdaje;
			komponentyControl.Hodnota = hodnota.Komponenty;
			
			if(!String.IsNullOrEmpty(m_oHodnota.ID)) {
				List<SouborFileType> soubory = new List<SouborFileType>();
				// Example: with links (D1, a), (D2, b), (D1, c) and ID D1, the list shows files a
				// and c.
				foreach (VazbaRodicSoubor vazba in Context.Context.VazbyRodicSoubor) {
					if (vazba.Rodic == m_oHodnota.ID) {
						soubory.Add(vazba.Soubor);
					}
				}
				souborySeznamControl.Soubory = soubory;
			}
			else {
				m_oHodnota.ID = Context.Context.GenerateUniqueId(TypIdentifikatoru.dmdid);
			}
		}

		/// <summary>
		/// Adds the link only when VazbaJizExistuje does not report one for this parent and the
		/// file's FileType.ID.
		/// </summary>
		private void NastavitVazbuRodicSoubor(string rodic, SouborFileType soubor) {
			if(!Context.Context.VazbaJizExistuje(TypyVazeb.VazbyRodicSoubor, rodic, soubor.FileType.ID)) {
				 Context.Context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(rodic, soubor));
			}
		}
	}
}
