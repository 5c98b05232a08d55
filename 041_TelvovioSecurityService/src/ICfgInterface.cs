/*
 * Declares a contract to write, read and initialize a ConfigMakeSignItem, each passed by ref so an
 * implementation may assign a new item that the caller then sees.
 */
namespace Telvovio.Security.Service
{
    public interface ICfgInterface
    {
        void SaveDataToCfgItem(ref ConfigMakeSignItem cfgitem);
        void LoadDataFromCfgItem(ref ConfigMakeSignItem cfgitem);
        void CreateEmptyCfgItem(ref ConfigMakeSignItem cfgitem);
    }
}
