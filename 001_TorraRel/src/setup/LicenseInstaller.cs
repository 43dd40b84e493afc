/*
 * During Install, picks the all-users or per-user application data folder from the "allusers"
 * parameter and saves it as PATH in the "MyUserSetting" section of the installed executable's
 * configuration. It then appends a subfolder chosen by MyConstant.isCybenia, stores the result in
 * MyConstant.AppPath and creates the folder. A TrialMaker built from paths under that folder makes
 * the hide file only when ExistkHideFile returns false. Commit, Rollback and Uninstall just call
 * the base class.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using System.Security.Permissions;
using TorraRel.utils;

namespace TorraRel.setup
{

    [RunInstaller(true)]
    public class LicenseInstaller : Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public LicenseInstaller()
        {
            InitializeComponent();
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Starts at the default so Dir still has a value if anything in the try block throws.
            string Dir = MyConstant.DefaultPath;
            TrialMaker Maker;
            try
            {
                // OpenExeConfiguration opens the .config file of the executable at the path the
                // installer context passes as "assemblypath".
                string assemblypath = Context.Parameters["assemblypath"];
                System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(assemblypath);
                // If the section is absent, the cast yields null and the next access throws, which
                // sends control to the catch.
                AppSettingsSection sectionkeyvalue = (AppSettingsSection)configuration.GetSection("MyUserSetting");
                // check all user
                if (Context.Parameters["allusers"] == "1")
                {
                    Dir = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                }
                else
                {
                    Dir = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                }
                // An existing PATH entry is overwritten, and a missing one is added; both branches
                // save only the modified settings.
                if (sectionkeyvalue.Settings["PATH"] != null)
                {
                    sectionkeyvalue.Settings["PATH"].Value = Dir;
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                }
                else
                {
                    sectionkeyvalue.Settings.Add(new System.Configuration.KeyValueConfigurationElement("PATH", Dir));
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                }
                // Refreshing makes later reads in this process see the saved value instead of a
                // cached copy.
                ConfigurationManager.RefreshSection("MyUserSetting");
            }
            catch
            {
                // Any failure falls back to the default, even after Dir was already set to an
                // application data folder.
                Dir = MyConstant.DefaultPath;
            }
            // The subfolder is added after the catch, so the fallback path gets it too; for
            // example, "allusers" equal to "1" gives CommonApplicationData\Cybenia\GESWY001.
            if (MyConstant.isCybenia)
                Dir = Path.Combine(Dir, "Cybenia\\GESWY001");
            else
                Dir = Path.Combine(Dir, "Welnotix\\B Metering software");
            // AppPath must be set before the TrialMaker below, because its file paths are combined
            // from it.
            MyConstant.AppPath = Dir;
            if (!Directory.Exists(Dir))
            {
                Directory.CreateDirectory(Dir);
            }

            if (MyConstant.isCybenia)
                Maker = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath),
                    Path.Combine(MyConstant.AppPath, MyConstant.HideFilePathCybenia), "", 15, 300, "943");
            else
                Maker = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath),
                    Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath), "", 15, 300, "943");

            // Checking first means a reinstall leaves an existing hide file in place instead of
            // remaking it.
            if (!Maker.ExistkHideFile())
            {
                Maker.MakeHideFile();
            }
        }
        [SecurityPermission(SecurityAction.Demand)]
        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);
        }
        [SecurityPermission(SecurityAction.Demand)]
        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }
        [SecurityPermission(SecurityAction.Demand)]
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
