/*
 * Bundles a list of GDashboardViewTemplateDto items with file data in several forms: an Int16
 * array, a json string, a fileGuid and a GFileInfoDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardViewTemplateImportExportDto: IGDto {
    public List<GDashboardViewTemplateDto> items {
      get; set;
    }

    public Int16[] file {
      get;set;
    }

    public string json {
      get;set;
    }

    public string fileGuid {
      get;set;
    }

    public GFileInfoDto fileInfo {
      get;set;
    }
  }
}
