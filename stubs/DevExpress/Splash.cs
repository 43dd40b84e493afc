// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraSplashScreen): SplashScreenManager
// shows a splash form on its own, hands commands to it and closes it.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of the program's splash forms: borderless and centred; ProcessCommand takes what SendCommand sends.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreenManager
    {
        Form form;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
        }

        public int ClosingDelay { get; set; }

        /// <summary>The manager of the splash form that is open, null while none is.</summary>
        public static SplashScreenManager Default { get; private set; }

        /// <summary>Shows a new form of the given type as the splash; one that is open is closed first.</summary>
        public static void ShowForm(Type type)
        {
            CloseForm();
            var manager = new SplashScreenManager(null, type, false, false);
            manager.form = (Form)Activator.CreateInstance(type);
            Default = manager;
            manager.form.Show();
            Application.DoEvents(); // the caller goes on working on this thread: let the splash appear first
        }

        public static void CloseForm()
        {
            Default?.form.Close();
            Default = null;
        }

        /// <summary>Hands the command to the splash form's ProcessCommand and lets the form show the change.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            (form as SplashScreen)?.ProcessCommand(cmd, arg);
            Application.DoEvents();
        }
    }
}
