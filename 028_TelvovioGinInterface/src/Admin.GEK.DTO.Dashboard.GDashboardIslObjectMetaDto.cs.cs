/*
 * Pairs a serviceName and methodName with an interfaceType string and a list of
 * GDashboardDataColumnDto column descriptions; dataColumns has no initializer, so it stays null
 * until set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardIslObjectMetaDto: IGDto {
    public string serviceName {get;set;}

    public string methodName {get;set;}

    public List<GDashboardDataColumnDto> dataColumns {
      get; set;
    }

    public string interfaceType {
      get;set;
    }
  }
}
