/*
 * Groups the action-timer DTOs: two memberless types for the clear and save calls, one carrying a
 * GBoolean enable flag, one for adding a single timing, and one holding per-action statistics.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface {

public class GAppActionTimerForClearDto : IGDto {
}

public class GAppActionTimerForSaveDto : IGDto {
}

public class GAppActionTimersEnabledDto : IGDto {

  [GFragment("detail")]
  public GBoolean ActionTimersEnabled;
}

public class GAppActionTimerForAddDto : IGDto {

  [GFragment("seznam")]
  public GString ActionId;
  
  [GFragment("seznam")]
  public GString ActionName;
  
  [GFragment("seznam")]
  public GDecimal TotalSeconds;
}

/// <summary>
/// Nothing here derives Count, Average or the WithoutMax fields from one another, so whatever fills
/// this DTO must keep them consistent.
/// </summary>
public class GAppActionTimerDto : IGDto {

  [GFragment("seznam")]
  public GString ActionId;
  
  [GFragment("seznam")]
  public GString ActionName;
  
  [GFragment("seznam")]
  public GInt32 Count;
  
  [GFragment("seznam")]
  public GDecimal TotalSeconds;
  
  [GFragment("seznam")]
  public GDecimal MaxSeconds;
  
  [GFragment("seznam")]
  public GDecimal MinSeconds;
  
  [GFragment("seznam")]
  public GDecimal Average;
  
  [GFragment("seznam")]
  public GDecimal AverageWithoutMax;
  
  [GFragment("seznam")]
  public GDecimal TotalSecondsWithoutMax;
}

}
