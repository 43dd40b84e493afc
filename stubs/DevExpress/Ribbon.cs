// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraBars.Ribbon): RibbonForm with its
// ribbon on top and status bar at the bottom; the ribbon shows its pages as tabs and the selected page's groups
// with their items; the application button opens the backstage view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2 }
    public enum RibbonControlStyle { Default, Office2013 }
    public enum RibbonControlColorScheme { Default }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public PopupMenu CustomizationMenu { get; } = new PopupMenu();
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon; RibbonStatusBar statusBar;
        /// <summary>
        /// AllowFormGlass is only stored here and never changes how the form is drawn, unlike
        /// DevExpress, where it decides whether the ribbon form uses glass.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; Attach(value, DockStyle.Top); } }
        public RibbonStatusBar StatusBar { get => statusBar; set { statusBar = value; Attach(value, DockStyle.Bottom); } }
        void Attach(Control c, DockStyle style) { if (c == null) return; c.Dock = style; if (c.Parent != this) Controls.Add(c); }
    }

    public class RibbonBarManager
    {
        public DockManager DockManager { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        readonly Button appButton = new Button { AutoSize = true, BackColor = SystemColors.Highlight, ForeColor = SystemColors.HighlightText, FlatStyle = FlatStyle.Flat };
        RibbonPage selected;
        DefaultBoolean showApplicationButton;
        int initializing;

        public RibbonControl()
        {
            Height = 146;
            Controls.Add(body);
            Controls.Add(strip);
            appButton.Click += (s, e) => { var view = ApplicationButtonDropDownControl; if (view != null) { if (view.Visible) view.Visible = false; else view.Open(); } };
            Pages.Added = page => page.Ribbon = this;
            Pages.Changed += ShowPages;
            QuickToolbarItemLinks.Changed += ShowPages;
        }

        public BackstageViewControl ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get => appButton.Text; set => appButton.Text = value; }
        public string ApplicationCaption { get; set; }
        /// <summary>
        /// ExpandCollapseItem is a new BarButtonItem that this stub never shows or handles, unlike
        /// DevExpress, where it is the item that minimizes and restores the ribbon.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public NotifyingCollection<BarItem> Items { get; } = new NotifyingCollection<BarItem>();
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public int MaxItemId { get; set; }
        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public NotifyingCollection<RepositoryItem> RepositoryItems { get; } = new NotifyingCollection<RepositoryItem>();
        /// <summary>
        /// RibbonStyle and ShowItemCaptionsInQAT are only stored and nothing in this stub reads
        /// them, unlike DevExpress, which uses them to choose the ribbon's look and whether quick
        /// access items show captions.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowItemCaptionsInQAT { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean ShowApplicationButton
        {
            get => showApplicationButton;
            set { showApplicationButton = value; appButton.Visible = value != DefaultBoolean.False; }
        }
        public event EventHandler SelectedPageChanged;
#pragma warning disable CS0067 // the stand-in has no customization menu to show
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
#pragma warning restore CS0067

        public void ForceInitialize() => ShowPages();
        void ISupportInitialize.BeginInit() => initializing++;
        void ISupportInitialize.EndInit() { initializing--; ShowPages(); }

        public RibbonPage SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                selected = value;
                ShowPages();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the application button, the quick access items and one tab per visible page, then
        /// the selected page's groups; a hidden selected page gives way to the first visible one.</summary>
        internal void ShowPages()
        {
            if (initializing > 0) return;
            RibbonPage first = Pages.FirstOrDefault(p => p.Visible);
            if (selected != null && (!selected.Visible || !Pages.Contains(selected))) { SelectedPage = first; return; }
            if (selected == null) selected = first;
            strip.Controls.Remove(appButton);
            QuickToolbarItemLinks.ShowIn(strip, item => false);
            strip.Controls.Add(appButton);
            strip.Controls.SetChildIndex(appButton, 0);
            foreach (RibbonPage page in Pages)
            {
                var tab = new Button { Text = page.Text, AutoSize = true, Visible = page.Visible, FlatStyle = FlatStyle.Flat };
                tab.FlatAppearance.BorderSize = page == selected ? 1 : 0;
                if (page == selected) tab.Font = new Font(Font, FontStyle.Bold);
                tab.Click += (s, e) => { if (ApplicationButtonDropDownControl != null) ApplicationButtonDropDownControl.Visible = false; SelectedPage = page; };
                strip.Controls.Add(tab);
            }
            body.Controls.Clear();
            if (selected != null) foreach (RibbonPageGroup g in selected.Groups) body.Controls.Add(g.View);
        }
    }

    public class RibbonPage : Component
    {
        string text; bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPage() { Groups.Changed += () => Ribbon?.ShowPages(); }
        public string Name { get; set; }
        public NotifyingCollection<RibbonPageGroup> Groups { get; } = new NotifyingCollection<RibbonPageGroup>();
        public string Text { get => text; set { text = value; Ribbon?.ShowPages(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.ShowPages(); } }
    }

    /// <summary>A column-filling panel of its item links' controls with the group caption below.</summary>
    public class RibbonPageGroup : Component
    {
        string text; bool visible = true;
        FlowLayoutPanel view, items; Label caption;
        public RibbonPageGroup() { ItemLinks.Changed += ShowItems; }
        public string Name { get; set; }
        /// <summary>
        /// ShowCaptionButton is only stored and no caption button is ever drawn, unlike DevExpress,
        /// which draws a small button in the corner of the group caption when it is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Text { get => text; set { text = value; if (caption != null) caption.Text = value; } }
        public bool Visible { get => visible; set { visible = value; if (view != null) view.Visible = value; } }

        internal Control View
        {
            get
            {
                if (view != null) return view;
                view = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Visible = visible, Margin = new Padding(2, 2, 6, 0) };
                items = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true, AutoSize = true, MinimumSize = new Size(0, 92), MaximumSize = new Size(0, 92), Margin = Padding.Empty };
                caption = new Label { Text = text, Height = 16, TextAlign = ContentAlignment.MiddleCenter, Anchor = AnchorStyles.Left | AnchorStyles.Right, ForeColor = SystemColors.GrayText };
                view.Controls.Add(items);
                view.Controls.Add(caption);
                view.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, view.Width - 1, 4, view.Width - 1, view.Height - 4);
                ShowItems();
                return view;
            }
        }

        void ShowItems()
        {
            if (view != null)
                ItemLinks.ShowIn(items, item => (item.RibbonStyle & RibbonItemStyles.Large) != 0 || item.RibbonStyle == RibbonItemStyles.Default && item.LargeGlyph != null);
        }
    }

    public class RibbonStatusBar : Control
    {
        readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, WrapContents = false, AutoSize = true };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            MinimumSize = new Size(0, 26);
            Controls.Add(left);
            Controls.Add(right);
            ItemLinks.Changed += () =>
            {
                foreach (Control c in right.Controls.Cast<Control>().ToArray()) c.Dispose();
                ItemLinks.ShowIn(left, item => false, item => item.Alignment == BarItemLinkAlignment.Right ? right : left);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        string caption; bool selected;
        internal BackstageViewControl Owner;
        public string Caption { get => caption; set { caption = value; Owner?.ShowItems(); } }
        public Image Glyph { get; set; }
        public BackstageViewClientControl ContentControl { get; set; }
        public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public bool Selected
        {
            get => Owner != null ? Owner.SelectedTab == this : selected;
            set { selected = value; if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewClientControl : Control { }

    /// <summary>Hidden until the ribbon's application button opens it over its parent: tab items on the left,
    /// the selected tab's ContentControl on the right.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel pane = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.ControlDark };
        BackstageViewTabItem selectedTab;
        bool opening;

        public BackstageViewControl()
        {
            Visible = false;
            Controls.Add(pane);
            Items.Added = item => { if (item is BackstageViewTabItem tab) tab.Owner = this; };
            Items.Changed += ShowItems;
        }

        public NotifyingCollection<BackstageViewItemBase> Items { get; } = new NotifyingCollection<BackstageViewItemBase>();
        /// <summary>
        /// ColorScheme and Controller are only stored and nothing in this stub reads them, unlike
        /// DevExpress, where they change the backstage view's colours and look.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int LeftPaneMinWidth { get; set; } = 160;
        public RibbonControl OwnerControl { get; set; }
        List<BackstageViewTabItem> Tabs => Items.OfType<BackstageViewTabItem>().ToList();
        public BackstageViewTabItem SelectedTab { get => selectedTab; set { selectedTab = value; ShowItems(); } }
        public int SelectedTabIndex { get => Tabs.IndexOf(selectedTab); set => SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ShowItems();

        internal void Open()
        {
            Dock = DockStyle.Fill;
            Visible = true;
            BringToFront();
            opening = true;
            pane.Controls[0].Focus();
            opening = false;
        }

        /// <summary>Enter is raised as the view opens and the focus comes in from the ribbon, not at each focus move
        /// inside the view (as Mono raises it).</summary>
        protected override void OnEnter(EventArgs e)
        {
            if (opening) base.OnEnter(e);
        }

        /// <summary>Shows a button for each tab item; the buttons are made again only when the items change (Mono
        /// leaves the window of a disposed button that was shown on screen).</summary>
        internal void ShowItems()
        {
            if (pane.Controls.Count != Items.Count + 1)
            {
                foreach (Control c in pane.Controls.Cast<Control>().ToArray()) c.Dispose();
                var back = new Button { Text = "\u2190", Width = 40, FlatStyle = FlatStyle.Flat };
                back.Click += (s, e) => Visible = false;
                pane.Controls.Add(back);
                foreach (BackstageViewItemBase item in Items)
                {
                    if (!(item is BackstageViewTabItem tab)) { pane.Controls.Add(new Label { BorderStyle = BorderStyle.Fixed3D, Height = 2, Width = LeftPaneMinWidth - 8 }); continue; }
                    var b = new Button { TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = FlatStyle.Flat, Size = new Size(LeftPaneMinWidth - 8, 40),
                        TextAlign = tab.CaptionHorizontalAlignment == ItemHorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft };
                    b.Click += (s, e) => SelectedTab = tab;
                    pane.Controls.Add(b);
                }
            }
            for (int i = 0; i < Items.Count; i++)
            {
                if (!(Items[i] is BackstageViewTabItem tab)) continue;
                var b = (Button)pane.Controls[i + 1];
                b.Text = tab.Caption;
                b.Image = tab.Glyph;
                b.BackColor = tab == selectedTab ? SystemColors.Highlight : SystemColors.ControlDark;
                tab.Appearance.ApplyTo(b);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            pane.SetBounds(0, 0, LeftPaneMinWidth, Height);
            foreach (BackstageViewTabItem tab in Tabs.Where(t => t.ContentControl != null))
            {
                tab.ContentControl.Visible = tab == selectedTab;
                if (tab == selectedTab) tab.ContentControl.SetBounds(LeftPaneMinWidth + 1, 0, Width - LeftPaneMinWidth - 1, Height);
            }
        }
    }
}
