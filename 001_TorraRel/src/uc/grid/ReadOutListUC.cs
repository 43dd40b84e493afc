using System.Data;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// The readings of serials that are in no list (form 21): BF_BUFFER rows with ID_MODULE -1.
    /// They can be moved into the focused list, which adds their serials to it as modules, or
    /// deleted.
    /// </summary>
    public partial class ReadOutListUC : UserControl
    {
        public short ucform_id = 21;

        public ReadOutListUC()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        public void LoadData()
        {
            gcReadOut.DataSource = DBManager.GetReadOutOfList();
        }

        /// <summary>
        /// Moves every reading of the list's device type into the list; false (with its message)
        /// when the focused node is no list or no reading is of its type.
        /// </summary>
        public bool MoveAllReadOut(short nodeType, long idNode)
        {
            if (!IsList(nodeType))
            {
                return false;
            }
            bool moved = false;
            foreach (DataRow row in ((DataTable)gcReadOut.DataSource).Rows)
            {
                if (row["ID_DEVICETYPE"].ToString() == nodeType.ToString())
                {
                    MoveInList(row, idNode);
                    moved = true;
                }
            }
            if (!moved)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ReadOutUC_TypeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return moved;
        }

        /// <summary>
        /// Moves the focused reading into the list, when it is of the list's device type.
        /// </summary>
        public bool MoveReadOut(short nodeType, long idNode)
        {
            DataRow row = vwReadOut.GetFocusedDataRow();
            if (row == null || !IsList(nodeType))
            {
                return false;
            }
            if (row["ID_DEVICETYPE"].ToString() != nodeType.ToString())
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ReadOutUC_TypeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MoveInList(row, idNode);
            return true;
        }

        private bool IsList(short nodeType)
        {
            if (nodeType == (short)AppConstants.RN_TYPE.FLAT_NODE)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ReadOutUC_TypeError2), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The serial becomes a module of the list (unless a list of its type has it already) and
        /// its buffer row is decrypted with that module's keys and linked to it. Only heat cost
        /// allocators keep a separate history telegram.
        /// </summary>
        private void MoveInList(DataRow row, long idNode)
        {
            string serial = row["SERIAL"].ToString();
            short deviceType = short.Parse(row["ID_DEVICETYPE"].ToString());
            long idModule = DBManager.isSerialInList(serial, deviceType);
            if (idModule == -1)
            {
                DBManager.InsertNewModule("", serial, "", "", "", "", "", "", "", "", "", "", "", "", "", idNode, out idModule);
                DBManager.AssociateConfigToNewModule(idModule, serial, idNode);
            }
            long idBuffer = long.Parse(row["ID_BUFFER"].ToString());
            ReadManager.Instance.moveDatagramInList(idBuffer, row["READ_DATAGRAM"].ToString(), deviceType, idModule, row["ISCRYPT"].ToString() == "1");
            if (deviceType == (short)AppConstants.RN_TYPE.ALLOCATOR_NODE)
            {
                ReadManager.Instance.moveDatagramInList(idBuffer, row["HIST_DATAGRAM"].ToString(), deviceType, idModule, row["ISCRYPT_HIST"].ToString() == "1");
            }
        }

        public void DeleteAllReadOut()
        {
            DBManager.DeleteAllReadOut();
            LoadData();
        }

        public void DeleteReadOut()
        {
            DataRow row = vwReadOut.GetFocusedDataRow();
            if (row != null)
            {
                DBManager.DeleteSingleReadOut(long.Parse(row["ID_BUFFER"].ToString()));
                LoadData();
            }
        }
    }
}
