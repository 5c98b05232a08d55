using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Enum pro režim zobrazení loginu
    /// </summary>
    public enum LoginDialogBehavior
    {
        /// <summary>
        /// Selectable is 0, so it is the value of an uninitialized field.
        /// </summary>
        UserAndPassword = 1,
        DefaultUserOnly  = 2,
        PasswordOnly = 3,
        Selectable = 0
    }

    /// <summary>
    /// Stav informace (serializuje se jako text)
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GInfoStateEnum
    {
        none = 0,
        important = 1,
        error = 2,
        warning = 3,
        success = 4,
        info = 5
    }
}
