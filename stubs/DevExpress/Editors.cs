// Part of the stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors and its .Controls and
// .Mask namespaces): each editor hosts the Windows Forms control that does its work (TextBox, CheckBox,
// ComboBox, NumericUpDown, RadioButtons, Label, Button, ProgressBar) and raises the editor's events from it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { }

    public enum SplitPanelVisibility { Both, Panel1 }
    public enum SplitCollapsePanel { None, Panel2 }
    public enum SplitFixedPanel { None, Panel2 }
    public enum LabelAutoSizeMode { Default, Vertical }

    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Hosts the Windows Forms control that does the work and raises its own events from it.</summary>
    public class BaseControl : Control
    {
        protected Control Inner { get; private set; }
        /// <summary>
        /// StyleController is only stored; no appearance from it reaches the control, whereas
        /// DevExpress applies the controller's appearance to every editor linked to it.
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected T Host<T>(T c) where T : Control
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.Click += (s, e) => OnClick(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            return c;
        }

        public override string Text { get => Inner?.Text ?? base.Text; set { if (Inner != null) Inner.Text = value; else base.Text = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
    }

    public class BaseEdit : BaseControl
    {
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue { get; set; }
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected bool RaiseEditValueChanging(object oldValue, object newValue)
        {
            var e = new ChangingEventArgs(oldValue);
            EditValueChanging?.Invoke(this, e);
            return !e.Cancel;
        }
        /// <summary>Wires the editor's settings: they are shown now and whenever they change.</summary>
        protected void Bind(RepositoryItem properties)
        {
            properties.Changed += () => { properties.Appearance.ApplyTo(Inner); ApplyProperties(); };
            properties.Appearance.ApplyTo(Inner);
        }
        protected virtual void ApplyProperties() { }
    }

    public class TextEdit : BaseEdit
    {
        readonly TextBox box;
        bool setting;
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public bool IsModified { get; set; }

        public TextEdit()
        {
            box = Host(new TextBox());
            Bind(Properties);
            box.TextChanged += (s, e) => { if (!setting) IsModified = true; RaiseEditValueChanged(); };
            box.KeyPress += (s, e) =>
            {
                if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType == MaskType.None) return;
                string insert = Properties.Mask.Accept(box.Text.Remove(box.SelectionStart, box.SelectionLength), box.SelectionStart, e.KeyChar);
                e.Handled = true;
                if (insert != null) box.SelectedText = insert;
            };
            // A RegEx mask keeps the focus while a non-empty text the user changed does not match the whole mask.
            box.Validating += (s, e) => e.Cancel = Properties.Mask.MaskType == MaskType.RegEx && box.Text.Length > 0 && !DoValidate();
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected override void ApplyProperties() { box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767; box.ReadOnly = Properties.ReadOnly; box.PasswordChar = Properties.PasswordChar; }
        public override object EditValue { get => box.Text; set => Text = value?.ToString() ?? ""; }
        /// <summary>A text set in code goes through a RegEx mask as typed text does (its literals inserted); one that cannot fit is kept as given.</summary>
        public override string Text { get => box?.Text ?? ""; set { setting = true; box.Text = Properties.Mask.Format(value); setting = false; } }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        /// <summary>Checks a text the user changed (IsModified) against the mask; false when it does not fit.</summary>
        public bool DoValidate() => !IsModified || Properties.Mask.IsComplete(box.Text);
    }

    /// <summary>A TextEdit of many lines, with a vertical scroll bar.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            var box = (TextBox)Inner;
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>Mono lays out no docked child of a control not shown yet: the box takes the new size here.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Inner.Size = ClientSize;
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        public BaseRepositoryItemCheckEdit Properties { get; } = new BaseRepositoryItemCheckEdit();
        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            box = Host(new CheckBox());
            Bind(Properties);
            box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); RaiseEditValueChanged(); };
        }

        protected override Size DefaultSize => new Size(75, 19);
        protected override void ApplyProperties() => box.Text = Properties.Caption;
        public bool Checked { get => box.Checked; set => box.Checked = value; }
        public override object EditValue { get => box.Checked; set => box.Checked = value != null && Convert.ToBoolean(value); }
    }

    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox Combo;
        object value;
        bool filling;
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        protected ComboBoxEdit(RepositoryItemComboBox properties)
        {
            Properties = properties;
            Combo = Host(new ComboBox());
            Bind(Properties);
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (filling) return;
                SelectedIndexChanged?.Invoke(this, e);
                if (Combo.SelectedIndex >= 0) SetValue(ItemValue(Combo.SelectedItem));
            };
            Combo.TextChanged += (s, e) => { if (!filling && Combo.SelectedIndex < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) SetValue(Combo.Text); };
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected virtual object ItemValue(object item) => item;
        void SetValue(object v) { if (Equals(value, v)) return; value = v; RaiseEditValueChanged(); }

        /// <summary>Shows the items and text-edit style of Properties, keeping the value shown.</summary>
        protected override void ApplyProperties()
        {
            filling = true;
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (!Combo.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                Combo.Items.Clear();
                Combo.Items.AddRange(Properties.Items.ToArray());
            }
            if (Properties.AppearanceDropDown.Font != null) Combo.Font = Properties.AppearanceDropDown.Font;
            Show(value);
            filling = false;
        }

        void Show(object v)
        {
            int i = IndexOf(v);
            // A list without a text box shows a value that is no item (20 among "18", "20") at the item of the same text.
            if (i < 0 && v != null && Combo.DropDownStyle == ComboBoxStyle.DropDownList) i = Combo.FindStringExact(v.ToString());
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = v?.ToString() ?? "";
        }

        int IndexOf(object v)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(ItemValue(Properties.Items[i]), v) || Equals(Properties.Items[i], v)) return i;
            return -1;
        }

        public override object EditValue
        {
            get => value;
            set
            {
                int before = Combo.SelectedIndex;
                filling = true; Show(value); filling = false;
                if (Combo.SelectedIndex != before) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SetValue(value);
            }
        }
        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value >= 0 && value < Combo.Items.Count ? value : -1; }
        /// <summary>The text of the value, also when the value is no item of the list; setting it sets the value.</summary>
        public override string Text { get => Combo.SelectedIndex < 0 && value != null ? value.ToString() : Combo.Text; set => EditValue = value; }
        public object SelectedItem { get => Combo.SelectedItem; set => Combo.SelectedItem = value; }
        public string SelectedText => Combo.SelectedText;
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox())
        {
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0) return;
                var item = Combo.Items[e.Index] as ImageComboBoxItem;
                var images = (Properties.SmallImages as ImageCollection)?.Images;
                int x = e.Bounds.X;
                if (item != null && images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Count)
                {
                    e.Graphics.DrawImage(images[item.ImageIndex], x + 1, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    x += e.Bounds.Height + 3;
                }
                TextRenderer.DrawText(e.Graphics, Combo.Items[e.Index].ToString(), e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
            };
        }

        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }

    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin;
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            spin = Host(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue });
            Bind(Properties);
            spin.ValueChanged += (s, e) => RaiseEditValueChanged();
        }

        protected override Size DefaultSize => new Size(100, 20);
        /// <summary>MinValue and MaxValue both 0 mean no limits; "n3" as display format shows three decimals.</summary>
        protected override void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            spin.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            spin.Increment = Properties.Increment;
            var format = Regex.Match(Properties.DisplayFormat.FormatString ?? "", @"^[nNfF](\d+)$");
            spin.DecimalPlaces = format.Success ? int.Parse(format.Groups[1].Value) : (decimal.GetBits(Properties.Increment)[3] >> 16) & 0xFF;
        }

        public decimal Value { get => spin.Value; set => spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, value)); }
        public override object EditValue { get => Value; set => Value = Convert.ToDecimal(value ?? 0m); }
    }

    /// <summary>A panel of radio buttons built from Properties.Items; EditValue is the checked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly Panel panel;
        object value;
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            panel = Host(new Panel { BorderStyle = BorderStyle.FixedSingle });
            panel.Layout += (s, e) => Arrange();
            Bind(Properties);
        }

        protected override Size DefaultSize => new Size(100, 96);
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        protected override void ApplyProperties()
        {
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (panel.Controls.Count != Properties.Items.Count)
            {
                panel.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    var b = new RadioButton { AutoCheck = false };
                    b.Click += (s, e) => { if (!ReadOnly) SelectedIndex = index; };
                    panel.Controls.Add(b);
                }
            }
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var b = (RadioButton)panel.Controls[i];
                b.Text = Properties.Items[i].Description;
                b.Enabled = Properties.Items[i].Enabled;
                b.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Center && string.IsNullOrEmpty(b.Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                b.Checked = i == SelectedIndex;
            }
            Arrange();
        }

        /// <summary>Columns 0 puts every item in one row, otherwise items fill that many columns row by row.</summary>
        void Arrange()
        {
            int n = panel.Controls.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n, rows = (n + cols - 1) / cols;
            Size area = panel.ClientSize;
            for (int i = 0; i < n; i++)
                panel.Controls[i].Bounds = new Rectangle(i % cols * area.Width / cols, i / cols * area.Height / rows, area.Width / cols, area.Height / rows);
        }

        /// <summary>A change raises EditValueChanging first; a handler that cancels it keeps the old value.</summary>
        public override object EditValue
        {
            get => value;
            set
            {
                if (!Equals(this.value, value) && RaiseEditValueChanging(this.value, value))
                {
                    int before = SelectedIndex;
                    this.value = value;
                    ApplyProperties();
                    if (SelectedIndex != before) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                    RaiseEditValueChanged();
                }
                else ApplyProperties();
            }
        }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(value);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
    }

    public class LabelControl : BaseControl
    {
        readonly Label label;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AutoSizeMode is only stored; a Vertical label here neither wraps its text nor grows in
        /// height to fit it, as a DevExpress LabelControl does.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        public LabelControl()
        {
            label = Host(new Label());
            Appearance.Changed += (s, e) => ShowAppearance();
        }

        protected override Size DefaultSize => new Size(63, 13);
        void ShowAppearance() { Appearance.ApplyTo(this); label.TextAlign = Appearance.Align(ContentAlignment.TopLeft); }
        protected override void OnCreateControl() { base.OnCreateControl(); ShowAppearance(); }
    }

    public class SimpleButton : BaseControl
    {
        readonly Button button;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public SimpleButton()
        {
            // Mono's Button draws no text when the text is taller than its inner area: the designer's 20-pixel
            // buttons keep their text with the area grown over the button's edges.
            button = Host(new Button { Padding = new Padding(0, -4, 0, -4) });
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        protected override Size DefaultSize => new Size(75, 23);
        public Image Image { get => button.Image; set { button.Image = value; button.TextImageRelation = TextImageRelation.ImageBeforeText; } }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public RepositoryItemBaseProgressBar Properties { get; } = new RepositoryItemBaseProgressBar();

        public ProgressBarControl()
        {
            bar = Host(new ProgressBar());
            Bind(Properties);
        }

        protected override Size DefaultSize => new Size(100, 18);
        protected override void ApplyProperties()
        {
            bar.Maximum = Properties.Maximum;
            bar.Step = Properties.Step;
            if (!Properties.StartColor.IsEmpty) bar.ForeColor = Properties.StartColor;
        }

        public override object EditValue
        {
            get => bar.Value;
            set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(value ?? 0))); RaiseEditValueChanged(); }
        }
    }

    /// <summary>Horizontal true puts the panels side by side; SplitterPosition is the size of the fixed panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position;
        SplitCollapsePanel collapsePanel;
        public SplitContainerControl() { Orientation = Orientation.Vertical; }

        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public new SplitFixedPanel FixedPanel
        {
            get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None;
            set => base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
        }
        public SplitCollapsePanel CollapsePanel { get => collapsePanel; set => collapsePanel = value; }
        public bool Collapsed
        {
            get => collapsePanel == SplitCollapsePanel.Panel2 && Panel2Collapsed;
            set { if (collapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get => Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set => Panel2Collapsed = value == SplitPanelVisibility.Panel1;
        }
        public int SplitterPosition { get => position; set { position = value; ShowPosition(); } }

        void ShowPosition()
        {
            int total = Horizontal ? Width : Height;
            int distance = FixedPanel == SplitFixedPanel.Panel2 ? total - position - SplitterWidth : position;
            if (distance >= Panel1MinSize && distance <= total - Panel2MinSize - SplitterWidth) SplitterDistance = distance;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ShowPosition();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum ProgressViewStyle { Solid, Broken }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped and no Kind property is kept, whereas a DevExpress EditorButton is
        /// built as, and reports, the given predefined kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        bool enabled = true;
        string description;
        internal event Action Changed;
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get => description; set { description = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public RadioGroupItemCollection() { Added = item => item.Changed += OnChanged; }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description;
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Only the old value is kept; DevExpress's ChangingEventArgs also gives NewValue, so
        /// handlers in this stub cannot see the value being set.
        /// </summary>
        public ChangingEventArgs(object oldValue) { OldValue = oldValue; }
        public object OldValue { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    /// <summary>Numeric lets in digits, a leading sign and (unless EditMask is "D") one decimal separator;
    /// RegEx lets in what can still grow into a match of EditMask; None lets in anything.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        /// <summary>
        /// Stored only and never read here, whereas DevExpress uses the mask to format the text
        /// shown while the editor is not focused.
        /// </summary>
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>
        /// A Numeric mask that does not start with D accepts any count of digits and decimals here,
        /// whereas in DevExpress a mask such as n2 caps the decimals at two.
        /// </summary>
        Regex Full => new Regex(MaskType == MaskType.RegEx ? "^(?:" + EditMask + ")$"
            : @"^-?\d*" + (EditMask?.StartsWith("D", StringComparison.OrdinalIgnoreCase) == true ? "" : "(" + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?") + "$");

        /// <summary>What to insert at pos for a typed character (it, or a literal of the mask before it), null to refuse it.</summary>
        internal string Accept(string text, int pos, char c)
        {
            if (MaskType == MaskType.None || string.IsNullOrEmpty(EditMask) && MaskType == MaskType.RegEx) return c.ToString();
            if (MaskType == MaskType.Numeric) return Full.IsMatch(text.Insert(pos, c.ToString())) ? c.ToString() : null;
            int i = 0;
            List<string> atoms = Atoms(EditMask, ref i, '\0');
            // A RegEx mask with variable parts (*, +, ?, |) lets every typed character in; only
            // the full-match check on Validating limits it. DevExpress instead refuses, while
            // typing, characters that cannot lead to a match.
            if (atoms == null) return c.ToString();
            string insert = c.ToString();
            if (pos + 1 < atoms.Count && atoms[pos].Length == 1 && atoms[pos] != "." && !Fits(atoms[pos], c) && Fits(atoms[pos + 1], c))
                insert = atoms[pos] + c;
            string t = text.Insert(pos, insert);
            return t.Length <= atoms.Count && t.Select((ch, k) => Fits(atoms[k], ch)).All(ok => ok) ? insert : null;
        }

        internal string Format(string text)
        {
            if (MaskType != MaskType.RegEx || text == null) return text;
            string typed = "";
            foreach (char c in text)
            {
                string insert = Accept(typed, typed.Length, c);
                if (insert == null) return text;
                typed += insert;
            }
            return typed;
        }

        internal bool IsComplete(string text) =>
            MaskType == MaskType.None || text.Length == 0 && IgnoreMaskBlank || Full.IsMatch(text);

        static bool Fits(string atom, char c) => Regex.IsMatch(c.ToString(), "^" + atom + "$");

        /// <summary>The one-character patterns a fixed-length mask is made of, null when the mask has variable parts.</summary>
        static List<string> Atoms(string p, ref int i, char end)
        {
            var seq = new List<string>();
            while (i < p.Length && p[i] != end)
            {
                List<string> unit;
                if (p[i] == '[') { int j = p.IndexOf(']', i + 1); unit = new List<string> { p.Substring(i, j - i + 1) }; i = j + 1; }
                else if (p[i] == '(') { i++; unit = Atoms(p, ref i, ')'); if (unit == null) return null; i++; }
                else if (p[i] == '\\') { unit = new List<string> { p.Substring(i, 2) }; i += 2; }
                else if ("*+?|{}^$)".IndexOf(p[i]) >= 0) return null;
                else unit = new List<string> { p[i++].ToString() };
                int n = 1;
                if (i < p.Length && p[i] == '{')
                {
                    int j = p.IndexOf('}', i);
                    if (!int.TryParse(p.Substring(i + 1, j - i - 1), out n)) return null;
                    i = j + 1;
                }
                else if (i < p.Length && "*+?".IndexOf(p[i]) >= 0) return null;
                for (int k = 0; k < n; k++) seq.AddRange(unit);
            }
            return seq;
        }
    }
}
