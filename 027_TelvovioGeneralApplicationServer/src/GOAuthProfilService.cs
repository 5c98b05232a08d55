/*
 * Reads one OAuth profile row from vas.ginsoap by its ixs_oap key and returns it in a read
 * response. A missing payload or blank key throws, and a key with no matching row returns an empty
 * profile without querying. Which columns are selected depends on the database version, and one of
 * them gets a default for null that is written for each database type.
 */
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
//using Telvovio.Support.GDefines;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.App.Core;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Služba pro profily OAuth autorizací.
    /// </summary>
	[SecuritySafeCritical]
    public class GOAuthProfilService : GAppLogic, IGOAuthProfil, GeneratedBy.ELDENIAServerGenerator482
    {
        #region Operations

        #region Read
        /// <summary>
        /// Operace Read.
        /// </summary>
        /// <param name="rq">Argument operace Read.</param>
        /// <returns>Návratová hodnota operace Read.</returns>
        [SecuritySafeCritical]
        public GServiceReadResponse<GOAuthProfilDto> Read(GServiceReadRequest<GOAuthProfilDto> rq)
        {
			if (rq.Data == null)
				throw new GException(33000010, 33000007); // Při volání služby muselo dojít k chybě
			else if (rq.Data.ixs_oap.IsNullOrWhiteSpace)
				throw new GException(33000011, 33000007); // Při volání služby chyběla vyžadovaná položka
            else if(!Sql.DbTestExists(rq.Data))
            {
                // No row exists for this key, so a new empty GOAuthProfilDto is returned instead
                // of an error.
                return new GOAuthProfilDto();
            }

			// Only if this version check passes is the prompt column selected, so schemas that
			// fail it are queried without it.
			bool gen26 = ServerContext.TestMinDbVersion(390, 2, 37);

			// csas_type is read when either of the two version checks passes.
			bool gen44 = ServerContext.TestMinDbVersion(390, 4, 48, 390, 5, 12) || ServerContext.TestMinDbVersion(524, 1, 12, 524, 2, 10);

			var builder = new GSelectBuilder()
                .Add("ixs_oap")
                .Add("nazev")
                .Add("dat_od")
                .Add("dat_do")
                .Add("tenant_id")
                .Add("typ_cloudu")
                .Add("clie_id")
				.Add("o365_url")
				.Add("typ_aut_oauth")
				.Add("aktivita")
				.Add("poznamka");

			if (gen26)
				builder.Add("prompt");

			if (gen44)
			{
				switch (Database.Setup.ActiveDatabase)
                {
					case Telvovio.Support.Database.GDBCommon.DatabaseType.Oracle:
					case Telvovio.Support.Database.GDBCommon.DatabaseType.DB2NT:
						// A null csas_type comes back as 10: Oracle and DB2NT use NVL, MSSQL uses
						// ISNULL, and any other database type adds no column.
						builder.Add("NVL(csas_type, 10)", "csas_type");
						break;
					case Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL:
						builder.Add("ISNULL(csas_type, 10)", "csas_type");
						break;
				}
			}

			builder.From("vas.ginsoap ginsoap");
            builder.Where(
                new GWhereBuilder {
                    {"ixs_oap", OperatorEnum.Equals, rq.Data.ixs_oap }
                });

            GServiceReadResponse<GOAuthProfilDto> rs = new GServiceReadResponse<GOAuthProfilDto>();
            // The existence check above runs first, so the first row is expected to be there.
            rs.Data = FillDto<GOAuthProfilDto>(builder)[0];

            return rs;
        }

        #endregion

        #endregion
    }
}
