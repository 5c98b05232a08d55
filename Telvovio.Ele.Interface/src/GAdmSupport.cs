using System;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Lookups in the storage configuration of the administration (GEleAdmGorDatasetDataSet).
    /// </summary>
    public static class GAdmSupport
    {
        /// <summary>
        /// Finds the alternative (mirror) server and disk of a primary disk: the rows of WFLSSEZ and
        /// WFLSDIZ with the same server and disk name. True when both exist; the rows found are
        /// returned (null when missing).
        /// </summary>
        public static bool GetAlter(GString serverName, GString diskName, GEleAdmGorDatasetDataSet admDs,
            ref GEleAdmGorDatasetDataSet.WFLSSEZRow serverRow, ref GEleAdmGorDatasetDataSet.WFLSDIZRow diskRow)
        {
            serverRow = null;
            diskRow = null;
            if (admDs == null)
                return false;
            string server = Key(serverName);
            string disk = Key(diskName);
            foreach (GEleAdmGorDatasetDataSet.WFLSSEZRow row in admDs.WFLSSEZ)
            {
                if (Key(row.SERVER_NAME) == server)
                {
                    serverRow = row;
                    break;
                }
            }
            foreach (GEleAdmGorDatasetDataSet.WFLSDIZRow row in admDs.WFLSDIZ)
            {
                if (Key(row.SERVER_NAME) == server && Key(row.DISK_NAME) == disk)
                {
                    diskRow = row;
                    break;
                }
            }
            return serverRow != null && diskRow != null;
        }

        private static string Key(GString value)
        {
            return value == null || value.IsNullOrEmpty ? "" : value.BaseValueTrimmed.ToUpperInvariant();
        }
    }
}
