using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GGindgrf (v prvnim commitu chybi): volani IGGindgrf v nove transakci nad Trans_ metodami.
  partial class GGindgrf {
    GGrafyDS.GindgrfDataTable IGGindgrf.SeznamDatGrafu(GString ixsGrf, params GFilter<GGrafyDS.ColGindgrf>[] filtry) {
      return InTransaction(true, () => Trans_SeznamDatGrafu(ixsGrf, filtry));
    }

    DataTable IGGindgrf.SeznamDatGrafu(GString ixsGrf, GInt16 typGrf, GGrafyDS.ColGindgrt? groupByCol, params GFilter<GGrafyDS.ColGindgrt>[] filtry) {
      return InTransaction(true, () => Trans_SeznamDatGrafu(ixsGrf, typGrf, groupByCol, filtry));
    }
  }
}
