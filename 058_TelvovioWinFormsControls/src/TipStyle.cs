/*
 * Style of a tip message. None is -1, so the zero default value is Error.
 */
namespace Telvovio.WinForms.Controls
{
    public enum TipStyle
    {
        None = -1,
        Error = 0,
        Warning = 1,
        Question = 2,
        Ok = 3,
        Information = 4,
    }
}
