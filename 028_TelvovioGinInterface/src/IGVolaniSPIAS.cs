/*
 * Declares a contract that runs a stored procedure named by a GString, with lists of IGDbType
 * values for its input and output parameters.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface.DataSety;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObjectAttribute("Telvovio.Gin.Server.GVolaniSPIAS")]
    public interface IGVolaniSPIAS : IGObject
    {
        void ExecuteStoredProcedure(GString procedureName, List<IGDbType> vstupniParametry, List<IGDbType> vystupniParametry);
    }
}
