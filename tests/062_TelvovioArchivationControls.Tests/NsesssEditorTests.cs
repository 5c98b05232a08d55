/*
 * Checks the single-field editors of the NSESSS metadata. Each one is filled through `Hodnota`,
 * and each gives back an equivalent value or null when disabled. Date, output, description,
 * period, data-conversion, part, subject-group, organisation and settlement editors are covered,
 * along with how an editor finds its `EditedMetsContext`. An editor finds that context only when
 * it sits inside a `SipEditorControl`; otherwise reading it throws.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Telvovio.Wfl.Interface.NsesssV2;
using Xunit;

namespace Telvovio.Archivation.Controls.Tests
{
    public class NsesssEditorTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void DateEditor_InSipEditor_EditsDateMetadata_AndTakesEditorsContext()
        {
            EditedMetsContext context = new EditedMetsContext();
            using (Form form = new Form())
            {
                // Placing the date editor inside the `SipEditorControl` is what lets `Context`
                // resolve to this context.
                SipEditorControl sip = new SipEditorControl { MetsContext = context };
                DatumControl editor = new DatumControl();
                sip.Controls.Add(editor);
                form.Controls.Add(sip);
                form.Show();

                DateTime cas = new DateTime(2024, 3, 5, 14, 30, 0);
                // A value with an exact time selects the exact-time option and a custom picker
                // format.
                editor.Hodnota = new tDatum { datum = cas, datumSpecified = true };
                Assert.True(Find<RadioButton>(editor, "rbtnPresnyCas").Checked);
                Assert.Equal(DateTimePickerFormat.Custom, Find<DateTimePicker>(editor, "dtpDatum").Format);

                // the user switches to a plain date: the exact time is no longer written
                Find<RadioButton>(editor, "rbtnDatum").Checked = true;
                // In plain-date mode, `datumSpecified` is false and the time goes back in `Value`,
                // still including 14:30.
                tDatum hodnota = editor.Hodnota;
                Assert.False(hodnota.datumSpecified);
                Assert.Equal(cas, hodnota.Value);

                Assert.Same(context, editor.Context);
                editor.ReadOnly = true;
                // Read-only disables the picker, so the date can't be changed.
                Assert.False(Find<DateTimePicker>(editor, "dtpDatum").Enabled);
                editor.Enabled = false;
                // A disabled editor gives no value at all.
                Assert.Null(editor.Hodnota);
            }
        }

        [Fact]
        public void Editor_OutsideSipEditorOrTab_HasNoContext()
        {
            using (DatumControl editor = new DatumControl())
            {
                // With no enclosing editor or tab, `Context` throws `GException` with code
                // 29500001.
                GException ex = Assert.Throws<GException>(() => editor.Context);
                Assert.Equal(29500001, ex.Code);
            }
        }

        [Fact]
        public void OutputEditor_EditsJustificationAndLink_RefusesMissingJustification()
        {
            // not shown: an invalid box takes the focus, which calls user32 (Windows only)
            using (VystupControl editor = new VystupControl())
            {
                // The justification and the link's identifier and source all survive the round
                // trip, and the editor reports valid.
                editor.Hodnota = new tVystup { Oduvodneni = "Převod do výstupního formátu", OdkazVystup = new tOdkaz { Identifikator = new tIdentifikator { Value = "ID-42", zdroj = "SSL" } } };
                tVystup hodnota = editor.Hodnota;
                Assert.Equal("Převod do výstupního formátu", hodnota.Oduvodneni);
                Assert.Equal("ID-42", hodnota.OdkazVystup.Identifikator.Value);
                Assert.Equal("SSL", hodnota.OdkazVystup.Identifikator.zdroj);
                Assert.True(editor.Valid);

                // the justification is required
                editor.Hodnota = new tVystup { OdkazVystup = hodnota.OdkazVystup };
                // The same link without a justification makes the editor invalid.
                Assert.False(editor.Valid);
            }
        }

        [Fact]
        public void DescriptionEditor_FilledFromData_GivesItBack_DisabledGivesNone()
        {
            using (Form form = new Form())
            {
                PopisControl editor = new PopisControl();
                form.Controls.Add(editor);
                form.Show();

                editor.Hodnota = new tPopis { Nazev = "Smlouva o dílo", Komentar = "podepsaná", KlicovaSlova = new[] { "smlouva", "stavba" } };
                // Having keywords turns the keyword group's check box on.
                Assert.True(Find<GCheckableGroupBox>(editor, "gbKlicovaSlova").Checked);

                tPopis hodnota = editor.Hodnota;
                Assert.Equal("Smlouva o dílo", hodnota.Nazev);
                Assert.Equal("podepsaná", hodnota.Komentar);
                Assert.Equal(new[] { "smlouva", "stavba" }, hodnota.KlicovaSlova);

                editor.Enabled = false;
                // Disabled, the editor gives null even though it still holds data.
                Assert.Null(editor.Hodnota);
            }
        }

        [Fact]
        public void PeriodEditor_EditsMonthRangeAndYear_RefusesMalformedMonth()
        {
            using (Form form = new Form())
            {
                UrceneCasoveObdobiControl editor = new UrceneCasoveObdobiControl();
                form.Controls.Add(editor);
                form.Show();

                editor.Hodnota = new tUrceneCasoveObdobi { Items = new object[] { "2021-03", "2022-11" },
                    ItemsElementName = new[] { UrceneCasoveObdobiItemsChoiceType.GYearMonthOd, UrceneCasoveObdobiItemsChoiceType.GYearMonthDo } };
                // A from–to range of year-months selects type index 1 in the combo box.
                Assert.Equal(1, Find<ComboBox>(editor, "cmbTyp").SelectedIndex);
                tUrceneCasoveObdobi hodnota = editor.Hodnota;
                Assert.Equal(new object[] { "2021-03", "2022-11" }, hodnota.Items);
                Assert.Equal(new[] { UrceneCasoveObdobiItemsChoiceType.GYearMonthOd, UrceneCasoveObdobiItemsChoiceType.GYearMonthDo }, hodnota.ItemsElementName);

                // a single year: only the "from" picker is read
                editor.Hodnota = new tUrceneCasoveObdobi { Items = new object[] { "2020" }, ItemsElementName = new[] { UrceneCasoveObdobiItemsChoiceType.GYearRok } };
                hodnota = editor.Hodnota;
                Assert.Equal(new object[] { "2020" }, hodnota.Items);
                Assert.Equal(new[] { UrceneCasoveObdobiItemsChoiceType.GYearRok }, hodnota.ItemsElementName);

                // Months written as "03/2021" are refused with `FormatException` when assigned,
                // unlike the "2021-03" form above.
                Assert.Throws<FormatException>(() => editor.Hodnota = new tUrceneCasoveObdobi { Items = new object[] { "03/2021", "11/2022" },
                    ItemsElementName = new[] { UrceneCasoveObdobiItemsChoiceType.GYearMonthOd, UrceneCasoveObdobiItemsChoiceType.GYearMonthDo } });
            }
        }

        [Fact]
        public void DataConversionEditor_InputMode_GivesEachLinkBack_SoTheyReload()
        {
            using (KonverzeDDControl editor = new KonverzeDDControl())
            {
                tOdkaz prvni = new tOdkaz { Identifikator = new tIdentifikator { Value = "K-1", zdroj = "SSL" } };
                tOdkaz druhy = new tOdkaz { Identifikator = new tIdentifikator { Value = "K-2", zdroj = "SSL" } };
                editor.Hodnota = new tKonverzeDD { Items = new object[] { "Převod formátu", prvni, druhy } };
                // Writing the read value back must keep the text and both links in the same order.
                editor.Hodnota = editor.Hodnota;
                Assert.Equal(new object[] { "Převod formátu", prvni, druhy }, editor.Hodnota.Items);
            }
        }

        [Fact]
        public void PartAndSubjectGroupEditors_ReadWhileDisabled_KeepTheirIdentifiers()
        {
            // not shown: disabling moves the focus into a text box, which calls user32 (Windows only)
            using (SipEditorControl sip = new SipEditorControl { MetsContext = new EditedMetsContext() })
            {
                SoucastControl editor = new SoucastControl();
                sip.Controls.Add(editor);
                editor.Hodnota = new tSoucast { ID = "S-7" };
                editor.Enabled = false;
                // Disabled editors give null, and enabling them again gives back the value with
                // its ID.
                Assert.Null(editor.Hodnota);
                editor.Enabled = true;
                Assert.Equal("S-7", editor.Hodnota.ID);

                VecnaSkupinaControl skupina = new VecnaSkupinaControl();
                sip.Controls.Add(skupina);
                skupina.Hodnota = new tPlanVecnaSkupina { ID = "vs_1" };
                skupina.Enabled = false;
                Assert.Null(skupina.Hodnota);
                skupina.Enabled = true;
                Assert.Equal("vs_1", skupina.Hodnota.ID);
            }
        }

        [Fact]
        public void OrganisationEditor_TakesBackValueWithNameLeftEmpty()
        {
            using (SubjektExterniOrganizaceControl editor = new SubjektExterniOrganizaceControl())
            {
                // Writing back the value of an untouched editor leaves the organisation name
                // empty, so the name box gives null.
                editor.Hodnota = editor.Hodnota;
                Assert.Null(Find<NazevTextBox>(editor, "txtNazevOrganizace").Hodnota);
            }
        }

        [Fact]
        public void SettlementEditor_SparserRecord_DropsEarlierSendDateAndSecondLink()
        {
            using (VyrizeniEntityControl editor = new VyrizeniEntityControl())
            {
                tOdkaz prvni = new tOdkaz { Identifikator = new tIdentifikator { Value = "ID-1", zdroj = "SSL" } };
                tOdkaz druhy = new tOdkaz { Identifikator = new tIdentifikator { Value = "ID-2", zdroj = "SSL" } };
                editor.Hodnota = new tVyrizeniEntity { DatumOdeslani = new tDatum { Value = new DateTime(2024, 3, 5) },
                    Items = new[] { prvni, druhy }, ItemsElementName = new[] { TypOdkazVyriz.vyrizujici, TypOdkazVyriz.vyrizovany } };
                Assert.Equal(2, editor.Hodnota.Items.Length);

                // A sparser record after a fuller one clears what it lacks.
                editor.Hodnota = new tVyrizeniEntity { Items = new[] { prvni }, ItemsElementName = new[] { TypOdkazVyriz.vyrizujici } };
                tVyrizeniEntity hodnota = editor.Hodnota;
                // The earlier send date and second link do not carry over; only the first link and
                // its kind remain.
                Assert.Null(hodnota.DatumOdeslani);
                Assert.Equal("ID-1", hodnota.Items.Single().Identifikator.Value);
                Assert.Equal(new[] { TypOdkazVyriz.vyrizujici }, hodnota.ItemsElementName);
            }
        }
    }
}
