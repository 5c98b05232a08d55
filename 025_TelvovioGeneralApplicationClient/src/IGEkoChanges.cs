/*
 * For each of six economic parameters (Ico, Ucs, Nks, Den, Obd, Mes), pairs a settable acceptance
 * flag with a Change method that takes whether to save the change.
 */
namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Obsahuje parametry změn v ekonomice
    /// </summary>
    public interface IGEkoChanges
    {
        // Potvrzení akceptace
        bool AcceptChangeIco { get; set; }
        bool AcceptChangeUcs { get; set; }
        bool AcceptChangeNks { get; set; }
        bool AcceptChangeDen { get; set; }
        bool AcceptChangeObd { get; set; }
        bool AcceptChangeMes { get; set; }
        
        // Akceptace změny
        void ChangeIco(bool saveChanges);
        void ChangeUcs(bool saveChanges);
        void ChangeNks(bool saveChanges);
        void ChangeDen(bool saveChanges);
        void ChangeObd(bool saveChanges);
        void ChangeMes(bool saveChanges);
    }
}
