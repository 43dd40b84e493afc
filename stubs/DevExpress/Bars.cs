// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraBars): the bar items that the
// ribbon and its status bar show through item links. Each item makes the Windows Forms controls that show it
// (a button, a check box, a label or the editor of its repository item) and keeps them up to date.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum CheckBoxVisibility { None, BeforeText }

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose ItemClickEventArgs gives the clicked
    /// Item and Link; handlers here can only learn the item from the sender.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>One place where an item is shown; Visible hides it there only.</summary>
    public class BarItemLink
    {
        bool visible = true;
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool Visible { get => visible; set { visible = value; Item?.Sync(); } }
    }

    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }

        /// <summary>Puts the controls of these links into a panel, replacing the ones shown before.</summary>
        internal void ShowIn(Control panel, Func<BarItem, bool> large, Func<BarItem, Control> target = null)
        {
            foreach (Control c in panel.Controls.Cast<Control>().ToArray()) c.Dispose();
            foreach (BarItemLink link in this) (target?.Invoke(link.Item) ?? panel).Controls.Add(link.Item.CreateView(link, large(link.Item)));
        }
    }

    public class PopupMenu
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class BarItem : Component
    {
        string caption; bool enabled = true; BarItemVisibility visibility; Image glyph;
        readonly List<Control> views = new List<Control>();
        public event ItemClickEventHandler ItemClick;

        public BarItem() { ItemAppearance.Normal.Changed += (s, e) => Sync(); }

        public int Id { get; set; }
        public string Name { get; set; }
        public Image LargeGlyph { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// Alignment is only stored: ShowIn adds links in collection order, so Right does not push
        /// an item to the far end of a status bar as it does in DevExpress.
        /// </summary>
        public BarItemLinkAlignment Alignment { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public Image Glyph { get => glyph; set { glyph = value; Sync(); } }

        public void PerformClick() => OnClick();
        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());

        /// <summary>The control that shows this item through a link; it follows the item until it is disposed.</summary>
        internal Control CreateView(BarItemLink link, bool large)
        {
            Control v = NewView(large);
            v.Tag = link;
            v.Margin = new Padding(1);
            views.Add(v);
            v.Disposed += (s, e) => views.Remove(v);
            Update(v);
            return v;
        }

        protected virtual Control NewView(bool large)
        {
            var b = new Button { FlatStyle = FlatStyle.Flat, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            b.FlatAppearance.BorderSize = 0;
            if (large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.MinimumSize = new Size(50, 88); b.MaximumSize = new Size(110, 88); }
            else { b.TextImageRelation = TextImageRelation.ImageBeforeText; b.TextAlign = ContentAlignment.MiddleLeft; }
            b.Click += (s, e) => PerformClick();
            return b;
        }

        protected Control NewLabel() => new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(2, 4, 2, 4) };

        internal void Sync() { foreach (Control v in views.ToArray()) Update(v); }

        void Update(Control v)
        {
            v.Enabled = enabled;
            v.Visible = visibility != BarItemVisibility.Never && ((BarItemLink)v.Tag).Visible;
            ItemAppearance.Normal.ApplyTo(v);
            Show(v);
        }

        protected virtual void Show(Control v)
        {
            v.Text = caption;
            if (v is ButtonBase b) b.Image = b.TextImageRelation == TextImageRelation.ImageAboveText ? LargeGlyph ?? glyph : glyph;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is only stored; the label from NewLabel is always aligned middle-left,
        /// whereas DevExpress aligns the caption by this value.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        protected override Control NewView(bool large) => NewLabel();
    }

    public class BarHeaderItem : BarItem
    {
        protected override Control NewView(bool large) { Control v = NewLabel(); v.Font = new Font(v.Font, FontStyle.Bold); return v; }
    }

    /// <summary>A check box; a click turns Checked over and raises CheckedChanged and ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; Sync(); CheckedChanged?.Invoke(this, new ItemClickEventArgs()); }
        }

        protected override Control NewView(bool large)
        {
            var c = new CheckBox { AutoSize = true, AutoCheck = false, Appearance = CheckBoxVisibility == CheckBoxVisibility.None ? Appearance.Button : Appearance.Normal };
            c.Click += (s, e) => PerformClick();
            return c;
        }

        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
        protected override void Show(Control v) { base.Show(v); ((CheckBox)v).Checked = isChecked; }
    }

    /// <summary>Shows the editor of its repository item (combo box, memo or text box) holding EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public event EventHandler EditValueChanged;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public object EditValue
        {
            get => editValue;
            set { if (Equals(editValue, value)) return; editValue = value; Sync(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override Control NewView(bool large)
        {
            Control v;
            if (Edit is RepositoryItemComboBox combo)
            {
                var c = new ComboBox();
                c.SelectedIndexChanged += (s, e) => { if (c.SelectedIndex >= 0) EditValue = c.SelectedItem; };
                c.TextChanged += (s, e) => { if (c.DropDownStyle == ComboBoxStyle.DropDown && c.SelectedIndex < 0) EditValue = c.Text; };
                v = c;
            }
            else
            {
                var t = new TextBox { Multiline = Edit is RepositoryItemMemoEdit, ScrollBars = Edit is RepositoryItemMemoEdit ? ScrollBars.Vertical : ScrollBars.None };
                t.TextChanged += (s, e) => { if (!t.ReadOnly) EditValue = t.Text; };
                v = t;
            }
            v.Size = new Size(EditWidth > 0 ? EditWidth : 100, EditHeight > 0 ? EditHeight : v.Height);
            if (Edit != null)
            {
                Action changed = () => Sync();
                Edit.Changed += changed;
                v.Disposed += (s, e) => Edit.Changed -= changed;
            }
            return v;
        }

        protected override void Show(Control v)
        {
            Edit?.Appearance.ApplyTo(v);
            if (v is ComboBox c)
            {
                var props = (RepositoryItemComboBox)Edit;
                c.DropDownStyle = props.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (!c.Items.Cast<object>().SequenceEqual(props.Items)) { c.Items.Clear(); c.Items.AddRange(props.Items.ToArray()); }
                int i = editValue == null ? -1 : c.Items.IndexOf(editValue);
                if (i >= 0 || c.DropDownStyle == ComboBoxStyle.DropDownList) c.SelectedIndex = i; else c.Text = editValue?.ToString() ?? "";
            }
            else
            {
                var t = (TextBox)v;
                t.ReadOnly = Edit?.ReadOnly == true;
                if (Edit is RepositoryItemMemoEdit memo && !memo.UseReadOnlyAppearance) t.BackColor = Edit.Appearance.BackColor.IsEmpty ? SystemColors.Window : Edit.Appearance.BackColor;
                t.Text = editValue?.ToString() ?? "";
            }
        }
    }
}
