/*
 * Enums for dialog results and for dialog and check-list display styles.
 */
namespace Telvovio.Report.Interface
{
  public enum GDialogResult
  {
    Cancel,
    OK,
  }

  public enum GUserDlgStyle
  {
    Default
  }
  public enum GCheckListStyle
  {
    Default,
    NumberedText,
    Text,
    NumberedHidden,
    Hidden,
  }

}
