/*
 * Runs a three-step wizard. The user picks an Excel or CSV file whose rows fill listView1, maps
 * sheet headers to vCard field names on the mapping panel, then picks version, output type and
 * file on the convert panel and converts. The two panels are docked over the input view and shown
 * or hidden to move between steps. The loaded sheet and the ordered list of mapping pairs are
 * shared by every step. LV_mapping is rebuilt from that list after each change, so row positions
 * match list positions. Loading and converting run through Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace CSVandEXCELtoVCFconverter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until a file loads; it is assigned on the worker thread inside
        /// BTN_inputbrowse_Click and then read by auto mapping, the mapping panel and the
        /// conversion options.
        /// </summary>
        Sheet2 m_Sheet;

        /// <summary>
        /// Pairs of (sheet header, vCard field) in the order shown in LV_mapping; Add does not
        /// check for duplicates, so the same pair can appear twice.
        /// </summary>
        List<KeyValuePair<string, string>> m_Mapping;

        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it docks, hides and syncs the controls that
            // call creates.
            Initialize();
        }

        private async void BTN_inputbrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog _dialog = new OpenFileDialog
            {
                Title = "Add XLSX or CSV file",
                Filter = "XLSX or XLS|*.xlsx;*.xls|CSV|*.csv",
                Multiselect = false
            };

            if (_dialog.ShowDialog() is DialogResult.OK)
            {
                textBox1.Text = _dialog.FileName;
                BTN_inputnext.Enabled = false;
                pictureBox2.Enabled = pictureBox2.Visible = true;
                // Loading the sheet runs off the UI thread so the loading picture keeps animating.
                // The Next button stays disabled until m_Sheet is set and the list is filled. A file
                // that cannot be read is reported, and the sheet loaded before it stays.
                try
                {
                    await Task.Run(async () =>
                    {
                        m_Sheet = new Sheet2(_dialog.FileName);
                        // Runs on the worker thread, which is why UpdateInputViewList marshals its
                        // work through Invoke.
                        UpdateInputViewList();
                    });
                }
                catch (Exception _exception)
                {
                    MessageBox.Show(_exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                BTN_inputnext.Enabled = true;
                pictureBox2.Enabled = pictureBox2.Visible = false;
            }
        }


        private void BTN_inputnext_Click(object sender, EventArgs e)
        {
            PNL_mapping.Enabled = PNL_mapping.Visible = true;

            // The mapping panel is reset on every Next from the input step, so a mapping built
            // earlier is discarded even when the same file is still loaded.
            UpdateMappingPannel();
        }

        private void RBTN_automapping_CheckedChanged(object sender, EventArgs e)
        {
            BTN_mappingauto.Enabled = BTN_mappingauto.Visible = RBTN_automapping.Checked;
            LBL_mappingauto.Enabled = LBL_mappingauto.Visible = RBTN_automapping.Checked;
        }

        private void BTN_mappingauto_Click(object sender, EventArgs e)
        {
            if (m_Sheet is null)
            {
                return;
            }

            // Auto mapping replaces the whole list rather than adding to it.
            m_Mapping.Clear();

            for (int i = 0; i < m_Sheet.Headers.Count; i++)
            {
                for (int j = 0; j < Converter.VCardsFields.Count; j++)
                {
                    // Every header is tried against every vCard field, ignoring case; a header
                    // spelled Name would pair with a field spelled NAME.
                    if (string.Equals(m_Sheet.Headers[i], Converter.VCardsFields[j], StringComparison.OrdinalIgnoreCase))
                    {
                        m_Mapping.Add(new KeyValuePair<string, string>(m_Sheet.Headers[i], Converter.VCardsFields[j]));
                    }
                }
            }

            UpdateMappingListView();
        }

        private void BTN_mappingadd_Click(object sender, EventArgs e)
        {
            // Uses whatever both drop-downs currently show; with no sheet loaded the Excel
            // drop-down is empty and SelectedItem gives a null key.
            m_Mapping.Add(new KeyValuePair<string, string>((string)DD_excelfield.SelectedItem, (string)DD_vcardfield.SelectedItem));

            UpdateMappingListView();
        }

        private void BTN_mappingremove_Click(object sender, EventArgs e)
        {
            if (LV_mapping.SelectedIndices.Count > 0)
            {
                // The list view row index works as an index into m_Mapping because
                // UpdateMappingListView adds rows in list order; only the first selected row is
                // removed.
                m_Mapping.RemoveAt(LV_mapping.SelectedIndices[0]);

                UpdateMappingListView();
            }
        }

        private void BTN_mappingremoveall_Click(object sender, EventArgs e)
        {
            m_Mapping.Clear();

            UpdateMappingListView();
        }

        private void BTN_mappingnext_Click(object sender, EventArgs e)
        {
            PNL_mapping.Enabled = PNL_mapping.Visible = false;
            // The mapping list is left intact, so returning with Previous shows the same pairs.
            PNL_convert.Enabled = PNL_convert.Visible = true;
        }

        private void BTN_mappingprevious_Click(object sender, EventArgs e)
        {
            // Hiding the mapping panel uncovers the input view and leaves m_Mapping as it was,
            // though the next Next clears it.
            PNL_mapping.Enabled = PNL_mapping.Visible = false;
        }

        private void BTN_browse_Click(object sender, EventArgs e)
        {
            // AddExtension appends .vcf when the chosen name has none.
            SaveFileDialog _dialog = new SaveFileDialog
            {
                Title = "Save VCF file",
                Filter = "VCF|*.vcf",
                AddExtension = true
            };

            if (_dialog.ShowDialog() is DialogResult.OK)
            {
                TXTB_outputfile.Text = _dialog.FileName;
            }
        }

        private void BTN_previous_Click(object sender, EventArgs e)
        {
            PNL_convert.Enabled = PNL_convert.Visible = false;
            // The mapping panel is shown again without calling UpdateMappingPannel, so the current
            // pairs and drop-down choices survive.
            PNL_mapping.Enabled = PNL_mapping.Visible = true;
        }

        private async void BTN_convert_Click(object sender, EventArgs e)
        {
            // Becomes 21, 30 or 40 for the 2.1, 3.0 and 4.0 buttons; it stays 0 only if none is
            // checked, whereas the designer checks 2.1 at start.
            int _version = 0;

            if (RBTN_version21.Checked)
            {
                _version = 21;
            }
            else if (RBTN_version30.Checked)
            {
                _version = 30;
            }
            else if (RBTN_version40.Checked)
            {
                _version = 40;
            }

            // Mapping refers to the same list object as m_Mapping, and Sheet can still be null if
            // no file has been loaded.
            VcfConvertOptions options = new VcfConvertOptions
            {
                Sheet = m_Sheet,
                Version = _version,
                Multiple = RBTN_multiple.Checked,
                Mapping = m_Mapping
            };

            pictureBox3.Enabled = pictureBox3.Visible = true;
            // The output path is read here, on the UI thread. The conversion and the message box
            // both run on a worker thread, and a conversion that fails is reported. The busy picture
            // is hidden only after the whole task, including the message box, has finished.
            string _file = TXTB_outputfile.Text;
            try
            {
                await Task.Run(async () =>
                {
                    Converter.ConvertToVCF(_file, options);

                    MessageBox.Show("Conversion completed successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
            }
            catch (Exception _exception)
            {
                MessageBox.Show(_exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pictureBox3.Enabled = pictureBox3.Visible = false;
        }

        private void Initialize()
        {
            // Both panels fill the form and start hidden, so the input view is the first step
            // seen.
            PNL_convert.Dock = DockStyle.Fill;
            PNL_convert.Enabled = PNL_convert.Visible = false;

            PNL_mapping.Dock = DockStyle.Fill;
            PNL_mapping.Enabled = PNL_mapping.Visible = false;

            // pictureBox2 has the same bounds as listView1; bringing it to front lets the loading
            // picture cover the list while a file loads.
            pictureBox2.BringToFront();
            pictureBox2.Enabled = pictureBox2.Visible = false;

            // The designer checks manual mapping, so CheckedChanged never fires at start; this
            // applies the same rule as the handler, leaving the Auto Map button and label hidden.
            BTN_mappingauto.Enabled = BTN_mappingauto.Visible = RBTN_automapping.Checked;
            LBL_mappingauto.Enabled = LBL_mappingauto.Visible = RBTN_automapping.Checked;

            pictureBox3.Enabled = pictureBox3.Visible = false;

            m_Mapping = new List<KeyValuePair<string, string>>();
        }

        private void UpdateInputViewList()
        {
            // Invoke blocks the worker until the UI thread has finished, so the awaited load in
            // BTN_inputbrowse_Click completes only after the list is filled.
            listView1.Invoke(new Action(() =>
            {
                listView1.SuspendLayout();

                listView1.Items.Clear();
                listView1.Columns.Clear();

                // One 150-pixel column per sheet header, rebuilt from scratch for each newly
                // loaded file.
                for (int i = 0; i < m_Sheet.Headers.Count; i++)
                {
                    listView1.Columns.Add(m_Sheet.Headers[i], 150);
                }

                listView1.Width += 1;
                listView1.Width -= 1;

                listView1.ResumeLayout();

                List<ListViewItem> _items = new List<ListViewItem>();

                for (int i = 0; i < m_Sheet.Rows.Count; i++)
                {
                    System.Collections.Generic.IReadOnlyList<string> _row = m_Sheet.Rows[i];

                    // Rows with no cells are skipped; the first cell becomes the item text and
                    // each later cell a subitem.
                    if (_row.Count > 0)
                    {
                        ListViewItem _item = new ListViewItem(_row[0]);

                        for (int j = 1; j < _row.Count; j++)
                        {
                            _item.SubItems.Add(_row[j]);
                        }

                        _items.Add(_item);
                    }
                }

                listView1.Items.AddRange(_items.ToArray());
            }));
        }

        private void UpdateMappingPannel()
        {
            LV_mapping.Items.Clear();

            DD_excelfield.Items.Clear();
            DD_vcardfield.Items.Clear();

            // Clearing here keeps m_Mapping consistent with the emptied LV_mapping.
            m_Mapping.Clear();

            for (int i = 0; i < Converter.VCardsFields.Count; i++)
            {
                DD_vcardfield.Items.Add(Converter.VCardsFields[i]);
            }

            // Needs at least one entry in Converter.VCardsFields, because setting index 0 on an
            // empty ComboBox throws ArgumentOutOfRangeException.
            DD_vcardfield.SelectedIndex = 0;

            // Without a sheet the Excel drop-down stays empty while the vCard drop-down is still
            // filled.
            if (m_Sheet is null)
            {
                return;
            }

            for (int i = 0; i < m_Sheet.Headers.Count; i++)
            {
                DD_excelfield.Items.Add(m_Sheet.Headers[i]);
            }

            // The first column is selected only when the sheet has headers.
            if (DD_excelfield.Items.Count > 0)
            {
                DD_excelfield.SelectedIndex = 0;
            }
        }

        private void UpdateMappingListView()
        {
            // The list view is rebuilt fully from m_Mapping, so row i always shows pair i.
            LV_mapping.Items.Clear();

            List<ListViewItem> _items = new List<ListViewItem>();

            for (int i = 0; i < m_Mapping.Count; i++)
            {
                ListViewItem _item = new ListViewItem(m_Mapping[i].Key);
                _item.SubItems.Add(m_Mapping[i].Value);

                _items.Add(_item);
            }

            LV_mapping.Items.AddRange(_items.ToArray());
        }
    }
}
