/*
 * Declares handler signatures that each pair the raising object with an event-args type of their
 * own, so a subscriber receives a result typed for one operation.
 */
namespace Telvovio.Isoss.Interface
{
    // The completion delegates of the wsdl-generated ISOSS service proxies (ISOSSService*.cs).
    public delegate void BI1_CivilServantCreate_SyncCompletedEventHandler(object sender, BI1_CivilServantCreate_SyncCompletedEventArgs e);
    /// <summary>
    /// These delegates share the same sender-plus-args shape and differ only in which args type the
    /// handler accepts.
    /// </summary>
    public delegate void BI3_CivilServantChange_SyncCompletedEventHandler(object sender, BI3_CivilServantChange_SyncCompletedEventArgs e);
    public delegate void BI5_CivilServantDelete_SyncCompletedEventHandler(object sender, BI5_CivilServantDelete_SyncCompletedEventArgs e);
    public delegate void CI1_CivilServicePositionPublish_SyncCompletedEventHandler(object sender, CI1_CivilServicePositionPublish_SyncCompletedEventArgs e);
    public delegate void AI1_SystemizationOrganizationConceptPropose_OutCompletedEventHandler(object sender, AI1_SystemizationOrganizationConceptPropose_OutCompletedEventArgs e);
}
