// Part of the stand-in for the DevExpress WinForms controls (DevExpress.LookAndFeel): skin settings.
// Windows Forms draws with its own theme, so these only keep the values the program gives them.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
