using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.uc.wizard;

namespace TorraRel.form
{
    /// <summary>
    /// Exports from node idNode. Step 1 (form 210) takes the file, the separator and the options
    /// of the type: a list as 15T text (11, from the list grid and its view), CSV (13, through the
    /// grid) or XML (14, the node's subtree, 0 the whole tree, with the keys when ckWithKey is
    /// checked); the keys of a list as text (12) or CSV with a header and the checked columns
    /// (19). Readings (15 CSV, 16 XML) go on to step 2, Export2StepUC, over the grid and view given,
    /// which ends the wizard through nextStep2. The wizard ends with OK, or Abort when the file
    /// could not be written.
    /// </summary>
    public partial class WizardExport : Form
    {
        private short exportType;
        private short idNodeType;
        private long idNode;
        private GridControl grid;
        private GridView view;

        public WizardExport(short exportType, short idNodeType, long idNode, GridControl grid, GridView view)
        {
            InitializeComponent();
            this.exportType = exportType;
            this.idNodeType = idNodeType;
            this.idNode = idNode;
            this.grid = grid;
            this.view = view;

            if (exportType == 14 || exportType == 16)
            {
                lySeparatore.Visibility = LayoutVisibility.Never;
            }
            lyWithKey.Visibility = exportType == 14 ? LayoutVisibility.Always : LayoutVisibility.Never;
            lyWithGeneration.Visibility = exportType == 19 ? LayoutVisibility.Always : LayoutVisibility.Never;
            lyWithMedium.Visibility = lyWithGeneration.Visibility;
            lyWithManufacturer.Visibility = lyWithGeneration.Visibility;

            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, 210);
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = (exportType == 14 || exportType == 16 ? "XML|*.xml" : exportType == 13 || exportType == 15 || exportType == 19 ? "CSV|*.csv" : "Text|*.txt") + "|All|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                edFilename.Text = saveFileDialog.FileName;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edFilename.Text))
            {
                ShowError(LangManager.GetNameOf(() => Resources.Export1Step_ErrorEmptyFile));
                return;
            }
            char separatore = '\0';
            if (lySeparatore.Visibility == LayoutVisibility.Always)
            {
                if (String.IsNullOrEmpty(edSeparatore.Text))
                {
                    ShowError(LangManager.GetNameOf(() => Resources.Export1Step_ErrorEmptySeparatore));
                    return;
                }
                separatore = edSeparatore.Text[0];
            }
            string filename = edFilename.Text;

            bool res = false;
            switch (exportType)
            {
                case 11:
                    switch (idNodeType)
                    {
                        case 1:
                            res = FileManager.Export15TWATER(grid, view, filename, separatore);
                            break;
                        case 2:
                            res = FileManager.Export15THEAT(grid, view, filename, separatore);
                            break;
                        case 3:
                            res = FileManager.Export15TSPLITTER(grid, view, filename, separatore);
                            break;
                        case 4:
                            res = FileManager.Export15TAMB(grid, view, filename, separatore);
                            break;
                        default:
                            // 15T has a layout for the four device types only.
                            ShowError(LangManager.GetNameOf(() => Resources.Export1Step_ErrorEmptyFileType));
                            return;
                    }
                    res = res && FileManager.SubstituteT15Header(filename, separatore, idNodeType);
                    break;
                case 13:
                    try
                    {
                        grid.ExportToCsv(filename, new DevExpress.XtraPrinting.CsvExportOptions(separatore.ToString(), LangManager.GetEncoding()));
                        res = FileManager.FixIDProblem(filename);
                    }
                    catch
                    {
                        res = false;
                    }
                    break;
                case 14:
                    res = FileManager.exportAnagraficaXML(filename, idNode, ckWithKey.Checked);
                    break;
                case 12:
                    res = FileManager.ExportKeys(filename, separatore, DBManager.GetKeysList(idNode), false);
                    break;
                case 19:
                    res = FileManager.ExportKeys(filename, separatore, DBManager.GetKeysList(idNode), true,
                        ckWithGeneration.Checked, ckWithMedium.Checked, ckWithManufacturer.Checked);
                    break;
                case 15:
                case 16:
                    layoutControl1.Visible = false;
                    this.Controls.Add(new Export2StepUC(filename, exportType, idNodeType, grid, view, separatore));
                    return;
            }
            nextStep2(res);
        }

        /// <summary>
        /// Ends the wizard with the result of the export.
        /// </summary>
        public void nextStep2(bool exported)
        {
            this.DialogResult = exported ? DialogResult.OK : DialogResult.Abort;
            this.Close();
        }

        private void ShowError(string name)
        {
            LangManager.ShowGenericMessage(name, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
