// Stand-in for the DevExpress WinForms controls: the types and members the program's files use,
// each doing its work on the nearest Windows Forms control.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}
