namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu WFLSINBFILTER
  /// </summary>
  /// <remarks>C#: public enum GWflsinbFilter</remarks>
  public enum GWflsinbFilter
  {
    /// <summary>
    /// Implicit values from zero. The four message-id fields are last and take eight to eleven.
    /// </summary>
    ixb,
    ixp,
    ixs_su,
    ixs_fun,
    dat_prij,
    dat_zmena,
    stav_inb,
    typ_duv_del,
    correlation_id,
    business_id,
    reference_id,
    message_type,
    dat_pod
  }// GWflsinbFilter
}
