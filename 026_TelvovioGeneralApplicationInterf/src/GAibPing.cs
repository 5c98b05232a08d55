using System;
using System.Collections.Generic;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Kontrola dostupnosti externí logiky (IGAppLogicExternal.Ping); Message nese volitelnou
    /// instrukci pro konektor (např. "signOnAib=1").
    /// </summary>
    [Serializable]
    public class GAibPingRequest : GAibMethodRequest
    {
        public string Message { get; set; }
    }

    /// <summary>
    /// Odpověď na ping: stavové položky konektoru (název a hodnota v textu) a revize AIB.
    /// </summary>
    [Serializable]
    public class GAibPingResponse : GAibMethodResponse
    {
        [Serializable]
        public class StatusItem
        {
            public StatusItem()
            {
            }

            /// <summary>
            /// Hodnota se ukládá jako text (bool, číslo, řetězec); null zůstane null.
            /// </summary>
            public StatusItem(string key, object value)
            {
                Key = key;
                Value = value?.ToString();
            }

            public string Key { get; set; }

            public string Value { get; set; }

            public override string ToString() => Key + "=" + Value;
        }

        public GAibPingResponse()
            : this(new StatusItem[0])
        {
        }

        public GAibPingResponse(params StatusItem[] Status)
        {
            this.Status = Status ?? new StatusItem[0];
        }

        public StatusItem[] Status { get; set; }

        public string AibRevize { get; set; }
    }
}
