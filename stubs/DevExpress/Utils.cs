// Part of the stand-in for the DevExpress WinForms controls (DevExpress.Utils): appearance settings
// that the controls pass on to the Windows Forms controls they are built on, and the shared enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right }
    public enum Trimming { Default, EllipsisCharacter }
    public enum WordWrap { Default, Wrap }
    public enum FormatType { None, Numeric }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Font and colours of a control part; Changed tells the control that shows them.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public FontStyle FontStyleDelta { get; set; }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>Passes the font and colours that were set on to a Windows Forms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) c.BackColor = backColor;
        }

        /// <summary>The text alignment these options give, starting from the control's own one.</summary>
        internal ContentAlignment Align(ContentAlignment def)
        {
            int bit = (int)Math.Log((int)def, 2), row = bit / 4, col = bit % 4; // ContentAlignment = 1 << (4 * row + col)
            if (TextOptions.HAlignment != HorzAlignment.Default) col = TextOptions.HAlignment == HorzAlignment.Center ? 1 : 0;
            if (TextOptions.VAlignment != VertAlignment.Default) row = (int)TextOptions.VAlignment - 1;
            return (ContentAlignment)(1 << (4 * row + col));
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    /// <summary>Helper of the stand-in: a collection that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event Action Changed;
        internal Action<T> Added;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        internal void OnChanged() => Changed?.Invoke();
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ImageCollection : Component
    {
        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemHorizontalAlignment { Default, Center }
}
