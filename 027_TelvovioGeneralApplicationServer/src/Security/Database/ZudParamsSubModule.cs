/*
 * Reads a secret that is stored in pieces across ginlaku rows, chosen by four path segments, and
 * joins the pieces in por_cislo order before decoding.
 */
using System.Data;
using System.Text;

namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class ZudParamsSubModule : AbstractSelectorSubmodule {
    internal ZudParamsSubModule(GServerContext serverContext) : base(serverContext) {
    }

    protected override GSecretNameBuilder.IGSecretPathMatcher SecretPathMatcher {
        get { return new GSecretNameBuilder.ZUD(); }
    }

    protected override int Author {
        get { return 21 * 1000000; }
    }

    protected override GSecretDefinition LoadSecretDefinition(string path, string[] splitPath) {
        return Execute(database => {
            // Path segments at indexes 1 to 4 filter id_uda, typ_aku, por_aku and param_uda; index
            // 3 is parsed as an integer.
            var queryString = new GWhereBuilder {
                { "id_uda", OperatorEnum.Equals, GString.Parse(splitPath[1]) },
                { "typ_aku", OperatorEnum.Equals, GString.Parse(splitPath[2]) },
                { "por_aku", OperatorEnum.Equals, GInt32.Parse(splitPath[3]) },
                { "param_uda", OperatorEnum.Equals, GString.Parse(splitPath[4]) }
            };
            var table = new GDataTable();
            database.SQL.FillDataTable(
                table, "SELECT por_cislo, config_aku FROM vas.ginlaku WHERE " + queryString.WhereQM +
                       " ORDER BY por_cislo", queryString.WhereValues);

            // Pieces are concatenated in query order and only trailing whitespace is trimmed; for
            // example, rows "abc " and "def  " give "abc def".
            var sb = new StringBuilder();
            foreach (DataRow row in table.Rows) {
                sb.Append(row["config_aku"]);
            }

            string dbValue = sb.ToString().TrimEnd();
            // With no matching rows, the empty string still yields a direct-value definition
            // created with exists set to true.
            return GDatabaseSecretCatalog.GDbSecretDefinition.FromUncoverOrPlain(path, dbValue);
        });
    }
}
