// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraLayout and .Utils): LayoutControl
// places each item's control at the item's Location and Size inside its groups, with the item's caption beside
// it, and draws the group frames and captions. Offsets (root 10, item padding 2, group caption 20, caption to
// control 3) are the ones the program's designer code shows between items and the controls they place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeItem { UseParentOptions, CustomSize, AutoSize }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsFocus { public bool EnableAutoTabOrder { get; set; } = true; }
    public class OptionsItemText { public int? Distance; public int TextToControlDistance { get => Distance ?? 3; set => Distance = value; } }

    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        int updating;
        SizeF scale = new SizeF(1, 1);
        bool rescaled;
        readonly List<KeyValuePair<Rectangle, BaseLayoutItem>> captions = new List<KeyValuePair<Rectangle, BaseLayoutItem>>();

        public LayoutControl()
        {
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public bool AllowCustomization { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.Owner = this; Arrange(); } }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; Arrange(); }
        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();

        /// <summary>Places every item again; while an update is open, EndUpdate does it.</summary>
        internal void Arrange()
        {
            if (updating > 0 || root == null) return;
            captions.Clear();
            Place(root, new Rectangle(Point.Empty, root.Size), true, 3);
            AutoScrollMinSize = Scaled(new Rectangle(Point.Empty, root.Size)).Size;
            Invalidate();
        }

        /// <summary>When the form scales its controls to its font, the layout scales with them (placed again at the
        /// next layout, once the controls themselves are scaled).</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if ((specified & BoundsSpecified.Width) != 0) scale.Width *= factor.Width;
            if ((specified & BoundsSpecified.Height) != 0) scale.Height *= factor.Height;
            rescaled = true;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (rescaled) { rescaled = false; Arrange(); }
        }

        Rectangle Scaled(Rectangle r) => Rectangle.FromLTRB((int)Math.Round(r.Left * scale.Width), (int)Math.Round(r.Top * scale.Height),
            (int)Math.Round(r.Right * scale.Width), (int)Math.Round(r.Bottom * scale.Height));

        void Place(LayoutControlGroup g, Rectangle r, bool visible, int distance)
        {
            visible &= g.Visibility == LayoutVisibility.Always;
            distance = g.OptionsItemText.Distance ?? distance;
            if (visible && g.GroupBordersVisible) captions.Add(new KeyValuePair<Rectangle, BaseLayoutItem>(Scaled(r), g));
            Point o = r.Location + (Size)g.ContentOffset(g == root);
            foreach (BaseLayoutItem item in g.Items)
            {
                var ir = new Rectangle(o + (Size)item.Location, item.Size);
                if (item is LayoutControlGroup sub) Place(sub, ir, visible, distance);
                else if (item is LayoutControlItem li && li.Control != null) Place(li, ir, visible && li.Visibility == LayoutVisibility.Always, distance);
            }
        }

        void Place(LayoutControlItem li, Rectangle r, bool visible, int distance)
        {
            Control c = li.Control;
            if (c.Parent == null) Controls.Add(c);
            c.Visible = visible;
            if (!visible) return;
            Rectangle a = new Rectangle(r.X + li.Padding.Left, r.Y + li.Padding.Top,
                r.Width - li.Padding.Left - li.Padding.Right, r.Height - li.Padding.Top - li.Padding.Bottom);
            if (li.TextVisible && !(string.IsNullOrEmpty(li.Text) && li.TextSize.IsEmpty))
            {
                Size ts = li.TextSize.IsEmpty || li.TextAlignMode == TextAlignModeItem.AutoSize
                    ? TextRenderer.MeasureText(li.Text ?? "", li.AppearanceItemCaption.Font ?? Font) : li.TextSize;
                int d = li.TextToControlDistance ?? distance;
                Rectangle text;
                switch (li.TextLocation)
                {
                    case Locations.Top: text = new Rectangle(a.X, a.Y, a.Width, ts.Height); a.Y += ts.Height + d; a.Height -= ts.Height + d; break;
                    case Locations.Right: text = new Rectangle(a.Right - ts.Width, a.Y, ts.Width, a.Height); a.Width -= ts.Width + d; break;
                    default: text = new Rectangle(a.X, a.Y, ts.Width, a.Height); a.X += ts.Width + d; a.Width -= ts.Width + d; break;
                }
                captions.Add(new KeyValuePair<Rectangle, BaseLayoutItem>(Scaled(text), li));
            }
            a = Scaled(a);
            bool ownHeight = c is TextEdit || c is ComboBoxEdit || c is CheckEdit || c is SpinEdit || c is NumericUpDown || c is ComboBox;
            Size size = li.FillControlToClientArea ? new Size(a.Width, ownHeight ? c.Height : a.Height) : c.Size;
            c.Size = size; // Windows Forms keeps it within the control's MinimumSize and MaximumSize
            int bit = (int)Math.Log((int)li.ControlAlignment, 2);
            c.Location = new Point(a.X + Share(a.Width - c.Width, bit % 4), a.Y + Share(a.Height - c.Height, bit / 4)) + (Size)AutoScrollPosition;
        }

        static int Share(int free, int part) => free <= 0 ? 0 : part == 0 ? 0 : part == 1 ? free / 2 : free;

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var pair in captions)
            {
                Rectangle r = pair.Key;
                r.Offset(AutoScrollPosition);
                if (pair.Value is LayoutControlGroup g)
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (!g.TextVisible) continue;
                    e.Graphics.DrawLine(SystemPens.ControlDark, r.X, r.Y + 19, r.Right - 1, r.Y + 19);
                    TextRenderer.DrawText(e.Graphics, g.Text, g.AppearanceGroup.Font ?? Font, new Rectangle(r.X + 6, r.Y, r.Width - 12, 19),
                        g.AppearanceGroup.ForeColor.IsEmpty ? ForeColor : g.AppearanceGroup.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                else
                {
                    var li = (LayoutControlItem)pair.Value;
                    var look = li.AppearanceItemCaption;
                    var flags = (li.TextLocation == Locations.Top ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter)
                        | (look.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, li.Text, look.Font ?? Font, r,
                        !li.Enabled ? SystemColors.GrayText : look.ForeColor.IsEmpty ? ForeColor : look.ForeColor, flags | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location; Size size, textSize; string text; bool textVisible = true; LayoutVisibility visibility;
        internal LayoutControlGroup Parent;
        internal virtual LayoutControl Layout => Parent?.Layout;
        protected void Changed() => Layout?.Arrange();

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Size TextSize { get => textSize; set { textSize = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control; bool enabled = true; Locations textLocation; Utils.Padding padding = new Utils.Padding(2, 2, 2, 2);
        public LayoutControlItem() { AppearanceItemCaption.Changed += (s, e) => Layout?.Invalidate(); }
        public Control Control { get => control; set { control = value; Changed(); } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public ContentAlignment ImageAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public TextAlignModeItem TextAlignMode { get; set; }
        public int? TextToControlDistance { get; set; }
        public Locations TextLocation { get => textLocation; set { textLocation = value; Changed(); } }
        public Utils.Padding Padding { get => padding; set { padding = value; Changed(); } }
        /// <summary>Enables or disables the item's control; the caption turns grey while disabled.</summary>
        public bool Enabled { get => enabled; set { enabled = value; if (control != null) control.Enabled = value; Layout?.Invalidate(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        Utils.Padding? padding, spacing; bool bordersVisible = true;
        internal LayoutControl Owner;
        internal override LayoutControl Layout => Owner ?? base.Layout;

        public LayoutControlGroup()
        {
            Items.Added = item => item.Parent = this;
            Items.Changed += Changed;
            AppearanceGroup.Changed += (s, e) => Layout?.Invalidate();
        }

        public NotifyingCollection<BaseLayoutItem> Items { get; } = new NotifyingCollection<BaseLayoutItem>();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get => bordersVisible; set { bordersVisible = value; Changed(); } }
        public Utils.Padding Padding { get => padding ?? new Utils.Padding(5, 5, 5, 5); set { padding = value; Changed(); } }
        public Utils.Padding Spacing { get => spacing ?? new Utils.Padding(6, 6, 6, 6); set { spacing = value; Changed(); } }

        /// <summary>Where the items start: inside the frame and caption, or at the padding of a group without borders.</summary>
        internal Point ContentOffset(bool isRoot)
        {
            if (!bordersVisible) return padding.HasValue ? new Point(padding.Value.Left, padding.Value.Top) : isRoot ? new Point(10, 10) : Point.Empty;
            return new Point(1 + Padding.Left + Spacing.Left, (TextVisible ? 20 : 1) + Padding.Top + Spacing.Top);
        }
    }
}
