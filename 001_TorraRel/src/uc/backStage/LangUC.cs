using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TorraRel.db;
using TorraRel.utils;

namespace TorraRel.uc.backStage
{
    /// <summary>
    /// Backstage tab "Language" (form 10): the language of the program among those of LG_LANG, the
    /// import of a language file into LG_DICTIONARY, and the encoding of the files the program
    /// imports and exports (DB_VERS.ENCODING).
    /// A language file is named after its language ("italiano.txt") and holds a line
    /// "form id;label;text" for each text, in the chosen encoding.
    /// </summary>
    public partial class LangUC : UserControl
    {
        private const short ucform_id = 10;
        private bool loading = false;

        public LangUC()
        {
            InitializeComponent();
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        /// <summary>
        /// Shows the languages with the default one chosen, and the encoding in use.
        /// </summary>
        public void loadDefLanguage()
        {
            loading = true;
            rgLang.Properties.Items.Clear();
            foreach (DataRow row in DBManager.GetLanguages().Rows)
            {
                rgLang.Properties.Items.Add(new RadioGroupItem(Convert.ToInt64(row["ID_LANG"]), row["NAME"].ToString()));
                if (row["IS_DEFAULT"].ToString() == "1")
                    rgLang.EditValue = Convert.ToInt64(row["ID_LANG"]);
            }
            rgEncoding.EditValue = LangManager.encoding;
            loading = false;
        }

        private void rgLang_EditValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            DBManager.SetDefaultLanguage((long)rgLang.EditValue);
            Session.mainForm.LoadLanguage();
        }

        private void rgEncoding_EditValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            LangManager.encoding = rgEncoding.EditValue.ToString();
            DBManager.SaveEncoding(LangManager.encoding);
        }

        private void btnLangImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            if (ImportLanguage(openFileDialog.FileName))
            {
                loadDefLanguage();
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.LangUC_ImportOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.LangUC_ImportError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the texts of a language file; false when a line is not "form id;label;text" or
        /// the file cannot be read or stored.
        /// </summary>
        internal bool ImportLanguage(string fileName)
        {
            List<Tuple<short, string, string>> texts = new List<Tuple<short, string, string>>();
            try
            {
                foreach (string line in File.ReadAllLines(fileName, LangManager.GetEncoding()))
                {
                    if (line.Trim() == "")
                        continue;
                    string[] fields = line.Split(new[] { ';' }, 3);
                    texts.Add(Tuple.Create(short.Parse(fields[0]), fields[1], fields[2]));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
            return DBManager.ImportLanguage(Path.GetFileNameWithoutExtension(fileName), texts);
        }
    }
}
