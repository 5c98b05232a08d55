using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
  public partial class GSzrspsc:GAppLogic,IGSzrspsc
  {
    /// <summary>
    /// Returns post offices ordered by posta_kod. The psc column exists only on databases that pass
    /// the version test, so the select and the filter both depend on it.
    /// </summary>
    public GSzrspscDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrspsc>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(21000009);
      GSzrspscDataSet.SeznamDataTable table = new GSzrspscDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      // test MinDbVersion - pokud je nova sestava, pouzije se sloupec psc, jinak posta_kod
      ServerContext.TestMinDbVersion(370,2,8, 370,3,1);

      // On databases that fail the version test, psc is still selected as an empty string, so the
      // table keeps the same columns either way.
      FillDataTable(table,"SELECT posta_kod,posta_nazev"+
                          (ServerContext.TestMinDbVersion(368,3,36, 368,4,6)?",psc":",'' as psc")+
                          ",cas_odpovedi,aktivita,dat_zmena,zmenu_prov FROM vas.szrspsc szrspsc WHERE ",where," ORDER BY posta_kod");

      return table;
    }

    /// <summary>
    /// Maps each filter to a column. The psc filter goes to psc on newer databases and to the
    /// numeric posta_kod on older ones. All other filters use the enum name as the column name.
    /// </summary>
    private GWhereBuilder VytvorWhere(GFilter<FilterSzrspsc>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterSzrspsc> filter in filters) {
        var where = new GWhere(filter);
        if(filter.FilterId == FilterSzrspsc.psc) {
          if(ServerContext.TestMinDbVersion(368,3,36, 368,4,6)) {
            where.Column = "psc";
            // The psc column is text, so every value that is not already a GString is converted
            // before the comparison.
            foreach(var operatorValue in where.OperatorValueList) {  // v 6 by se nemelo setrofrovat
              if(!(operatorValue.Value is GString))
                operatorValue.Value = GString.Parse(operatorValue.Value);
            }
          } else {
            where.Column = "posta_kod";
            where.CaseSensitive = true;     // pokud zadam do psc necislo
            foreach(var operatorValue in where.OperatorValueList) {
              // The MultiualColon operator is turned into Equal when the filter targets posta_kod.
              if(operatorValue.Operator == OperatorEnum.MultiualColon)
                operatorValue.Operator = OperatorEnum.Equals;
              // posta_kod is numeric, so text input must parse as an integer. For example, " 11000
              // " becomes 11000.
              if(operatorValue.Value is GString gString) { // list neva, je az do v 6
                if(int.TryParse(gString.BaseValueTrimmed,out int x))
                  operatorValue.Value = new GInt32(x);
                else {
                  where.SetTextWhere("1=0");
                  // Non-numeric input replaces the condition with 1=0, so the query returns no
                  // rows. The remaining values of this filter are skipped.
                  break;
                }
              }
            }
          }
          builder.Add(where);
        } else {
          where.Column = filter.FilterId.ToString();
          builder.Add(where);
        }
      }
      return builder;
    }

  }

}
