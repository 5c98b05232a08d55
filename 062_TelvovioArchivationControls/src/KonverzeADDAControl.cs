/*
 * Edits a tKonverzeADDA record whose Items hold either tVystup entries or a reason text, a
 * tLogicky value and a tOdkaz. Two radio buttons pick the mode: rbtnVystup shows the output list,
 * and rbtnVstup shows pnlVstup with the other three fields. InitControls infers the mode from the
 * item types it finds, and ConstructData writes Items back in the shape of the selected mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Control pro ADDA
	/// </summary>
	public partial class KonverzeADDAControl : NsesssControlBase
	{
		#region Properties /////////////////////////////////////////////////////

		/// <summary>
		/// Indikuje, zda je zachycen povinný vstup
		/// </summary>
		public bool Valid
		{
			get
			{
				// In output mode validity comes from the list alone. Otherwise the reference and
				// combo box must be valid, and the reason text is not checked.
				if (rbtnVystup.Checked)
					return vystupSeznamControl.Valid;
				else
					return odkazControl.Valid && cmbAutorizovanaKonverze.Valid;
			}
		}

		/// <summary>
		/// Data v tomto controlu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tKonverzeADDA Hodnota 
		{ 
			get { return ConstructData(); }
			set { InitControls(value); }
		}

		#endregion Properties

		#region Construct & Init methods ///////////////////////////////////////
		
		/// <summary>
		/// Sestrojí instanci datového typu z controlu
		/// </summary>
		/// <returns></returns>
		private tKonverzeADDA ConstructData()
		{
			if (!Enabled)
				return null;  // control je disabled
			
			tKonverzeADDA data = new tKonverzeADDA();
			List<object> list = new List<object>();
			
			if (rbtnVystup.Checked) // Konverze na výstup
			{
				tVystup[] vystupy = vystupSeznamControl.Hodnota;
				// Output mode with no entries yields no record at all, not one with empty Items.
				if (vystupy == null || vystupy.Length <= 0)
					return null;  // nyní nemáme ani jeden výstup
				foreach (tVystup vystup in vystupy)
					list.Add(vystup);
			}
			else // Konverze do autorizované podoby
			{
				// Fixed order: reason text, combo value, then reference.
				list.Add(txtOduvodneni.Hodnota);
				list.Add(cmbAutorizovanaKonverze.Hodnota);
				list.Add(odkazControl.Hodnota);
			}

			data.Items = list.ToArray();
			return data;
		}
		
		/// <summary>
		/// Inicializuje controly daty
		/// </summary>
		/// <param name="hodnota"></param>
		private void InitControls(tKonverzeADDA hodnota)
		{
			if (null == hodnota)
			{
				txtOduvodneni.Hodnota = null;
				odkazControl.Hodnota = null;
				vystupSeznamControl.Hodnota = null;
				cmbAutorizovanaKonverze.SelectedIndex = -1;
				return;
			}

			// A record with null or empty Items changes nothing, so the controls keep their
			// previous values and mode.
			if (hodnota.Items != null && hodnota.Items.Length > 0)
			{
				List<tVystup> vystupy = new List<tVystup>(); // konverze na výstup
				foreach (object o in hodnota.Items)
				{
					// Each item switches the mode to match its type, so in a mixed list the last
					// recognized item wins, e.g. a tVystup followed by a string ends in rbtnVstup
					// mode.
					if (o is tVystup)
					{
						vystupy.Add((tVystup)o);
						rbtnVystup.Checked = true;
					}
					else if (o is String)
					{
						txtOduvodneni.Hodnota = o.ToString();
						rbtnVstup.Checked = true;
					}
					else if (o is tOdkaz)
					{
						odkazControl.Hodnota = o as tOdkaz;
						rbtnVstup.Checked = true;
					}
					else if (o is tLogicky)
					{
						cmbAutorizovanaKonverze.Hodnota = (tLogicky)o;
						rbtnVstup.Checked = true;
					}
				}
				// The output list is replaced only when at least one tVystup was found.
				if (vystupy.Count > 0)
					vystupSeznamControl.Hodnota = vystupy.ToArray();
				// Visibility is set again here because setting an already checked radio button
				// raises no CheckedChanged.
				vystupSeznamControl.Visible = vystupSeznamControl.Enabled = rbtnVystup.Checked;
				pnlVstup.Visible = rbtnVstup.Checked;
			}
		}

		#endregion Construct & Init methods

		#region Constructor ////////////////////////////////////////////////////
		
		/// <summary>
		/// Konstruktor
		/// </summary>
		public KonverzeADDAControl()
		{
			InitializeComponent();
		}
	
		#endregion Constructor

		#region Event handling /////////////////////////////////////////////////
		private void rbtnVystup_CheckedChanged(object sender, EventArgs e)
		{
			vystupSeznamControl.Visible = vystupSeznamControl.Enabled = rbtnVystup.Checked;
			pnlVstup.Visible = rbtnVstup.Checked;
		}

		/// <summary>
		/// A mode switch raises CheckedChanged on both buttons. Each handler recomputes visibility
		/// from both states, so the order they run in does not change the result.
		/// </summary>
		private void rbtnVstup_CheckedChanged(object sender, EventArgs e)
		{
			vystupSeznamControl.Visible = vystupSeznamControl.Enabled = rbtnVystup.Checked;
			pnlVstup.Visible = pnlVstup.Enabled = rbtnVstup.Checked;
		}
		#endregion Event handling
	}
}
