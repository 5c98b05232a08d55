using System;

namespace Telvovio.App.Interface
{
    /// <summary>
    /// One configuration parameter of a hosted application (key and value), serializable so it
    /// can travel in GAppInfoDTO across domains.
    /// </summary>
    [Serializable]
    public class GParameter
    {
        public GParameter()
        {
        }

        public GParameter(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
