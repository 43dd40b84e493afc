using System;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.utils;

namespace TorraRel.uc.backStage
{
    /// <summary>
    /// Backstage tab "About" (form 9): the program's version, and whether the start looks for a
    /// new version (DB_VERS.NO_AUTOUPDATE: 0 looks, 1 does not).
    /// </summary>
    public partial class AboutUC : UserControl
    {
        private const short ucform_id = 9;

        public AboutUC()
        {
            InitializeComponent();
            lblVersion.Text = "vr " + (MyConstant.isCybenia ? Resources.VersionCybenia : MyConstant.isJalvizaServ ? Resources.VersionJalvizaServizi : Resources.Version);
            rgCheckUpdate.EditValue = int.Parse(DBManager.GetAutoUpdate());
            // Wired after the stored value is shown, so only the user's choice is saved.
            rgCheckUpdate.EditValueChanged += rgCheckUpdate_EditValueChanged;
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void rgCheckUpdate_EditValueChanged(object sender, EventArgs e)
        {
            DBManager.SaveAutoUpdate((int)rgCheckUpdate.EditValue);
        }
    }
}
