namespace Telvovio.Wfl.Server
{
    public partial class GWflspri
    {
        /// <summary>
        /// Ladicí zpráva do logu serveru (text s parametry {0} …).
        /// </summary>
        private void Debug(string text, params object[] args)
        {
            Log.Debug(text, args);
        }
    }
}
