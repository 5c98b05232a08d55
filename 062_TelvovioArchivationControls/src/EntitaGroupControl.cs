/*
 * Groups the general register data of an entity into one tabbed control, with one page per part:
 * identifiers, description, references, accessibility and notes. Each public property passes
 * straight through to the Hodnota of the child editor on its page. It does no conversion and does
 * not check this control's own Enabled state, so null and disabled handling is left to each child
 * editor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// The general part of an entity's register data, one page each: identifiers, description, related
	/// entities (references), accessibility and notes.
	/// </summary>
	public class EntitaGroupControl : NsesssControlBase
	{
		/// <summary>
		/// The identifier and description editors are set Povinny; references, accessibility and
		/// notes are not.
		/// </summary>
		private readonly IdentifikaceControl identifikaceControl = new IdentifikaceControl { Name = "identifikaceControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly PopisControl popisControl = new PopisControl { Name = "popisControl", Dock = DockStyle.Fill, Povinny = true };
		private readonly OdkazSeznamControl odkazSeznamControl = new OdkazSeznamControl { Name = "odkazSeznamControl", Dock = DockStyle.Fill };
		private readonly PristupnostControl pristupnostControl = new PristupnostControl { Name = "pristupnostControl", Dock = DockStyle.Fill };
		private readonly StringSeznamControl poznamkyControl = new StringSeznamControl { Name = "poznamkyControl", Dock = DockStyle.Fill };

		public EntitaGroupControl()
		{
			TabControl tabControl = new TabControl { Name = "tabControl", Dock = DockStyle.Fill };
			// Pages appear in the order of these calls. Page names come from the control names, so
			// renaming a child control renames its page.
			AddPage(tabControl, "Identifikace", identifikaceControl);
			AddPage(tabControl, "Popis", popisControl);
			AddPage(tabControl, "Souvislosti", odkazSeznamControl);
			AddPage(tabControl, "Přístupnost", pristupnostControl);
			AddPage(tabControl, "Poznámky", poznamkyControl);
			Controls.Add(tabControl);
		}

		private static void AddPage(TabControl tabControl, string text, Control control)
		{
			// For example, the control named popisControl gets a page named tabpopisControl; the
			// visible caption is the text argument.
			TabPage page = new TabPage(text) { Name = "tab" + control.Name };
			page.Controls.Add(control);
			tabControl.TabPages.Add(page);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tIdentifikator[] Identifikace
		{
			get { return identifikaceControl.Hodnota; }
			set { identifikaceControl.Hodnota = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPopis Popis
		{
			get { return popisControl.Hodnota; }
			set { popisControl.Hodnota = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tOdkaz[] Souvislosti
		{
			get { return odkazSeznamControl.Hodnota; }
			set { odkazSeznamControl.Hodnota = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public tPristupnost Pristupnost
		{
			get { return pristupnostControl.Hodnota; }
			set { pristupnostControl.Hodnota = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] Poznamky
		{
			get { return poznamkyControl.Hodnota; }
			set { poznamkyControl.Hodnota = value; }
		}
	}
}
