namespace Telvovio.Support.ExtData.BankGateway
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Stav platebního příkazu.
    /// </summary>
    [GeneratedCode("NJsonSchema", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum PaymentStatus
    {
        /// <summary>
        /// Příkaz s ID neexistuje.
        /// </summary>
        [EnumMember(Value = @"NotFound")]
        NotFound = 0,
        
        /// <summary>
        /// Příkaz čeká na autorizaci.
        /// </summary>
        [EnumMember(Value = @"WaitingForAuthorization")]
        WaitingForAuthorization = 1,
        
        /// <summary>
        /// Příkaz má předepsaný počet autorizací.
        /// </summary>
        [EnumMember(Value = @"Authorized")]
        Authorized = 2,
        
        /// <summary>
        /// Příkaz je zpracován.
        /// </summary>
        [EnumMember(Value = @"Processed")]
        Processed = 3,
        
        /// <summary>
        /// Příkaz byl odmítnut nebo zrušen.
        /// </summary>
        [EnumMember(Value = @"Rejected")]
        Rejected = 4,
    }
}
