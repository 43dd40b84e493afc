// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraBars.Docking): a DockPanel docks
// itself at the form edge its Dock names, shows its Text as title and keeps its content in its ControlContainer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Right }
    public enum AutoHiddenPanelShowMode { Default, MouseClick }

    /// <summary>
    /// This stub only stores these switches and nothing reads them, whereas in DevExpress they
    /// decide where the user may dock, float, maximize or close the panel.
    /// </summary>
    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        DockingStyle dock;
        public DockPanel() { Padding = new Padding(3, 22, 3, 3); SetStyle(ControlStyles.ResizeRedraw, true); }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        /// <summary>
        /// Float only maps to DockStyle.None in this stub, so the panel stays inside its parent at
        /// its Location rather than opening in its own floating window as in DevExpress.
        /// </summary>
        public new DockingStyle Dock { get => dock; set { dock = value; base.Dock = value == DockingStyle.Right ? DockStyle.Right : DockStyle.None; } }

        /// <summary>Content added to the panel itself goes into its ControlContainer.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var container = Controls.OfType<ControlContainer>().FirstOrDefault();
            if (container == null) return;
            container.Dock = DockStyle.Fill;
            if (e.Control != container) container.Controls.Add(e.Control);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, new Font(Font, FontStyle.Bold), new Rectangle(4, 0, Width - 8, 20), SystemColors.ActiveCaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container?.Add(this); }
        public AutoHiddenPanelShowMode AutoHiddenPanelShowMode { get; set; }
        public BarAndDockingController Controller { get; set; }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public NotifyingCollection<DockPanel> RootPanels { get; } = new NotifyingCollection<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Puts the form's controls of the TopZIndexControls types at the back of the z-order, so
        /// they dock at the form edges first and the dock panels dock inside them.</summary>
        public void ForceInitialize()
        {
            if (Form == null) return;
            foreach (string type in TopZIndexControls)
                foreach (Control c in Form.Controls.Cast<Control>().Where(c => c.GetType().FullName == type).ToArray()) c.SendToBack();
            foreach (DockPanel panel in RootPanels) if (panel.Parent == null) Form.Controls.Add(panel);
        }
    }
}
