// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraBars.ToastNotifications): a
// notification is shown in a small window at the bottom right of the screen that closes itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate { ImageAndText02 }

    public interface IToastNotificationProperties
    {
        object ID { get; }
        Image Image { get; }
        string Header { get; }
        string Body { get; }
        string Body2 { get; }
        ToastNotificationTemplate Template { get; }
    }

    public class ToastNotification : IToastNotificationProperties
    {
        public ToastNotification(string id, Image image, string header, string body, string body2, ToastNotificationTemplate template)
        {
            ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template;
        }
        public object ID { get; }
        public Image Image { get; }
        public string Header { get; }
        public string Body { get; }
        public string Body2 { get; }
        public ToastNotificationTemplate Template { get; }
    }

    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationId { get; set; }
        public string ApplicationName { get; set; }
        public DefaultBoolean CreateApplicationShortcut { get; set; }
        public NotifyingCollection<IToastNotificationProperties> Notifications { get; } = new NotifyingCollection<IToastNotificationProperties>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Shows the notification given, or the one of Notifications with that ID, for five seconds.</summary>
        public void ShowNotification(object notificationOrId)
        {
            // This stub shows its own topmost window at the bottom right of the primary screen and
            // never reads ApplicationId or CreateApplicationShortcut, unlike DevExpress, which
            // passes the notification to Windows to show as a system toast.
            var n = notificationOrId as IToastNotificationProperties
                ?? Notifications.FirstOrDefault(x => Equals(x.ID?.ToString(), notificationOrId?.ToString()));
            if (n == null) return;
            var text = new Label { Dock = DockStyle.Fill, Padding = new Padding(6), Text = n.Header + Environment.NewLine + n.Body + Environment.NewLine + n.Body2 };
            var window = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = ApplicationName,
                StartPosition = FormStartPosition.Manual, Size = new Size(320, 110) };
            if (n.Image != null) window.Controls.Add(new PictureBox { Image = n.Image, Dock = DockStyle.Left, Width = 64, SizeMode = PictureBoxSizeMode.Zoom });
            window.Controls.Add(text);
            text.BringToFront();
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            window.Location = new Point(area.Right - window.Width - 8, area.Bottom - window.Height - 8);
            var timer = new Timer { Interval = 5000 };
            timer.Tick += (s, e) => { timer.Dispose(); window.Close(); };
            window.FormClosed += (s, e) => timer.Dispose();
            window.Show();
            timer.Start();
        }
    }
}
