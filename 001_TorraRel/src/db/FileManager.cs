/*
 * Moves meter data between files and the database. Reading files are parsed as hex datagram lines,
 * and each is passed to ReadManager with an id and type taken from fixed character offsets. Key
 * and module list files become SQL built by DBManager, and each file's queries run in one batch
 * after it has been read. Grid and table data are written out as separated text. A node tree with
 * its devices is exported to XML and imported back in the same shape, with each node created
 * before its children so their parent id exists. The line-based imports catch errors per line,
 * mark the result false, keep going, and collect line numbers or serials in an out string.
 */
using System;
using System.IO;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace TorraRel.db
{
    class FileManager
    {
        #region XMLCONST
        /// <summary>
        /// Element and attribute names of the XML written by exportAnagraficaXML and looked up
        /// again by importAnagraficaXML; renaming one makes files exported before unreadable to the
        /// import.
        /// </summary>
        private const string xmlRoot = "root";
        private const string xmlNode = "node";
        private const string xmlNodeLabel = "label";
        private const string xmlNodeType = "node_type";
        private const string xmlDevice = "device";
        private const string xmlSerial = "module";
        private const string xmlIdDevice = "id_device";
        private const string xmlCounter = "counter";
        private const string xmlNumber = "number";
        private const string xmlAddress = "address";
        private const string xmlSurname = "surname";
        private const string xmlName = "name";
        private const string xmlCity = "city";
        private const string xmlPostalCode = "postal_code";
        private const string xmlNote = "note";
        private const string xmlKey = "key";

        //nodes type
        public const string xmlNodeTypeLabel = "LabelNode";
        /// <summary>
        /// These values go in the node_type attribute; getXMLNodeType and getNodeTypeFromXML map
        /// them to database node types 0 to 5 and back, and only LabelNode elements contain nested
        /// nodes rather than devices.
        /// </summary>
        public const string xmlNodeTypeWater = "WaterNode";
        public const string xmlNodeTypeOther = "OtherNode";
        public const string xmlNodeTypeHeat = "HeatNode";
        public const string xmlNodeTypeHeatCostAllocator = "HeatCostAllocatorNode";
        public const string xmlNodeTypeAmbSensor = "AmbSensorNode";
        #endregion


        /// <summary>
        /// Reading lines that start with this text are comma separated; the fifth field is parsed
        /// as a decimal number and the quoted sixth field is taken as the hex datagram.
        /// </summary>
        private const string prefixRFMC2 = "^SCDATA: ";

        /// <summary>
        /// Feeds each line of a reading file to ReadManager in file order, with no check for
        /// repeats. A line whose datagram is shorter than 20 characters, or whose telegram code is
        /// not listed, is skipped without counting as an error. A line that throws sets the result
        /// to false, and the remaining lines are still processed.
        /// </summary>
        public static bool ImportReadingFile(string filename)
        {
            bool res = true;
            // Text files are read and written throughout with the encoding from LangManager, so
            // exports and the imports that read them back agree.
            StreamReader sr = new StreamReader(filename, LangManager.GetEncoding());
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                try
                {
                    string[] reading;
                    int rssi;
                    string readingFromEngine = "";
                    rssi = 0;

                    //remove RSSI part and store it
                    if (line.StartsWith(prefixRFMC2))
                    {
                        // Example: fifth field 65 and sixth field "ABCD" give the datagram 41ABCD,
                        // because 65 in two hex digits is 41. X2 pads to at least two digits, so
                        // only values 0 to 255 add exactly two characters in front of the
                        // datagram.
                        reading = line.Split(',');
                        rssi = int.Parse(reading[4]);
                        readingFromEngine = reading[5].Replace("\"", "");
                        readingFromEngine = rssi.ToString("X2") + readingFromEngine;
                    }
                    else
                    {
                        readingFromEngine = line;
                    }

                    // The deepest read below is Substring(18, 2), which needs 20 characters;
                    // checking first keeps short lines from throwing and counting as errors.
                    if (readingFromEngine.Length < 20)
                    {
                        continue;
                    }
                    // The id is characters 8 to 15 with their byte pairs reversed. For example,
                    // "78563412" at that position gives id "12345678".
                    string id = readingFromEngine.Substring(14, 2) + readingFromEngine.Substring(12, 2)
                        + readingFromEngine.Substring(10, 2) + readingFromEngine.Substring(8, 2);
                    // Characters 16 and 17 choose the type; codes 12 and 14 also look at
                    // characters 18 and 19.
                    string tlg = readingFromEngine.Substring(16, 2);
                    int type = -1;

                    if (tlg == "13")
                    {
                        type = 1;
                    }
                    else if (tlg == "10")
                    {
                        type = 4;
                    }
                    else if (tlg == "53" || tlg == "54")
                    {
                        type = 3;
                    }
                    else if (tlg == "0B" || tlg == "11")
                    {
                        type = 2;
                    }
                    else if (tlg == "12" || tlg == "14")
                    {
                        // A 12 or 14 line with a subcode other than 07, 04, 02 or 03 keeps type -1
                        // and is still passed to receivedDatagram. ImportReadingFileBack drops
                        // such lines instead.
                        string subTlg = readingFromEngine.Substring(18, 2);
                        if (subTlg.Equals("07"))
                        {
                            type = 1;
                        }
                        else if (subTlg.Equals("04"))
                        {
                            type = 2;
                        }
                        else if (subTlg.Equals("02") || subTlg.Equals("03"))
                        {
                            type = 5;
                        }
                    }
                    else if (tlg == "06" || tlg == "08" || tlg == "07")
                    {
                        type = 2;
                    }
                    else if (tlg == "15" || tlg == "17" || tlg == "18")
                    {
                        type = 1;
                    }
                    else
                    {
                        // Codes not listed skip the line without setting res to false.
                        continue;
                    }

                    // HexToByte gets the whole string, including any RSSI byte prepended above.
                    communication.ReadManager.Instance.receivedDatagram(id, type, communication.ByteUtils.HexToByte(readingFromEngine));
                }
                catch (Exception e)
                {
                    // Only the message is printed; res becomes false and the loop moves on to the
                    // next line.
                    Console.WriteLine(e.Message);
                    res = false;
                }
            }
            sr.Close();

            return res;
        }

        /// <summary>
        /// Processes a reading file from its last line to its first, and forwards only the first
        /// datagram met for each id, type and byte_mfr combination. As a result, only the latest
        /// line in the file for each combination reaches ReadManager. Unlike ImportReadingFile,
        /// lines are also filtered by manufacturer code and by the two characters at offset 2, and
        /// unknown subcodes are dropped.
        /// </summary>
        public static bool ImportReadingFileBack(string filename)
        {
            bool res = true;
            string[] reading;
            // The whole file is read into memory before LINQ's Reverse walks it backwards.
            var lines = File.ReadAllLines(filename, LangManager.GetEncoding()).Reverse();
            List<string> id_already_received = new List<string>();

            foreach (string line in lines)
            {
                try
                {
                    string line_to_check = "";
                    // This 40-character minimum applies to the raw line, prefix included; the
                    // later check for 20 covers the datagram extracted from a prefixed line.
                    if (line == "" || line.Length < 40)
                        continue;

                    int rssi = 0;

                    //remove RSSI part and store it
                    if (line.ToLower().StartsWith(prefixRFMC2.ToLower()))
                    {
                        reading = line.Split(',');
                        rssi = int.Parse(reading[4]);
                        line_to_check = reading[5].Replace("\"", "");
                        line_to_check = rssi.ToString("X2") + line_to_check.ToUpper();
                    }
                    else
                    {
                        line_to_check = line;
                    }

                    // Uppercasing both branches lets codes containing letters, such as 0B and 0A,
                    // match however the file wrote them.
                    line_to_check = line_to_check.ToUpper();

                    if (line_to_check.Length < 20)
                    {
                        continue;
                    }

                    // Characters 4 to 7 hold the manufacturer code. Only three codes pass, the
                    // same three that ExportKeys turns into labels.
                    string manufacturer = line_to_check.Substring(4, 4);
                    if ((manufacturer.Equals("B409") || manufacturer.Equals("B009") || manufacturer.Equals("A732")) &&//check manufacturer
                        line_to_check.Substring(2, 2).Equals("44"))//check meter type
                    {

                        string id = line_to_check.Substring(14, 2) + line_to_check.Substring(12, 2)
                                + line_to_check.Substring(10, 2) + line_to_check.Substring(8, 2);
                        string tlg = line_to_check.Substring(16, 2);
                        int type = -1;

                        // For A732 only codes 07 and 0A are accepted, both as type 2; any other
                        // code leaves -1 and is dropped after the branch.
                        if (manufacturer.Equals("A732"))//landis specific
                        {
                            if (tlg == "07" || tlg == "0A")
                            {
                                type = 2;
                            }
                        }
                        else
                        {
                            // Same code mapping as ImportReadingFile, written as a switch. The
                            // continue in default moves to the next line of the foreach, not only
                            // out of the switch.
                            switch (tlg)
                            {
                                case "13":
                                    type = 1;
                                    break;
                                case "10":
                                    type = 4;
                                    break;
                                case "53":
                                case "54":
                                    type = 3;
                                    break;
                                case "0B":
                                    type = 2;
                                    break;
                                case "11":
                                    type = 2;
                                    break;
                                case "06":
                                case "08":
                                case "07":
                                    type = 2;
                                    break;
                                case "14":
                                case "12":
                                    // An unlisted subcode leaves type -1, which the check after
                                    // the switch drops.
                                    string subTlg = line_to_check.Substring(18, 2);
                                    if (subTlg.Equals("07"))
                                    {
                                        type = 1;
                                    }
                                    else if (subTlg.Equals("04"))
                                    {
                                        type = 2;
                                    }
                                    else if (subTlg.Equals("02") || subTlg.Equals("03"))
                                    {
                                        type = 5;
                                    }
                                    break;
                                case "15":
                                case "17":
                                case "18":
                                    type = 1;
                                    break;
                                default:
                                    continue;
                            }
                        }
                        if (type == -1)
                        {
                            continue;
                        }

                        // byte_mfr varies only for type 3 and is part of the repeat key. Two type
                        // 3 datagrams from one id with different byte_mfr values are therefore
                        // both forwarded.
                        int byte_mfr = 1;
                        if (type == 3)
                        {
                            // Characters 28 and 29 equal to 20 or 25 give 1. A value of 00 gives 2
                            // only when characters 34 and 35 are 0F, and otherwise stays 1. Any
                            // other value gives 2. For example, 00 followed by 0F gives 2, while
                            // 00 followed by 1A gives 1.
                            string hex_value = line_to_check.Substring(28, 2);
                            if (hex_value.Equals("20") || hex_value.Equals("25"))
                            {
                                byte_mfr = 1;
                            }
                            else if (hex_value.Equals("00"))
                            {
                                if (line_to_check.Substring(34, 2).Equals("0F"))
                                {
                                    byte_mfr = 2;
                                }
                            }
                            else
                            {
                                byte_mfr = 2;
                            }
                        }

                        // The key is plain string concatenation. The id is always eight
                        // characters, and type and byte_mfr are one digit each, so id 12345678,
                        // type 3 and byte_mfr 2 give 1234567832 without any overlap between
                        // combinations.
                        if (!id_already_received.Contains(id + type + byte_mfr))
                        {
                            id_already_received.Add(id + type + byte_mfr);
                            communication.ReadManager.Instance.receivedDatagram(id, type, communication.ByteUtils.HexToByte(line_to_check));
                        }
                    }
                }
                catch (Exception e)
                {
                    // A datagram too short for the Substring calls at offset 28 or 34 throws into
                    // this catch. Only that line is lost, and res becomes false.
                    Console.WriteLine(e.Message);
                    res = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Reads serial and key pairs and turns each into one insert or update query on module
        /// configurations. All queries run together through UpdateModuleConfigList after the whole
        /// file is read. With positions null, every line must have exactly two fields, serial
        /// first, and the first line is read as data. With positions set, the first line is skipped
        /// as a header, and positions[0] and positions[1] give the 1-based serial and key columns.
        /// </summary>
        public static bool ImportKeysFile(string filename, short deviceType, char separatore, out string line_with_error, int[] positions)
        {
            //positions = serial,key
            line_with_error = "";
            bool res = true;
            StreamReader sr = new StreamReader(filename, LangManager.GetEncoding());

            string line;
            string[] rigaSplittata;
            string key;
            string serial = "";
            long module_id, state;
            List<string> queries = new List<string>();
            List<string> ids = new List<string>();
            int count_line = 0;

            while ((line = sr.ReadLine()) != null)
            {
                // count_line also counts the skipped header, so line_with_error holds physical
                // 1-based line numbers. An error on the third line of the file adds "3 ".
                if (positions != null && count_line == 0)
                {
                    count_line++;
                    continue;
                }
                count_line++;
                try
                {
                    key = "";

                    rigaSplittata = line.Split(separatore);
                    // Only the unpositioned format checks the field count. With positions set, a
                    // line that is too short throws IndexOutOfRangeException and is recorded in
                    // line_with_error.
                    if (rigaSplittata.Length != 2 && positions == null)
                    {
                        continue;
                    }
                    if (positions != null)
                    {
                        key = rigaSplittata[positions[1] - 1];
                    }
                    else
                    {
                        key = rigaSplittata[1];
                    }
                    if (positions != null)
                    {
                        serial = rigaSplittata[positions[0] - 1];
                    }
                    else
                    {
                        serial = rigaSplittata[0];
                    }

                    // A result of -1 skips the line silently, without an error entry. The serial
                    // is looked up exactly as read, with no zero padding, unlike ImportListFile.
                    module_id = DBManager.isSerialInList(serial, deviceType);//at least one occurrence
                    if (module_id == -1)
                    {
                        continue;
                    }

                    // Repeats are matched on the module id as text. Later lines for the same
                    // module are skipped without counting as errors, so the first line for a
                    // module wins.
                    if (!ids.Contains(module_id + ""))
                        ids.Add(module_id + "");
                    else
                        continue;

                    // There are three outcomes. A config already tied to this module gets the new
                    // key. Otherwise, a config found by serial and device type gets both the key
                    // and this module id. Otherwise, a new config row is inserted.
                    state = DBManager.HasConfigFromIdModule(module_id);
                    if (state == -1)//is new, insert
                    {
                        state = DBManager.CheckConfigWithotuID(serial, deviceType);//check the module configs for the key
                        if (state == -1)
                        {
                            queries.Add(DBManager.GetQueryInsertModuleKey(module_id, key));
                        }
                        else
                        {
                            queries.Add(DBManager.GetQueryUpdateModuleKeyAndIDDevice(state, key, module_id));//it has already id_device assigned
                        }
                    }
                    else
                    {
                        queries.Add(DBManager.GetQueryUpdateModuleKey(state, key));//is present, update
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    res = false;
                    line_with_error += count_line + " ";
                }
            }
            // The batch runs even when some lines failed, so the good lines are still stored; its
            // result is ANDed into res.
            res &= DBManager.UpdateModuleConfigList(queries);
            sr.Close();

            return res;
        }

        /// <summary>
        /// Returns the header fields of a list file so the caller can map columns. It returns null
        /// on any error or for an importType other than 1, 2 or 3. Type 1 is the layout left by
        /// SubstituteT15Header: a '|' line or an empty line, then a header whose names are joined
        /// by three spaces. Types 2 and 3 split the first line on separatore.
        /// </summary>
        public static string[] extractColumnFromListFile(string filename, short importType, char separatore)
        {
            string[] row_splitted = null;
            try
            {
                StreamReader sr = new StreamReader(filename, LangManager.GetEncoding());

                string line = sr.ReadLine();
                // An empty file makes line null, and the StartsWith or Split call then throws into
                // the catch, which returns null.
                if (importType == 1 && (line.StartsWith("|") || string.IsNullOrEmpty(line)))
                {
                    line = sr.ReadLine();
                }

                if (importType == 1)
                {
                    // Example: "ID   MODULE   CITY" splits into three names; a caption that itself
                    // holds three spaces would split as well.
                    row_splitted = line.Split(new string[] { "   " }, StringSplitOptions.None);
                }
                else if (importType == 3 || importType == 2)
                {
                    row_splitted = line.Split(separatore);
                }

                sr.Close();
            }
            catch
            {
                row_splitted = null;
            }
            return row_splitted;
        }

        /// <summary>
        /// Builds a preview table of at most five data rows, using the given column names. Every
        /// line read in the loop counts toward the five, even when it is skipped. Empty lines, '#'
        /// lines for type 1, and lines whose field count differs from columns.Length therefore
        /// shorten the preview. Any error, including an empty file, returns null instead of a
        /// partial table.
        /// </summary>
        public static DataTable extractSampleFromListFile(string filename, string[] columns, char separatore, int type)
        {
            DataTable tbl = new DataTable();
            try
            {
                for (int j = 0; j < columns.Length; j++)
                {
                    tbl.Columns.Add(new DataColumn(columns[j]));
                }

                StreamReader sr = new StreamReader(filename, LangManager.GetEncoding());
                string line = sr.ReadLine();
                // The first line is always consumed. When it starts with '|' or is empty, a second
                // line is consumed too, so in the T15 layout both the marker line and the header
                // are skipped.
                if (line.StartsWith("|") || string.IsNullOrEmpty(line))
                {
                    line = sr.ReadLine();//drop header
                }

                string[] row_fields;
                DataRow newRow;
                for (int i = 0; i < 5; ++i)
                {
                    line = sr.ReadLine();

                    if (line == null)
                    {
                        break;
                    }
                    if (line.Length <= 0)
                    {
                        continue;
                    }

                    if (line[0] == '#' && type == 1)
                    {
                        continue;
                    }

                    // Data rows are split on separatore even for type 1, because
                    // SubstituteT15Header changes only the header line to three spaces.
                    row_fields = line.Split(separatore);

                    newRow = tbl.NewRow();
                    // A line with the wrong field count is dropped without an error, but it still
                    // uses one of the five reads.
                    if (row_fields.Length == columns.Length)
                    {
                        for (int j = 0; j < columns.Length; j++)
                        {
                            newRow[j] = row_fields[j];
                        }
                        tbl.Rows.Add(newRow);
                    }
                }
                sr.Close();
            }
            catch (Exception)
            {
                tbl = null;
            }

            return tbl;
        }

        /// <summary>
        /// Inserts new modules from a separated list file into node id_node. position holds 1-based
        /// column numbers, where 0 or less means the field is left empty. position[1] is the serial
        /// column and is required. Ten fields are read, or fourteen when isJalvizaServ is set, so
        /// position must have at least that many entries.
        /// </summary>
        public static bool ImportListFile(string filename, int[] position, short deviceType, long id_node, char separator, out string line_with_error, int type)
        {
            line_with_error = "";
            bool res = true;
            StreamReader sr = new StreamReader(filename, LangManager.GetEncoding());

            string line;
            string[] tmp;
            string id;
            long state;
            List<string> queries = new List<string>();
            List<string> ids = new List<string>();
            // The first line is always dropped, and count_line starts after it. line_with_error
            // therefore numbers data lines from 1 with the header not counted, unlike
            // ImportKeysFile with positions set.
            sr.ReadLine();//drop header
            int count_line = 0;

            while ((line = sr.ReadLine()) != null)
            {
                count_line++;
                try
                {
                    if (line.Length <= 0)
                    {
                        continue;
                    }

                    // '#' lines are skipped only for type 1, and they still advance count_line.
                    if (line[0] == '#' && type == 1)
                    {
                        continue;
                    }

                    id = "";

                    tmp = line.Split(separator);
                    // Only the serial column is range checked. A line too short for another mapped
                    // column throws while the query is built, and that line is recorded as an
                    // error.
                    if (tmp.Length < position[1])
                    {
                        continue;//not complete
                    }
                    id = position[1] <= 0 ? "" : tmp[position[1] - 1];
                    if (string.IsNullOrEmpty(id))
                    {
                        continue;
                    }

                    // Repeats are matched on the serial text before padding and skipped without
                    // counting as errors. So "1234" and "01234" count as different here, though
                    // both become "00001234" below.
                    if (ids.Contains(id))
                    {
                        continue;
                    }
                    ids.Add(id);

                    // The serial is left-padded with zeros to eight characters for both the lookup
                    // and the insert; for example, 1234 becomes 00001234, and longer serials are
                    // unchanged. A serial already present for this device type is reported as an
                    // error line and is not updated.
                    state = DBManager.isSerialInList(id.PadLeft(8, '0'), deviceType);//at most one occurrence
                    if (state == -1)
                    {
                        // isJalvizaServ selects the form of GetQueryInsertModule that takes
                        // fourteen mapped fields instead of ten.
                        if (TorraRel.utils.MyConstant.isJalvizaServ)
                        {
                            queries.Add(DBManager.GetQueryInsertModule(position[0] <= 0 ? "" : tmp[position[0] - 1],
                                                                    position[1] <= 0 ? "" : tmp[position[1] - 1].PadLeft(8, '0'),
                                                                    position[2] <= 0 ? "" : tmp[position[2] - 1],
                                                                    position[3] <= 0 ? "" : tmp[position[3] - 1],
                                                                    position[4] <= 0 ? "" : tmp[position[4] - 1],
                                                                    position[5] <= 0 ? "" : tmp[position[5] - 1],
                                                                    position[6] <= 0 ? "" : tmp[position[6] - 1],
                                                                    position[7] <= 0 ? "" : tmp[position[7] - 1],
                                                                    position[8] <= 0 ? "" : tmp[position[8] - 1],
                                                                    position[9] <= 0 ? "" : tmp[position[9] - 1],
                                                                    position[10] <= 0 ? "" : tmp[position[10] - 1],
                                                                    position[11] <= 0 ? "" : tmp[position[11] - 1],
                                                                    position[12] <= 0 ? "" : tmp[position[12] - 1],
                                                                    position[13] <= 0 ? "" : tmp[position[13] - 1],
                                                                    id_node));//insert
                        }
                        else
                        {
                            queries.Add(DBManager.GetQueryInsertModule(position[0] <= 0 ? "" : tmp[position[0] - 1],
                                                                    position[1] <= 0 ? "" : tmp[position[1] - 1].PadLeft(8, '0'),
                                                                    position[2] <= 0 ? "" : tmp[position[2] - 1],
                                                                    position[3] <= 0 ? "" : tmp[position[3] - 1],
                                                                    position[4] <= 0 ? "" : tmp[position[4] - 1],
                                                                    position[5] <= 0 ? "" : tmp[position[5] - 1],
                                                                    position[6] <= 0 ? "" : tmp[position[6] - 1],
                                                                    position[7] <= 0 ? "" : tmp[position[7] - 1],
                                                                    position[8] <= 0 ? "" : tmp[position[8] - 1],
                                                                    position[9] <= 0 ? "" : tmp[position[9] - 1],
                                                                    id_node));//insert
                        }
                        
                    }
                    else
                    {
                        res = false;
                        line_with_error += count_line + " ";
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    res = false;
                    line_with_error += count_line + " ";
                }
            }

            // All inserts run in one call after the loop. res is false if any line failed or if
            // the batch failed.
            res &= DBManager.ImportList(queries);

            sr.Close();

            return res;
        }

        /// <summary>
        /// Writes the grid's DataTable as separated text. The first line holds the view's column
        /// captions for ID_DEVICE, MODULE, ADDRESS, NUMBER, SURNAME, NAME and CITY, followed by one
        /// line per table row. Rows come from the DataTable in its own order, not the view's sorted
        /// or filtered order. The caption line already ends in a newline and WriteAllLines adds
        /// another, so the file's second line is empty; the list readers skip empty lines. Any
        /// exception, such as a DataSource that is not a DataTable or a missing column, returns
        /// false.
        /// </summary>
        public static bool Export15TAMB(GridControl gc, GridView vw, string filename, char separatore)
        {
            bool res = true;
            try
            {
                DataTable tbl = (DataTable)gc.DataSource;
                string[] out_lines = new string[tbl.Rows.Count + 1];

                out_lines[0] = vw.Columns["ID_DEVICE"].Caption + separatore
                    + vw.Columns["MODULE"].Caption + separatore
                    + vw.Columns["ADDRESS"].Caption + separatore
                    + vw.Columns["NUMBER"].Caption + separatore
                    + vw.Columns["SURNAME"].Caption + separatore
                    + vw.Columns["NAME"].Caption + separatore
                    + vw.Columns["CITY"].Caption + System.Environment.NewLine;

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    out_lines[i + 1] = tbl.Rows[i]["ID_DEVICE"].ToString() + separatore
                                                        + tbl.Rows[i]["MODULE"].ToString() + separatore
                                                        + tbl.Rows[i]["ADDRESS"].ToString() + separatore
                                                        + tbl.Rows[i]["NUMBER"].ToString() + separatore
                                                        + tbl.Rows[i]["SURNAME"].ToString() + separatore
                                                        + tbl.Rows[i]["NAME"].ToString() + separatore
                                                        + tbl.Rows[i]["CITY"].ToString();
                }

                File.WriteAllLines(filename, out_lines, LangManager.GetEncoding());
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Same layout as Export15TAMB, with COUNTER added after ID_DEVICE and NOTE after MODULE.
        /// </summary>
        public static bool Export15TWATER(GridControl gc, GridView vw, string filename, char separatore)
        {
            bool res = true;
            try
            {
                DataTable tbl = (DataTable)gc.DataSource;
                string[] out_lines = new string[tbl.Rows.Count + 1];

                out_lines[0] = vw.Columns["ID_DEVICE"].Caption + separatore
                    + vw.Columns["COUNTER"].Caption + separatore
                    + vw.Columns["MODULE"].Caption + separatore
                    + vw.Columns["NOTE"].Caption + separatore
                    + vw.Columns["ADDRESS"].Caption + separatore
                    + vw.Columns["NUMBER"].Caption + separatore
                    + vw.Columns["SURNAME"].Caption + separatore
                    + vw.Columns["NAME"].Caption + separatore
                    + vw.Columns["CITY"].Caption + System.Environment.NewLine;

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    out_lines[i + 1] = tbl.Rows[i]["ID_DEVICE"].ToString() + separatore
                                                        + tbl.Rows[i]["COUNTER"].ToString() + separatore
                                                        + tbl.Rows[i]["MODULE"].ToString() + separatore
                                                        + tbl.Rows[i]["NOTE"].ToString() + separatore
                                                        + tbl.Rows[i]["ADDRESS"].ToString() + separatore
                                                        + tbl.Rows[i]["NUMBER"].ToString() + separatore
                                                        + tbl.Rows[i]["SURNAME"].ToString() + separatore
                                                        + tbl.Rows[i]["NAME"].ToString() + separatore
                                                        + tbl.Rows[i]["CITY"].ToString();
                }

                File.WriteAllLines(filename, out_lines, LangManager.GetEncoding());
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Like Export15TWATER but without NOTE: ID_DEVICE, COUNTER and MODULE, then the address
        /// and name columns.
        /// </summary>
        public static bool Export15THEAT(GridControl gc, GridView vw, string filename, char separatore)
        {
            bool res = true;
            try
            {
                DataTable tbl = (DataTable)gc.DataSource;
                string[] out_lines = new string[tbl.Rows.Count + 1];

                out_lines[0] = vw.Columns["ID_DEVICE"].Caption + separatore
                    + vw.Columns["COUNTER"].Caption + separatore
                    + vw.Columns["MODULE"].Caption + separatore
                    + vw.Columns["ADDRESS"].Caption + separatore
                    + vw.Columns["NUMBER"].Caption + separatore
                    + vw.Columns["SURNAME"].Caption + separatore
                    + vw.Columns["NAME"].Caption + separatore
                    + vw.Columns["CITY"].Caption + System.Environment.NewLine;

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    out_lines[i + 1] = tbl.Rows[i]["ID_DEVICE"].ToString() + separatore
                                                        + tbl.Rows[i]["COUNTER"].ToString() + separatore
                                                        + tbl.Rows[i]["MODULE"].ToString() + separatore
                                                        + tbl.Rows[i]["ADDRESS"].ToString() + separatore
                                                        + tbl.Rows[i]["NUMBER"].ToString() + separatore
                                                        + tbl.Rows[i]["SURNAME"].ToString() + separatore
                                                        + tbl.Rows[i]["NAME"].ToString() + separatore
                                                        + tbl.Rows[i]["CITY"].ToString();
                }

                File.WriteAllLines(filename, out_lines, LangManager.GetEncoding());
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Like Export15TAMB, with NOTE after MODULE and no COUNTER.
        /// </summary>
        public static bool Export15TSPLITTER(GridControl gc, GridView vw, string filename, char separatore)
        {
            bool res = true;
            try
            {
                DataTable tbl = (DataTable)gc.DataSource;
                string[] out_lines = new string[tbl.Rows.Count + 1];

                out_lines[0] = vw.Columns["ID_DEVICE"].Caption + separatore
                    + vw.Columns["MODULE"].Caption + separatore
                    + vw.Columns["NOTE"].Caption + separatore
                    + vw.Columns["ADDRESS"].Caption + separatore
                    + vw.Columns["NUMBER"].Caption + separatore
                    + vw.Columns["SURNAME"].Caption + separatore
                    + vw.Columns["NAME"].Caption + separatore
                    + vw.Columns["CITY"].Caption + System.Environment.NewLine;

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    out_lines[i + 1] = tbl.Rows[i]["ID_DEVICE"].ToString() + separatore
                                                        + tbl.Rows[i]["MODULE"].ToString() + separatore
                                                        + tbl.Rows[i]["NOTE"].ToString() + separatore
                                                        + tbl.Rows[i]["ADDRESS"].ToString() + separatore
                                                        + tbl.Rows[i]["NUMBER"].ToString() + separatore
                                                        + tbl.Rows[i]["SURNAME"].ToString() + separatore
                                                        + tbl.Rows[i]["NAME"].ToString() + separatore
                                                        + tbl.Rows[i]["CITY"].ToString();
                }

                File.WriteAllLines(filename, out_lines, LangManager.GetEncoding());
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Converts a file written by an Export15T method into the layout that
        /// extractColumnFromListFile reads as type 1. The header's separators become three spaces,
        /// and either a '|000000000000' line (module types 1 and 2) or an empty line (all other
        /// types) is put before it. The added text joins lines[0] through a newline, so it ends up
        /// as its own line when the file is rewritten. Data rows keep separatore. An empty file
        /// throws on lines[0] and returns false.
        /// </summary>
        public static bool SubstituteT15Header(string filename, char separatore, short module_type)
        {

            bool res = true;
            try
            {
                string[] lines = File.ReadAllLines(filename, LangManager.GetEncoding());
                // Example with ';': "ID;MODULE;CITY" becomes "ID   MODULE   CITY".
                lines[0] = lines[0].Replace(separatore.ToString(), "   ");
                if (module_type == 1 || module_type == 2)
                {
                    lines[0] = "|000000000000" + System.Environment.NewLine + lines[0];
                }
                else
                {
                    lines[0] = System.Environment.NewLine + lines[0];
                }
                File.WriteAllLines(filename, lines, LangManager.GetEncoding());
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes only the serial and key columns, with no generation, type or manufacturer fields.
        /// </summary>
        public static bool ExportKeys(string filename, char separatore, DataTable tbl, bool withHeader)
        {
            return ExportKeys(filename, separatore, tbl, withHeader, false, false, false);
        }

        /// <summary>
        /// Writes one line per row from fixed column positions: 0 is the serial and 1 the key,
        /// while 2, 3 and 4 are written only when their flag is set. The optional header always
        /// joins its names with ';', whatever separatore is. out_lines is sized for the header so
        /// that data starts at index count. A table with too few columns for the flags throws and
        /// returns false.
        /// </summary>
        public static bool ExportKeys(string filename, char separatore, DataTable tbl, bool withHeader, bool withGen, bool withMed, bool withMan)
        {
            bool res = true;
            try
            {
                string[] out_lines;
                int count = 0;
                if (withHeader)
                {
                    count = 1;
                    out_lines = new string[tbl.Rows.Count + 1];
                    out_lines[0] = "SERIAL" + ";" + "KEY";
                    if (withGen)
                    {
                        out_lines[0] += ";GENERATION";
                    }
                    if (withMed)
                    {
                        out_lines[0] += ";TYPE";
                    }
                    if (withMan)
                    {
                        out_lines[0] += ";MANUFACTURER";
                    }
                }
                else
                {
                    count = 0;
                    out_lines = new string[tbl.Rows.Count];
                }
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    out_lines[i + count] = tbl.Rows[i][0].ToString() + separatore + tbl.Rows[i][1].ToString();
                    if (withGen)
                    {
                        out_lines[i + count] += separatore + tbl.Rows[i][2].ToString();
                    }
                    if (withMed)
                    {
                        out_lines[i + count] += separatore + tbl.Rows[i][3].ToString();
                    }
                    // Manufacturer codes in column 4 become labels. Any other value, including an
                    // empty one, writes a single space, so every line keeps the same number of
                    // fields.
                    if (withMan)
                    {
                        if (tbl.Rows[i][4].ToString().Equals("B409"))
                        {
                            out_lines[i + count] += separatore + "BMT";
                        }
                        else if (tbl.Rows[i][4].ToString().Equals("B009"))
                        {
                            out_lines[i + count] += separatore + "BMP";
                        }
                        else if (tbl.Rows[i][4].ToString().Equals("A732"))
                        {
                            out_lines[i + count] += separatore + "LANDIS";
                        }
                        else
                        {
                            out_lines[i + count] += separatore + " ";
                        }
                    }
                }

                File.WriteAllLines(filename, out_lines, LangManager.GetEncoding());
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes every non-empty READ_DATAGRAM and HIST_DATAGRAM as its own line, read before hist
        /// within each row. A DBNull prints as an empty string and is skipped, so each row gives
        /// zero, one or two lines.
        /// </summary>
        public static bool Exportbuffer(string filename, DataTable dt)
        {
            bool res = true;
            List<string> lines = new List<string>();
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["READ_DATAGRAM"].ToString()))
                    {
                        lines.Add(dt.Rows[i]["READ_DATAGRAM"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[i]["HIST_DATAGRAM"].ToString()))
                    {
                        lines.Add(dt.Rows[i]["HIST_DATAGRAM"].ToString());
                    }
                }
                File.WriteAllLines(filename, lines.ToArray(), LangManager.GetEncoding());
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Prefixes '#' to the first line when it starts with "ID" (case sensitive) and rewrites
        /// the file in the same encoding. For example, "ID;MODULE" becomes "#ID;MODULE". An empty
        /// file throws on lines[0] and returns false.
        /// </summary>
        public static bool FixIDProblem(string filename)
        {
            bool res = true;
            try
            {
                string[] lines = File.ReadAllLines(filename, LangManager.GetEncoding());
                if (lines[0].StartsWith("ID"))
                {
                    lines[0] = "#" + lines[0];
                }
                File.WriteAllLines(filename, lines, LangManager.GetEncoding());
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Writes the node tree below idNode as XML under a single root element, with devices and
        /// optionally their keys. For idNode 0, each child of node 0 becomes a top-level node and
        /// node 0 itself is not written. Otherwise, idNode is the single top-level node, labelled
        /// by GetLabelByNode. Save is the last step, so an exception while building writes no file
        /// and returns false.
        /// </summary>
        public static bool exportAnagraficaXML(string filename, long idNode, bool withKeys)
        {
            bool res = true;
            try
            {
                XmlDocument xmldoc = new XmlDocument();

                XmlNode xmlRootNode = xmldoc.CreateNode(XmlNodeType.Element, xmlRoot, "");
                xmldoc.AppendChild(xmlRootNode);

                string nodeLabel = DBManager.GetLabelByNode(idNode);

                if (idNode == 0)
                {
                    DataTable node_tbl = DBManager.GetNodesByFatherNode(idNode);

                    foreach (DataRow node_row in node_tbl.Rows)
                    {
                        xmldoc = appendSubNode(xmlRootNode, long.Parse(node_row["ID_NODE"].ToString()),
                            node_row["LABEL"].ToString(), xmldoc, withKeys);

                    }
                }
                else
                {
                    xmldoc = appendSubNode(xmlRootNode, idNode, nodeLabel, xmldoc, withKeys);
                }

                xmldoc.Save(filename);
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Appends a node element with label and node_type attributes to root, then fills it
        /// recursively. A LabelNode gets one nested node per child node. Any other type, including
        /// the empty string returned for an unknown database type, gets the devices of idNode.
        /// Example: label A with a water child B gives &lt;node label="A"
        /// node_type="LabelNode"&gt;&lt;node label="B" node_type="WaterNode"&gt;&lt;device&gt;….
        /// The document passed in is returned as the same object.
        /// </summary>
        public static XmlDocument appendSubNode(XmlNode root, long idNode, string labelNode, XmlDocument doc, bool withKeys)
        {

            XmlNode xmlNewNode = doc.CreateNode(XmlNodeType.Element, xmlNode, "");
            root.AppendChild(xmlNewNode);
            XmlAttribute labelAttr = doc.CreateAttribute(xmlNodeLabel);
            labelAttr.Value = labelNode;
            xmlNewNode.Attributes.Append(labelAttr);

            XmlAttribute typeAttr = doc.CreateAttribute(xmlNodeType);
            typeAttr.Value = getXMLNodeType(idNode);

            xmlNewNode.Attributes.Append(typeAttr);

            if (typeAttr.Value.Equals(xmlNodeTypeLabel))
            {
                DataTable node_tbl = DBManager.GetNodesByFatherNode(idNode);

                foreach (DataRow node_row in node_tbl.Rows)
                {
                    doc = appendSubNode(xmlNewNode, long.Parse(node_row["ID_NODE"].ToString()), node_row["LABEL"].ToString(), doc, withKeys);
                }
            }
            else
            {
                doc = appendAllDevice(xmlNewNode, idNode, doc, withKeys);
            }
            return doc;

        }

        /// <summary>
        /// Adds one device element per row of GetDevicesListByNode, with ten children from
        /// id_device to note and an optional key. importDevice finds these children by name, so
        /// their order does not matter for import. However, a device element missing one of the ten
        /// makes that import throw. Values pass through cleanValuesForXml, which strips line
        /// breaks.
        /// </summary>
        public static XmlDocument appendAllDevice(XmlNode newNode, long idNode, XmlDocument doc, bool withKeys)
        {
            DataTable devices = DBManager.GetDevicesListByNode(idNode);

            XmlNode xmlDeviceNode, xmlElem;
            string key;

            foreach (DataRow device in devices.Rows)
            {

                xmlDeviceNode = doc.CreateNode(XmlNodeType.Element, xmlDevice, "");

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlIdDevice, "");
                xmlElem.InnerText = cleanValuesForXml(device["ID_DEVICE"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlSerial, "");
                xmlElem.InnerText = cleanValuesForXml(device["MODULE"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlCounter, "");
                xmlElem.InnerText = cleanValuesForXml(device["COUNTER"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlAddress, "");
                xmlElem.InnerText = cleanValuesForXml(device["ADDRESS"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlNumber, "");
                xmlElem.InnerText = cleanValuesForXml(device["NUMBER"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlSurname, "");
                xmlElem.InnerText = cleanValuesForXml(device["SURNAME"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlName, "");
                xmlElem.InnerText = cleanValuesForXml(device["NAME"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlCity, "");
                xmlElem.InnerText = cleanValuesForXml(device["CITY"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlPostalCode, "");
                xmlElem.InnerText = cleanValuesForXml(device["POSTAL_CODE"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                xmlElem = doc.CreateNode(XmlNodeType.Element, xmlNote, "");
                xmlElem.InnerText = cleanValuesForXml(device["NOTE"].ToString());
                xmlDeviceNode.AppendChild(xmlElem);

                if (withKeys)
                {
                    xmlElem = doc.CreateNode(XmlNodeType.Element, xmlKey, "");
                    // ID_MODULE must parse as a long. An empty or DBNull value makes long.Parse
                    // throw, which exportAnagraficaXML turns into a failed export.
                    key = DBManager.GetIndividualKey(long.Parse(device["ID_MODULE"].ToString()));
                    xmlElem.InnerText = cleanValuesForXml(key);
                    xmlDeviceNode.AppendChild(xmlElem);
                }

                newNode.AppendChild(xmlDeviceNode);
            }

            return doc;
        }

        /// <summary>
        /// Maps the database node type number to the node_type text: 0 LabelNode, 1 WaterNode, 2
        /// HeatNode, 3 HeatCostAllocatorNode, 4 AmbSensorNode, 5 OtherNode. A value that does not
        /// parse lands in the catch, and a number outside 0 to 5 falls through the switch. Both
        /// give an empty string.
        /// </summary>
        public static string getXMLNodeType(long idNode)
        {
            string nodeType = DBManager.GetTypeByNode(idNode);
            string xmlNodeType = "";

            try
            {
                switch (int.Parse(nodeType))
                {
                    case 0:
                        xmlNodeType = xmlNodeTypeLabel;
                        break;
                    case 1:
                        xmlNodeType = xmlNodeTypeWater;
                        break;
                    case 2:
                        xmlNodeType = xmlNodeTypeHeat;
                        break;
                    case 3:
                        xmlNodeType = xmlNodeTypeHeatCostAllocator;
                        break;
                    case 5:
                        xmlNodeType = xmlNodeTypeOther;
                        break;
                    case 4:
                        xmlNodeType = xmlNodeTypeAmbSensor;
                        break;
                }
            }
            catch
            {
                xmlNodeType = "";
            }

            return xmlNodeType;

        }

        /// <summary>
        /// Inverse of getXMLNodeType. Text that matches none of the six constants exactly, with
        /// case counting, gives -1. The constants can serve as case labels because they are const.
        /// </summary>
        public static short getNodeTypeFromXML(string xml_node_type)
        {
            short nodeType = -1;
            switch (xml_node_type)
            {
                case xmlNodeTypeLabel:
                    nodeType = 0;
                    break;
                case xmlNodeTypeAmbSensor:
                    nodeType = 4;
                    break;
                case xmlNodeTypeHeat:
                    nodeType = 2;
                    break;
                case xmlNodeTypeHeatCostAllocator:
                    nodeType = 3;
                    break;
                case xmlNodeTypeOther:
                    nodeType = 5;
                    break;
                case xmlNodeTypeWater:
                    nodeType = 1;
                    break;
            }
            return nodeType;
        }

        /// <summary>
        /// Loads a file written by exportAnagraficaXML and recreates each top-level node under
        /// idNode. A node that fails does not stop its siblings. line_with_error collects the
        /// serials of devices that were not inserted, separated by spaces, rather than line
        /// numbers. A load error, a document element not named root, or an exception thrown during
        /// import returns false, and such an exception also stops the remaining nodes.
        /// </summary>
        public static bool importAnagraficaXML(string filename, long idNode, out string line_with_error)
        {
            bool res = true;
            line_with_error = "";

            string local_error = "";

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filename);

                //start with the root node
                XmlNode xRoot = doc.SelectSingleNode(xmlRoot);

                if (xRoot != null)
                {
                    foreach (XmlNode xnode in xRoot.ChildNodes)
                    {
                        res &= importSubNode(xnode, idNode, out local_error);
                        line_with_error += local_error;
                    }
                }
                else
                {
                    res = false;
                }
            }
            catch
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Creates the database node for xn under idNode, then imports its children under the new
        /// id: nested nodes for a LabelNode, devices for any other type. If idNewNode stays -1, the
        /// whole subtree is skipped. A missing label or node_type attribute throws, and the
        /// caller's catch turns that into false.
        /// </summary>
        public static bool importSubNode(XmlNode xn, long idNode, out string error)
        {
            bool res = true;
            long idNewNode = -1;
            error = "";
            string local_error = "";

            //insert the new node
            res &= DBManager.AddNode(xn.Attributes[xmlNodeLabel].Value, idNode, getNodeTypeFromXML(xn.Attributes[xmlNodeType].Value), out idNewNode);
            if (idNewNode != -1)
            {
                if (xn.Attributes[xmlNodeType].Value.Equals(xmlNodeTypeLabel))
                {
                    foreach (XmlNode xnode in xn.ChildNodes)
                    {
                        res &= importSubNode(xnode, idNewNode, out local_error);
                        error += local_error;
                    }
                }
                else
                {
                    short deviceType = -1;
                    string nodeTypeInt = DBManager.GetTypeByNode(idNewNode);
                    // The device type is read back from the database for the new node. TryParse
                    // leaves 0 on failure, so the != 0 test rejects both label type and unparsable
                    // text, and then no devices are imported.
                    if (short.TryParse(nodeTypeInt, out deviceType)
                        && deviceType != 0)
                    {
                        foreach (XmlNode xnode in xn.ChildNodes)
                        {
                            res &= importDevice(xnode, idNewNode, deviceType, out local_error);
                            error += local_error;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Inserts one device from a device element, unless its serial is empty or already present
        /// for deviceType. In those cases the serial text and a space are added to error and false
        /// is returned. The lookup uses the serial exactly as written in the file, while the insert
        /// stores it with line breaks removed.
        /// </summary>
        public static bool importDevice(XmlNode xn, long idNode, short deviceType, out string error)
        {
            bool res = true;
            error = "";

            XmlNode xnSerial = xn.SelectSingleNode(xmlSerial);
            long module_id = DBManager.isSerialInList(xnSerial.InnerText, (short)deviceType);//at most one occurrence

            // An empty serial also goes to the else branch, which adds only a space to error.
            if (module_id == -1 && !string.IsNullOrEmpty(xnSerial.InnerText))
            {
                long idNewModule = -1;
                //insert the info about module
                res = DBManager.InsertNewModule(cleanXMLValues(xn.SelectSingleNode(xmlIdDevice).InnerText),
                                                cleanXMLValues(xnSerial.InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlCounter).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlAddress).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlNumber).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlSurname).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlName).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlCity).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlPostalCode).InnerText),
                                                cleanXMLValues(xn.SelectSingleNode(xmlNote).InnerText),
                                                "", "", "", "", "",
                                                idNode, out idNewModule);

                // A device without a key element, or with an empty one, stays successful once its
                // module is inserted. A key whose config call returns -1 makes the device count as
                // failed, although the module row was already inserted.
                if (res && idNewModule != -1)
                {
                    //check if the key is present
                    XmlNode xnKey = xn.SelectSingleNode(xmlKey);
                    if (xnKey != null && !string.IsNullOrEmpty(cleanXMLValues(xnKey.InnerText)))
                    {
                        long idConfigKey = -1;
                        idConfigKey = DBManager.CheckConfigWithouthIDOrCreate(idNewModule, cleanXMLValues(xnSerial.InnerText), deviceType, "", "", "", "", "", cleanXMLValues(xnKey.InnerText), "");
                        if (idConfigKey != -1)
                        {
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                    }
                }
            }
            else
            {
                error += xnSerial.InnerText + " ";
                res = false;
            }
            return res;

        }

        /// <summary>
        /// Removes carriage returns and line feeds without inserting a space, so "A\r\nB" becomes
        /// "AB". A null argument throws, unlike cleanValuesForXml.
        /// </summary>
        public static string cleanXMLValues(string xml)
        {
            return xml.Replace("\r", "").Replace("\n", "").Replace(System.Environment.NewLine, "");
        }

        /// <summary>
        /// Does the same removal for values going into the XML, except that null or empty input
        /// gives an empty string instead of throwing.
        /// </summary>
        public static string cleanValuesForXml(string value)
        {
            return string.IsNullOrEmpty(value) ? "" : value.Replace(System.Environment.NewLine, "").Replace("\r", "").Replace("\n", "");
        }
    }
}
