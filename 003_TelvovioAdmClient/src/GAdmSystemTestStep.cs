/*
 * Decides during the initial sequence whether the user must pick a database before startup
 * continues. Execute reads PrizD from the session and looks for a "databaseIndex" entry in the
 * context parameters. If PrizD is -1 and no index was supplied, UserChoose returns a NeedMoreInfo
 * result with a two-row pick list. If PrizD is -1 and an index was supplied, the index is stored
 * through GCoreSetup. Every other path passes control to the next step.
 */
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Adm.Client
{
    [InitialSequenceStep(typeof(GAdmSystemTestStep), 666)]
    public class GAdmSystemTestStep : IGInitialSequenceStep, IGObject
    {
        private const string CONTEXT_PARAMETER_KEY = "databaseIndex";

        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            // A PrizD of -1 is the only value that triggers either branch below.
            GInt32 prizD = ((GSessionInfo)((GUserProcess)context.UserProcess).SessionInfo).PrizD;

            GInt32 databaseIndex = new GInt32();
            Dictionary<string, string> parameters = context.Parameters;
            foreach (KeyValuePair<string, string> keyValuePair in parameters)
            {
                // Dictionary keys are unique, so at most one entry matches. A value that is not a
                // number makes int.Parse throw.
                if (keyValuePair.Key == "databaseIndex")
                {
                    databaseIndex = new GInt32(int.Parse(keyValuePair.Value));
                }
            }

            if (prizD == -1 && databaseIndex.IsNull)
                return UserChoose(parameters);
            if (prizD == -1 && !databaseIndex.IsNull)
            {
                // For example, a parameter value "1" becomes int 1, then GInt16 1, which is set as
                // PrizD before moving on.
                new GCoreSetup(context.UserProcess).SetPrizD(new GInt16((int)databaseIndex));
                return GInitialSequenceCommon.ExecuteNextStep((IGInitialSequenceStep)this, context);
            }

            return GInitialSequenceCommon.ExecuteNextStep((IGInitialSequenceStep)this, context);
        }

        public bool Validate(GInitialSequenceContext context)
        {
            return true;
        }

        private GInitialSequenceResult UserChoose(
            Dictionary<string, string> contextParameters)
        {
            GGridFormat gridFormat = new GGridFormat();
            GColumn column =
                new GColumn(GColumn.ColumnTypeEnum.textOnly, "database", this.GetResourceText(23920009));
            gridFormat.Columns.Add(column);

            DataTable dataTable = new DataTable();
            DataColumn column1 = new DataColumn();
            column1.DataType = System.Type.GetType("System.Int32");
            column1.ColumnName = "databaseIndex";
            // Hidden mapping keeps the index column out of display, while the next call still
            // names it as the key column.
            column1.ColumnMapping = MappingType.Hidden;
            dataTable.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = System.Type.GetType("System.String");
            column1.ColumnName = "database";
            dataTable.Columns.Add(column1);
            DataRow row1 = dataTable.NewRow();
            // Indexes 0 and 1 are the only choices offered.
            row1["databaseIndex"] = 0;
            row1["database"] = GResources.GetResourceText(23920011);
            dataTable.Rows.Add(row1);
            DataRow row2 = dataTable.NewRow();
            row2["databaseIndex"] = 1;
            row2["database"] = GResources.GetResourceText(23920012);
            dataTable.Rows.Add(row2);
            GInitialSequenceOutputData1OfN outputData = new GInitialSequenceOutputData1OfN(GetName(),
                (object)dataTable, (GGridFormat)gridFormat, new[] { "databaseIndex" });
            // The incoming parameters are returned unchanged with the grid.
            return new GInitialSequenceResult(InitialSequenceResult.NeedMoreInfo,
                string.Format("GAdmSystemTestStep"), contextParameters, (GInitialSequenceOutputData)outputData);
        }

        private string GetName()
        {
            return this.GetResourceText(23920010);
        }
    }
}
