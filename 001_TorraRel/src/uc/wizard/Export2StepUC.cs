/*
 * Shows a copy of another grid's data and column layout, lets the user save that layout to a named
 * XML file or restore it from one, and then writes the visible rows to a file as CSV or as an
 * Excel XML spreadsheet. The constructor copies the data source and view settings, picks a layout
 * folder from nodeType, and fills the combo box with the XML files found in that folder. The load
 * and save buttons both build their paths from that folder. The export button writes the file
 * according to fileType, then reports success or failure to the parent WizardExport through
 * nextStep2. The export uses the columns the view shows at that moment, so restoring a layout
 * changes what gets exported.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.utils;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace TorraRel.uc.wizard
{
    public partial class Export2StepUC : UserControl
    {
        /// <summary>
        /// Form id passed to LangManager.LoadLanguageUC at the end of the constructor to translate
        /// this control.
        /// </summary>
        public short ucform_id = 211;

        /// <summary>
        /// Target path, format code and CSV separator are kept from the constructor for
        /// btnNext_Click; only fileType 15 (CSV) and 16 (XML) write anything.
        /// </summary>
        private string filename;
        private short fileType;
        private char separatore;

        /// <summary>
        /// Starts as the application path, and the constructor appends one subfolder per nodeType;
        /// for a nodeType outside 1 to 5 it stays the application path, and XML files found there
        /// are listed too.
        /// </summary>
        private string configFilePath = MyConstant.AppPath;
        private const string WaterExportConfigDir = "WaterConfig";
        private const string OtherExportConfigDir = "OtherConfig";
        private const string HeatExportConfigDir = "HeatConfig";
        private const string HeatCostAllocatorExportConfigDir = "HeatCostAllocatorConfig";
        private const string AmbSensorExportConfigDir = "AmbSensorConfig";

        public Export2StepUC(string filename, short fileType, short nodeType, GridControl gc, GridView vw, char separatore)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.filename = filename;
            this.fileType = fileType;
            this.separatore = separatore;

            // The grid binds to the same data source object as the source grid, so the rows are
            // not copied.
            this.gcToExport.DataSource = gc.DataSource;

            // Copies columns and view options from the source view; the second argument also
            // copies its event handlers.
            this.vwToExport.Assign(vw, true);
            GridUtils.showDetails(true, this.vwToExport, nodeType);

            if (MyConstant.isJalvizaServ)
            {
                // When isJalvizaServ is set, these four columns take visible positions 10 to 13.
                this.vwToExport.Columns["colProgressivo"].VisibleIndex = 10;
                this.vwToExport.Columns["colServizio"].VisibleIndex = 11;
                this.vwToExport.Columns["colCodStacco"].VisibleIndex = 12;
                this.vwToExport.Columns["colUbicazione"].VisibleIndex = 13;
            }

            // If the view has no colEUI column, setting its index fails and the exception is
            // ignored, so the column is hidden only when it exists.
            try
            {
                this.vwToExport.Columns["colEUI"].VisibleIndex = -1;
            }
            catch (Exception)
            {
            }

            this.vwToExport.RefreshData();

            // Example: nodeType 2 gives AppPath\HeatConfig, and nodeType 3 gives
            // AppPath\HeatCostAllocatorConfig.
            switch (nodeType)
            {
                case 1:
                    this.configFilePath = Path.Combine(this.configFilePath, WaterExportConfigDir);
                    break;
                case 3:
                    this.configFilePath = Path.Combine(this.configFilePath, HeatCostAllocatorExportConfigDir);
                    break;
                case 2:
                    this.configFilePath = Path.Combine(this.configFilePath, HeatExportConfigDir);
                    break;
                case 5:
                    this.configFilePath = Path.Combine(this.configFilePath, OtherExportConfigDir);
                    break;
                case 4:
                    this.configFilePath = Path.Combine(this.configFilePath, AmbSensorExportConfigDir);
                    break;
            }

            // Listed names drop the folder and ".xml", so "...\WaterConfig\monthly.xml" appears as
            // "monthly". If the folder is missing it is created, so a later save has a place to
            // write.
            if (Directory.Exists(this.configFilePath))
            {
                String[] files = Directory.GetFiles(this.configFilePath, "*.xml");
                foreach (String file in files)
                {
                    this.cbConfigName.Properties.Items.Add(
                        file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".xml", ""));
                }
            }
            else
            {
                Directory.CreateDirectory(this.configFilePath);
            }

            // Runs last, so translation reaches controls already built and filled.
            LangManager.LoadLanguageUC(this, this.ucform_id);
        }

        /// <summary>
        /// cbConfigName hides its text editor, so its Text is either a listed name or empty. Any
        /// exception from restoring the layout, such as a deleted or unreadable file, shows the
        /// load error message instead.
        /// </summary>
        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.cbConfigName.Text))
            {
                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_ErrorEmptyLoadConfig),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            try
            {
                this.vwToExport.RestoreLayoutFromXml(
                    this.configFilePath + "\\" + this.cbConfigName.Text + ".xml");

                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_OkLoadConfig),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch
            {
                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_ErrorLoadConfig),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// The file name is taken as typed and joined to the folder with "\\". A newly saved name
        /// is not added to cbConfigName, so it shows up in the list only when this control is built
        /// again.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.edNewConfigName.Text))
            {
                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_ErrorEmptyConfigName),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            try
            {
                this.vwToExport.SaveLayoutToXml(
                    this.configFilePath + "\\" + this.edNewConfigName.Text + ".xml");

                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_OkSaveConfig),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch
            {
                LangManager.ShowGenericMessage(
                    LangManager.GetNameOf(() => Resources.Export2Step_ErrorSaveConfig),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// exported becomes false only when an exception is thrown. A fileType other than 15 or 16
        /// writes nothing and still reports true. The cast needs this control to sit directly
        /// inside a WizardExport.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            bool exported = true;
            try
            {
                switch (this.fileType)
                {
                    case 15:
                        // The separator char becomes the delimiter string, and the encoding
                        // matches the one LangManager supplies elsewhere.
                        this.gcToExport.ExportToCsv(this.filename, new DevExpress.XtraPrinting.CsvExportOptions(this.separatore.ToString(), LangManager.GetEncoding()));
                        FileManager.FixIDProblem(this.filename);
                        break;
                    case 16:
                        this.ExportInXML(this.filename);
                        break;
                }
            }
            catch
            {
                exported = false;
            }
            ((WizardExport)this.Parent).nextStep2(exported);
        }

        /// <summary>
        /// Only column header menus are GridViewColumnMenu; other grid menus return here unchanged.
        /// </summary>
        private void vwToExport_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
            if (menu == null)
                return;

            // Items are hidden by position, so a different item order in the menu would hide
            // different entries.
            menu.Items[2].Visible = false;
            menu.Items[3].Visible = false;
            menu.Items[9].Visible = false;
        }

        /// <summary>
        /// Export in XML format. Single cell (no mergin cell)
        /// </summary>
        private void ExportInXML(string filename)
        {
            // Builds the SpreadsheetML workbook as text, then writes it in one go. The encoding
            // named in the header comes from LangManager, the same source used for the
            // StreamWriter below.
            StringBuilder output = new StringBuilder("");
            output.Append("<?xml version=\"1.0\" encoding=\"" + LangManager.GetEncodingStr() + "\"?>\n" +
                "<?mso-application progid=\"Excel.Sheet\"?>\n" +
                "<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");

            output.Append(" <ss:Styles>\n");
            output.Append(" <ss:Style ss:ID=\"1\">\n");
            output.Append(" <ss:Font ss:Bold=\"1\"/>\n");
            output.Append(" </ss:Style>\n");
            output.Append(" </ss:Styles>\n");
            output.Append(" <ss:Worksheet ss:Name=\"Sheet1\">\n");
            output.Append(" <ss:Table>\n");

            DataRow row;
            for (int i = 0; i < this.vwToExport.VisibleColumns.Count; i++)
            {
                // Every visible column gets the same fixed width of 70.
                output.Append(String.Format("            <ss:Column ss:Width=\"{0}\"/>", 70) + "\n");
            }

            // Header row with bold style "1", holding the caption of each visible column in
            // display order.
            output.Append("            <ss:Row ss:StyleID=\"1\">\n");
            for (int j = 0; j < this.vwToExport.VisibleColumns.Count; j++)
            {
                output.Append("               <ss:Cell>\n");
                output.Append(String.Format("                   <ss:Data ss:Type=\"String\">{0}</ss:Data>", this.vwToExport.VisibleColumns[j].Caption) + "\n");
                output.Append("              </ss:Cell>\n");
            }
            output.Append("            </ss:Row>\n");

            string typeString = "String";
            string stringMask = "{0}";
            string cellValue = "";
            // Rows follow the view's current order and filter. Each must be backed by a DataRow,
            // and a cell is read by the column's AbsoluteIndex, so the view's columns must stay in
            // the same order as the table's columns.
            for (int k = 0; k < this.vwToExport.RowCount; k++)
            {
                row = this.vwToExport.GetDataRow(k);
                output.Append("            <ss:Row>\n");
                for (int j = 0; j < this.vwToExport.VisibleColumns.Count; j++)
                {
                    object cellData = row[this.vwToExport.VisibleColumns[j].AbsoluteIndex];
                    cellValue = cellData.ToString();
                    // Floating and decimal values printed with a decimal comma get a dot instead,
                    // e.g. "3,5" becomes "3.5".
                    if (cellData is double || cellData is float || cellData is decimal)
                        cellValue = cellValue.Replace(",", ".");
                    //Sostituisco i simboli speciali
                    cellValue = cellValue.Replace("&", "&amp;");
                    cellValue = cellValue.Replace("<", "&lt;");
                    cellValue = cellValue.Replace(">", "&gt;");

                    output.Append("                <ss:Cell>\n");
                    // typeString and stringMask never change, so every data cell is written with
                    // type String.
                    output.Append(String.Format("                   <ss:Data ss:Type=\"" + typeString + "\">" + stringMask + "</ss:Data>", cellValue) + "\n");
                    output.Append("                </ss:Cell>\n");
                }
                output.Append("            </ss:Row>\n");
            }
            output.Append("        </ss:Table>\n");
            output.Append("    </ss:Worksheet>\n");
            output.Append("</ss:Workbook>\n");

            // false overwrites any existing file rather than appending to it.
            using (StreamWriter file = new StreamWriter(filename, false, LangManager.GetEncoding()))
            {
                file.Write(output);
                file.Close();
            }
        }
    }
}
