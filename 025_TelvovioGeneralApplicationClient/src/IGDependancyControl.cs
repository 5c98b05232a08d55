/*
 * An object that hands out an IGDataReader through GetReader.
 */
using Telvovio.General.ApplicationInterface ;

namespace Telvovio.General.ApplicationClient
{
    public interface IGDependancyControl:IGObject
    {
        IGDataReader GetReader();
    }
}
