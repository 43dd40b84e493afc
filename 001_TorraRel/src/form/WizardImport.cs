/*
 * Both steps run through btnNext_Click, and isStep2 decides which one. In step 1 the constructor's
 * importType decides the path: an XML list is imported at once and ends the wizard; a text or CSV
 * list is read for its column names and a sample, which fill the step 2 combos. In step 2, Import
 * turns the combo choices into column positions for FileManager.ImportListFile, and can also run
 * ImportKeysFile. End closes the wizard with the result in either case.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.form
{
    /// <summary>
    /// Imports a list file into node idNode. Step 1 (form 200) takes the module type, the file and
    /// the separator; an XML list (importType 4) is imported from there, with its tree, under the
    /// node. For a 15T text (1) or CSV (3) list, step 2 (form 201) maps the file's columns to the
    /// module fields over a sample of the file. The wizard ends with OK, or Abort with the failing
    /// lines (text and CSV) or serials (XML) in line_with_error.
    /// </summary>
    public partial class WizardImport : Form
    {
        public string line_with_error = "";

        private short importType;
        private short idNodeType;
        private long idNode;
        /// <summary>
        /// Set in step 1 and read again by Import in step 2, so both file reads split lines the
        /// same way.
        /// </summary>
        private char separatore;
        /// <summary>
        /// Only ShowStep sets this, so the flag always matches the group that is visible.
        /// </summary>
        private bool isStep2 = false;
        private ComboBoxEdit[] cbColumns;

        public WizardImport(short importType, short idNodeType, long idNode)
        {
            InitializeComponent();
            this.importType = importType;
            this.idNodeType = idNodeType;
            this.idNode = idNode;

            // Same order as the positions that FileManager.ImportListFile reads.
            cbColumns = new ComboBoxEdit[] { cbID, cbModulo, cbContatore, cbAddress, cbNumber, cbSurname, cbName, cbCity, cbCAP, cbNote };

            // Selects the caller's device type by default; Import later unboxes this value as a
            // short.
            rgType.EditValue = idNodeType;
            if (importType == 4)
            {
                // The XML file carries its own node types and no separator.
                lyModuleType.Visibility = LayoutVisibility.Never;
                lySeparatore.Visibility = LayoutVisibility.Never;
            }
            ShowStep(false);

            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, 200);
            // Both steps' groups live on this one form, so the texts of both forms are loaded.
            LangManager.LoadLanguageUC(this, 201);
        }

        private void ShowStep(bool step2)
        {
            isStep2 = step2;
            lyGrpStep1.Visibility = step2 ? LayoutVisibility.Never : LayoutVisibility.Always;
            lyGrpStep2.Visibility = step2 ? LayoutVisibility.Always : LayoutVisibility.Never;
            lyBack.Visibility = step2 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // For example, importType 3 gives "CSV|*.csv|All|*.*".
            openFileDialog.Filter = (importType == 4 ? "XML|*.xml" : importType == 3 ? "CSV|*.csv" : "Text|*.txt") + "|All|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                edFilename.Text = openFileDialog.FileName;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The combos keep their items; the next Next from step 1 clears and refills them.
            ShowStep(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (isStep2)
            {
                Import();
                return;
            }

            // The type is hidden for XML, so it is checked only for the other types.
            if (importType != 4 && rgType.EditValue == null)
            {
                ShowError(LangManager.GetNameOf(() => Resources.Import1Step_ErrorEmptyType));
                return;
            }
            if (String.IsNullOrEmpty(edFilename.Text))
            {
                ShowError(LangManager.GetNameOf(() => Resources.Import1Step_ErrorEmptyFile));
                return;
            }
            if (importType == 4)
            {
                // Nothing is mapped for XML, so no separator is asked for and step 2 is skipped.
                End(FileManager.importAnagraficaXML(edFilename.Text, idNode, out line_with_error));
                return;
            }
            if (String.IsNullOrEmpty(edSeparatore.Text))
            {
                ShowError(LangManager.GetNameOf(() => Resources.Import1Step_ErrorEmptySeparatore));
                return;
            }
            // Only the first character counts: ";;" gives ';'.
            separatore = edSeparatore.Text[0];

            string[] columns = FileManager.extractColumnFromListFile(edFilename.Text, importType, separatore);
            // A null column list skips the sample read, so both failures end in the same parsing
            // error.
            DataTable sample = columns == null ? null : FileManager.extractSampleFromListFile(edFilename.Text, columns, separatore, importType);
            if (sample == null)
            {
                ShowError(LangManager.GetNameOf(() => Resources.Import2Step_ErrorParsing));
                return;
            }

            // Item 0 is "no column", so an item's index is the 1-based column the import reads.
            foreach (ComboBoxEdit cb in cbColumns.Concat(new[] { cbKey }))
            {
                cb.Properties.Items.Clear();
                cb.Properties.Items.Add("");
                cb.Properties.Items.AddRange(columns);
                cb.SelectedIndex = 0;
            }
            gcSample.DataSource = sample;
            // Rebuilds the columns from the new sample, since another file can have different
            // columns.
            vwSample.PopulateColumns();
            ShowStep(true);
        }

        private void Import()
        {
            // cbColumns fills indices 0 to 9 only; indices 10 to 13 stay 0, which means "no
            // column".
            int[] positions = new int[14];
            for (int i = 0; i < cbColumns.Length; i++)
            {
                // A combo with no selection gives -1, which is turned into 0, "no column".
                positions[i] = Math.Max(cbColumns[i].SelectedIndex, 0);
            }
            // Index 1 is cbModulo, the serial. A file whose serial is its second column gives 2
            // here; without a serial column nothing is imported.
            if (positions[1] == 0)
            {
                ShowError(LangManager.GetNameOf(() => Resources.Import2Step_ErrorSerialColumn));
                return;
            }

            short deviceType = (short)rgType.EditValue;
            bool res = FileManager.ImportListFile(edFilename.Text, positions, deviceType, idNode, separatore, out line_with_error, importType);
            if (cbKey.SelectedIndex > 0)
            {
                string key_error;
                // The keys are matched by the same serial column; with &=, a failure of either
                // import ends in Abort.
                res &= FileManager.ImportKeysFile(edFilename.Text, deviceType, separatore, out key_error, new int[] { positions[1], cbKey.SelectedIndex });
                // Key errors follow the list errors in the one text the caller reads.
                line_with_error += key_error;
            }
            End(res);
        }

        private void End(bool res)
        {
            this.DialogResult = res ? DialogResult.OK : DialogResult.Abort;
            this.Close();
        }

        private void ShowError(string name)
        {
            LangManager.ShowGenericMessage(name, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
