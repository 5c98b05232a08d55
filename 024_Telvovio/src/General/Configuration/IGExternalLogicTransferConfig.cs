namespace Telvovio.General {
    /// <summary>Where and as whom a call of a connector goes to the AIB gateway.</summary>
    public interface IGExternalLogicTransferConfig {
        string Url { get; }
        string AIB_Domain { get; }
        string AIB_UserName { get; }
        IPasswordSecret AIB_Password { get; }
    }
}
