using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Hlídač období nečinnosti (časová okna podle profilu): Test říká, zda je teď nečinnost,
    /// Ends kdy skončí, Check vyhodí výjimku v nečinnosti.
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GIdleInspector")]
    public interface IGIdleInspector
    {
        DateTime Changed { get; }
        void Initialize(string profile);
        bool Refresh();
        void Check();
        void Check(DateTime now);
        bool Test();
        bool Test(DateTime now);
        DateTime Ends();
        DateTime Ends(DateTime now);
    }
}
