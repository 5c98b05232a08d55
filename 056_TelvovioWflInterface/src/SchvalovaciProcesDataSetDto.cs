/*
 * Subclass of GWflSchvalovaciProcesDto that adds no members, so all of its data and behavior come
 * from the base type.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    public class SchvalovaciProcesDataSetDto : GWflSchvalovaciProcesDto
    {
        public SchvalovaciProcesDataSetDto() 
        {            
        }
    }
}
