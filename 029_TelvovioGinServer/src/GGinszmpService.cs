/*
 * Lists rows of table vas.ginszmp and lets other services join it into their own selects. Select
 * qualifies every column with a table alias, which defaults to the table name. It also links the
 * FunkcniMisto relation through GGinsfunService on ixs_fun. LinkTo embeds that select in another
 * service's query by equating ixs_zmp with a column the caller names. List applies the request's
 * filters to the default-alias select and runs it.
 */
using System.CodeDom.Compiler;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
  public class GGinszmpService : GAppLogicService<GGinszmpDto, GGinszmpFilter>, IGGinszmpI, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Default alias. It is also the name VytvorWhere uses to qualify filters in List.
    /// </summary>
    private readonly string TABLE_NAME = "ginszmp";

    /// <summary>
    /// Vrátí název sloupce s aliasem tabulky
    /// </summary>
    private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
    {
      if (string.IsNullOrWhiteSpace(tableAlias))
        tableAlias = TABLE_NAME;
      // For example, fieldName "nazev_ref" with an empty alias gives "ginszmp.nazev_ref".
      return $"{tableAlias}.{fieldName}";
    }

    /// <summary>
    /// Určení propojení číselníku Zpracovatelé/referenti jako vnítřního pro
    /// všechny služby - není přitom nutno uvažovat ani tabulku - volající
    /// zadá propojení klíčů a sloupců. Funguje jako "vnější" propojení,
    /// jinak zůstanou jednotlivé záznamy ze zmp.
    /// </summary>
    public void LinkTo(GSelectBuilder.ServiceLinkArgs link,
      string ixsZmpCol, string tableAlias = "")
    {
      if (string.IsNullOrWhiteSpace(tableAlias))
        tableAlias = TABLE_NAME;
      // For example, alias "zmp" and ixsZmpCol "x.ixs_zmp" give "zmp.ixs_zmp=x.ixs_zmp". The
      // linked select is built with the same alias, so its columns match the join condition.
      link.SimpleLink(Select(tableAlias),
        this.GetDatabaseColumnName("ixs_zmp", tableAlias) + "=" + ixsZmpCol);
    }

    /// <summary>
    /// Konstruktor selectu
    /// </summary>
    private GSelectBuilder Select(string tableAlias="")
    {
      if (string.IsNullOrWhiteSpace(tableAlias))
        tableAlias = TABLE_NAME;

      // ixs_zmp is the only column marked required. The FROM always reads vas.ginszmp under the
      // given alias. The nested function-place link gets the alias with "fm" appended, for example
      // "ginszmpfm", so it cannot collide with this table's alias.
      return new GSelectBuilder<GGinszmpDto>()
        .Add(GetDatabaseColumnName("ixs_zmp", tableAlias), required: true)
        .Add(GetDatabaseColumnName("lic", tableAlias))
        .Add(GetDatabaseColumnName("aktivita", tableAlias))
        .Add(GetDatabaseColumnName("arw", tableAlias))
        .Add(GetDatabaseColumnName("dat_zmena", tableAlias))
        .Add(GetDatabaseColumnName("zmenu_prov", tableAlias))
        .Add(GetDatabaseColumnName("ixs_ref", tableAlias))
        .Add(GetDatabaseColumnName("ixs_su", tableAlias))
        .Add(GetDatabaseColumnName("ixs_orj", tableAlias))
        .Add(GetDatabaseColumnName("nazev_ref", tableAlias))
        .Add(GetDatabaseColumnName("nazev_fun", tableAlias))
        .Add(GetDatabaseColumnName("nazev_su", tableAlias))
        .Add(GetDatabaseColumnName("nazev_orj", tableAlias))
        .Add(GetDatabaseColumnName("typ_zmp", tableAlias))
        .Add(GetDatabaseColumnName("dat_mpd", tableAlias))
        .Add(GetDatabaseColumnName("nazev_rf", tableAlias))
        .Add(GetDatabaseColumnName("jmeno", tableAlias))
        .Add(GetDatabaseColumnName("prijmeni", tableAlias))
        .Add(GetDatabaseColumnName("tit_pred", tableAlias))
        .Add(GetDatabaseColumnName("tit_za", tableAlias))
        .From($"vas.{TABLE_NAME} {tableAlias}")
        .Link("FunkcniMisto", l =>
        {
          // Volání propojení služby ginsfun v rámci služby ze službou ginszmp
          CreateServer<GGinsfunService>().LinkTo(l,
            this.GetDatabaseColumnName("ixs_fun", tableAlias), $"{tableAlias}fm");
        });
    }

    public GServiceListResponse<GGinszmpDto> List(GServiceListRequest<GGinszmpFilter> request)
    {
      // Select() uses the default alias here, so it matches the TABLE_NAME that the filters are
      // qualified with.
      return Select().Where(VytvorWhere(TABLE_NAME, request.Filters))
        .ExecuteRequest<GGinszmpDto>(this, request);
    }
  }
}
