/*
 * Drives MainForm through its own buttons and checks its panels, lists and combo boxes. Private
 * fields and methods are reached by reflection by name, so renaming one in MainForm makes these
 * tests fail at run time, not at compile time. Each test shows the form first, because hidden
 * controls report Visible as false.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CSVandEXCELtoVCFconverter.Tests
{
    /// <summary>
    /// Drives the shown main window through its own buttons. Only the file dialog is skipped: the
    /// form is given its loaded sheet instead.
    /// </summary>
    public class MainFormTests
    {
        private static T Get<T>(MainForm form, string name)
        {
            // A wrong name makes GetField return null, and GetValue on that null throws
            // NullReferenceException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Load(MainForm form, string csv)
        {
            // Sets m_Sheet directly, in place of the sheet that Browse... would load from a file.
            typeof(MainForm).GetField("m_Sheet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Sheet2(TestFiles.Csv(csv)));
        }

        private static void Click(MainForm form, string button)
        {
            // PerformClick raises Click only when the button can be selected, that is, when it is
            // visible and enabled. This is why each test shows the form and moves to the right
            // step before clicking.
            Get<AdvGradientButton>(form, button).PerformClick();
        }

        private static string[] Pairs(MainForm form)
        {
            // Each pair is the item's text (the sheet header), then "=", then its second column
            // (the vCard field).
            return Get<ListView>(form, "LV_mapping").Items.Cast<ListViewItem>().Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void OpensOnTheInputStepAndNextShowsTheMappingStep()
        {
            using (MainForm _form = new MainForm())
            {
                _form.Show();
                Assert.NotNull(_form.Icon);
                Assert.NotNull(Get<PictureBox>(_form, "pictureBox1").Image);
                Assert.False(Get<Panel>(_form, "PNL_mapping").Visible);
                Assert.False(Get<Panel>(_form, "PNL_convert").Visible);

                // The preview that Browse... fills once the sheet is loaded.
                Load(_form, "FirstName,Company\nAnna,Acme\nBo,Bolt\n");
                // Called by reflection because Browse... is skipped.
                typeof(MainForm).GetMethod("UpdateInputViewList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, null);
                ListView _preview = Get<ListView>(_form, "listView1");
                Assert.Equal(new[] { "FirstName", "Company" }, _preview.Columns.Cast<ColumnHeader>().Select(column => column.Text));
                // Each preview row is checked as its first two cells joined by a space.
                Assert.Equal(new[] { "Anna Acme", "Bo Bolt" }, _preview.Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text));

                Click(_form, "BTN_inputnext");

                Assert.True(Get<Panel>(_form, "PNL_mapping").Visible);
                // The left list holds the sheet's headers in order; the right list holds every
                // vCard field.
                Assert.Equal(new[] { "FirstName", "Company" }, Get<ComboBox>(_form, "DD_excelfield").Items.Cast<string>());
                Assert.Equal(Converter.VCardsFields, Get<ComboBox>(_form, "DD_vcardfield").Items.Cast<string>());
            }
        }

        [Fact]
        public void AddRemoveAndRemoveAllChangeTheMappingList()
        {
            using (MainForm _form = new MainForm())
            {
                _form.Show();
                Load(_form, "FirstName,Email\nAnna,a@example.org\n");
                Click(_form, "BTN_inputnext");
                ComboBox _excel = Get<ComboBox>(_form, "DD_excelfield");
                ComboBox _vcard = Get<ComboBox>(_form, "DD_vcardfield");

                // The chained assignment selects "FirstName" in both lists, since the name is both
                // a header and a field.
                _excel.SelectedItem = _vcard.SelectedItem = "FirstName";
                Click(_form, "BTN_mappingadd");
                _excel.SelectedItem = _vcard.SelectedItem = "Email";
                Click(_form, "BTN_mappingadd");
                _excel.SelectedItem = "FirstName";
                _vcard.SelectedItem = "FullName";
                // The same header may be mapped to a second field; the list keeps both pairs in
                // the order they were added.
                Click(_form, "BTN_mappingadd");
                Assert.Equal(new[] { "FirstName=FirstName", "Email=Email", "FirstName=FullName" }, Pairs(_form));

                // Remove with nothing selected does nothing.
                Click(_form, "BTN_mappingremove");
                Assert.Equal(3, Pairs(_form).Length);

                // Index 1 is "Email=Email", so only that pair should go.
                Get<ListView>(_form, "LV_mapping").Items[1].Selected = true;
                Click(_form, "BTN_mappingremove");
                Assert.Equal(new[] { "FirstName=FirstName", "FirstName=FullName" }, Pairs(_form));

                Click(_form, "BTN_mappingremoveall");
                Assert.Empty(Pairs(_form));
            }
        }

        [Fact]
        public void AFailedConvertIsReportedAndHidesTheBusyPicture()
        {
            using (MainForm _form = new MainForm())
            using (Timer _closer = new Timer { Interval = 100 })
            {
                _form.Show();
                int _shown = 0;
                // A WinForms Timer ticks on the UI thread only while messages are pumped. Each
                // tick closes and counts every open form other than the main one.
                _closer.Tick += (sender, e) =>
                {
                    foreach (Form _box in Application.OpenForms.Cast<Form>().Where(form => form != _form).ToList())
                    {
                        _shown++;
                        _box.Close();
                    }
                };
                _closer.Start();

                // No file loaded and no output path chosen.
                Click(_form, "BTN_inputnext");
                Click(_form, "BTN_mappingnext");
                Click(_form, "BTN_convert");
                PictureBox _busy = Get<PictureBox>(_form, "pictureBox3");
                // Waits at most 50 rounds of 50 ms, about 2.5 seconds, pumping messages until the
                // busy picture is hidden and some other form has been seen.
                for (int i = 0; i < 50 && (_busy.Visible || _shown == 0); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                Assert.False(_busy.Visible);
                // Exactly one other form is expected to report the failure.
                Assert.Equal(1, _shown);
            }
        }

        [Fact]
        public void AutoMapPairsEachHeaderEqualToAFieldNameIgnoringCase()
        {
            using (MainForm _form = new MainForm())
            {
                _form.Show();
                Click(_form, "BTN_inputnext");
                // Chooses the automatic mapping option before Auto Map is clicked.
                Get<RadioButton>(_form, "RBTN_automapping").Checked = true;

                // With no file loaded, Auto Map does nothing.
                Click(_form, "BTN_mappingauto");
                Assert.Empty(Pairs(_form));

                Load(_form, "firstname,Surname,EMAIL\nAnna,Berg,a@example.org\n");
                Click(_form, "BTN_mappingauto");
                // "Surname" matches no field name and is skipped. Each match pairs the header as
                // written with the field's own spelling.
                Assert.Equal(new[] { "firstname=FirstName", "EMAIL=Email" }, Pairs(_form));
            }
        }
    }
}
