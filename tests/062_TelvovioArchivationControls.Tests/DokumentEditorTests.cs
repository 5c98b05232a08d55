/*
 * Checks the document editor of the archive package and the tab around it. A `DokumentControl`
 * inside a `SipEditorControl` loads a fully filled `Dokument`, finds its file through the parent
 * link in the package's `EditedMetsContext`, and gives back edited metadata with the same ID.
 * `DokumentTab` keeps OK and Save from closing while a document lacks an identifier, unless the
 * context's `KontrolaDat` is off.
 */
using System.Linq;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using Xunit;

namespace Telvovio.Archivation.Controls.Tests
{
    public class DokumentEditorTests
    {
        /// <summary>
        /// Searches all nested controls by name; `Single` fails when the name is missing or appears
        /// twice.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Fills every part of the record that the editor shows, so each of them can be checked
        /// after the round trip; only the ID varies.
        /// </summary>
        private static Dokument NovyDokument(string id)
        {
            return new Dokument
            {
                ID = id,
                EvidencniUdaje = new tEvidencniUdajeDokumentu
                {
                    Identifikace = new[] { new tIdentifikator { Value = "ČJ-15/2024", zdroj = "SSL" } },
                    Popis = new tPopis { Nazev = "Smlouva o dílo" },
                    Item = new tEvidence { NazevEvidence = "Podatelna", EvidencniCislo = "ČJ-15/2024", PoradoveCislo = "15", Rok = "2024" },
                    Puvod = new tPuvodDokumentu { Item = new tVlastniDokument { DatumVytvoreni = new tDatum { Value = new System.DateTime(2024, 3, 5) }, VytvoreneMnozstvi = "1 list" } },
                    Trideni = new tTrideniDokumentu
                    {
                        JednoduchySpisovyZnak = "101.2",
                        PlneUrcenySpisovyZnak = "1/101.2",
                        TypDokumentu = new tTypDokumentu { Identifikator = new tIdentifikator { Value = "TD-3", zdroj = "SSL" }, Nazev = "Smlouva" }
                    },
                    Vyrazovani = new tVyrazovani
                    {
                        SkartacniRezim = new tSkartacniRezim { Identifikator = new tIdentifikator { Value = "SR-5", zdroj = "SSL" }, Nazev = "Smlouvy", Oduvodneni = "Spisový plán", SkartacniZnak = tSkartacniZnak.V, SkartacniLhuta = 5, SpousteciUdalost = "Uzavření spisu" }
                    },
                    Manipulace = new tManipulaceDokumentu { UkladaciJednotka = "Krabice 3" }
                }
            };
        }

        [Fact]
        public void DocumentEditor_LoadsMetadataAndFiles_WritesEditBack_KeepsId()
        {
            EditedMetsContext context = new EditedMetsContext();
            SouborFileType soubor = new SouborFileType(false, true, new fileType { ID = "file_0001" }) { CestaKSouboru = "smlouva.pdf" };
            // The link's parent id matches the document's ID "nsesss_7", which is how the editor
            // finds the file.
            context.Context.VazbyRodicSoubor.Add(new VazbaRodicSoubor("nsesss_7", soubor));
            using (Form form = new Form())
            {
                // The editor gets its context from the enclosing `SipEditorControl`, and the form
                // is shown so the controls are created.
                SipEditorControl sip = new SipEditorControl { MetsContext = context, Dock = DockStyle.Fill };
                DokumentControl editor = new DokumentControl { Dock = DockStyle.Fill };
                sip.Controls.Add(editor);
                form.Controls.Add(sip);
                form.Show();

                editor.LoadData(NovyDokument("nsesss_7"), false);
                // the document's file is found through its parent link in the package's context
                Assert.Equal("smlouva.pdf", Find<ListView>(Find<SouborySeznamControl>(editor, "souborySeznamControl"), "Seznam").Items[0].Text);
                NazevTextBox nazev = Find<NazevTextBox>(Find<PopisControl>(editor, "popisControl"), "txtNazev");
                Assert.Equal("Smlouva o dílo", nazev.Text);

                // the user renames the document
                nazev.Text = "Smlouva o dílo č. 15";
                // `Hodnota` rebuilds the document from the controls, so the new name shows here
                // while untouched parts keep their loaded values.
                Dokument dokument = editor.Hodnota;
                Assert.Equal("nsesss_7", dokument.ID);
                Assert.Equal("Smlouva o dílo č. 15", dokument.EvidencniUdaje.Popis.Nazev);
                Assert.Equal("ČJ-15/2024", dokument.EvidencniUdaje.Identifikace.Single().Value);
                Assert.Equal("15", ((tEvidence)dokument.EvidencniUdaje.Item).PoradoveCislo);
                Assert.Equal("Krabice 3", dokument.EvidencniUdaje.Manipulace.UkladaciJednotka);
                Assert.Equal(tSkartacniZnak.V, dokument.EvidencniUdaje.Vyrazovani.SkartacniRezim.SkartacniZnak);
                Assert.Equal("TD-3", dokument.EvidencniUdaje.Trideni.TypDokumentu.Identifikator.Value);
                // the listed file joins the package and stays linked to the document once
                Assert.Same(soubor, context.Context.Soubory.Single());
                // Reading the value adds the file to the package but does not add a second parent
                // link.
                Assert.Single(context.Context.VazbyRodicSoubor);
            }
        }
            [Fact]
        public void DocumentTab_RefusesOkForDocumentWithoutIdentifier_AcceptsWhenDataChecksOff()
        {
            // not shown: an invalid box takes the focus, which calls user32 (Windows only)
            EditedMetsContext context = new EditedMetsContext();
            // The complete record passes validation.
            using (DokumentTab uplny = new DokumentTab(NovyDokument("nsesss_9"), false, context))
                Assert.True(uplny.Valid);
            Dokument bezIdentifikatoru = NovyDokument("nsesss_8");
            // Without any identifier, the tab reports itself invalid.
            bezIdentifikatoru.EvidencniUdaje.Identifikace = null;
            using (DokumentTab tab = new DokumentTab(bezIdentifikatoru, false, context))
            {
                int zavreno = 0;
                tab.Closed += (s, e) => zavreno++;
                ToolStripItem ok = tab.ButtonBar.Items["tsbtnOk"];
                Assert.False(tab.Valid);
                // While invalid and with data checks on, OK leaves the tab open.
                ok.PerformClick();
                Assert.Equal(0, zavreno);

                // With checks off, the same click closes the tab with result Ok and a document
                // that keeps its ID.
                context.KontrolaDat = false;
                ok.PerformClick();
                Assert.Equal(1, zavreno);
                Assert.Equal(Telvovio.WinForms.Gui.TabResultEnum.Ok, tab.TabResult);
                Assert.Equal("nsesss_8", tab.Hodnota.ID);
            }
        }

        [Fact]
        public void DocumentTab_SaveRefusesDocumentWithoutIdentifier_LikeOk()
        {
            EditedMetsContext context = new EditedMetsContext();
            Dokument bezIdentifikatoru = NovyDokument("nsesss_10");
            bezIdentifikatoru.EvidencniUdaje.Identifikace = null;
            using (DokumentTab tab = new DokumentTab(bezIdentifikatoru, false, context))
            {
                int zavreno = 0;
                tab.Closed += (s, e) => zavreno++;
                ToolStripItem ulozit = tab.ButtonBar.Items["tsbtnSave"];
                // Save follows the same rule as OK: refused while invalid, accepted once
                // `KontrolaDat` is false.
                ulozit.PerformClick();
                Assert.Equal(0, zavreno);

                context.KontrolaDat = false;
                ulozit.PerformClick();
                Assert.Equal(1, zavreno);
            }
        }
    }
}
