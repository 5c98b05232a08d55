/*
 * Declares one handler signature per operation, each pairing the raising object with that
 * operation's own completed-event-args type.
 */
namespace Telvovio.Isoss.Server.IsossRef {
    // The completion delegates of the wsdl-generated ISOSS service proxies of this folder.
    public delegate void BI7_ServiceCardNumberGet_OutCompletedEventHandler(object sender, BI7_ServiceCardNumberGet_OutCompletedEventArgs e);
    public delegate void BI9_EmployeeCreate_SyncCompletedEventHandler(object sender, BI9_EmployeeCreate_SyncCompletedEventArgs e);
    /// <summary>
    /// Only the args type tells these delegates apart, so a handler is written against one specific
    /// operation's result type.
    /// </summary>
    public delegate void BI11_EmployeeChange_SyncCompletedEventHandler(object sender, BI11_EmployeeChange_SyncCompletedEventArgs e);
    public delegate void BI13_EmployeeCancel_SyncCompletedEventHandler(object sender, BI13_EmployeeCancel_SyncCompletedEventArgs e);
    public delegate void FO2_GetResult_SyncCompletedEventHandler(object sender, FO2_GetResult_SyncCompletedEventArgs e);
}
