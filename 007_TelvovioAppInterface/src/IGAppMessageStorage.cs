using System.Collections.Generic;

namespace Telvovio.App.Interface
{
    /// <summary>
    /// Memory of recent log messages of the host and its applications, read by the admin API.
    /// </summary>
    public interface IGAppMessageStorage
    {
        void Store(string message);

        IEnumerable<string> LoadAll();
    }
}
