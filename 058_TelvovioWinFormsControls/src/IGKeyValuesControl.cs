/*
 * Contract for controls whose value is a set of string keys, with validation and a flag to allow
 * leaving while invalid.
 */
namespace Telvovio.WinForms.Controls
{
    public interface IGKeyValuesControl
    {
        string[] GetKeyValues();

        bool SetValidDataFromKeys(string[] keys);

        bool ValidateData();

        bool ValidateWithUserChoice();

        bool LeaveInvalid { get; set; }
        
    }
}
