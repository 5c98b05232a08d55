using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GVisibleTableColumns:IGDto
    {
        /// <summary>
        /// Database name of column
        /// </summary>
        public string Name;
        /// <summary>
        /// Caption of column ;)
        /// </summary>
        public string HeaderText;

        public GVisibleTableColumns(string name, string headerText)
        {
            // Both arguments are trimmed, so a null name or header text throws here.
            Name = name.Trim();
            HeaderText = headerText.Trim();
        }
    }
}
