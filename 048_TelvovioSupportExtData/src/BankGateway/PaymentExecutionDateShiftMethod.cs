namespace Telvovio.Support.ExtData.BankGateway
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Způsob posunu data provedení platby, pokud je den určený datem provedení nepracovní.
    /// </summary>
    [GeneratedCode("NJsonSchema", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum PaymentExecutionDateShiftMethod
    {
        /// <summary>
        /// Den provedení platby se s ohledem na víkendy a svátky posune až na předchozí pracovní den.
        /// </summary>
        [EnumMember(Value = @"Previous")]
        Previous = 0,
        
        /// <summary>
        /// Den provedení platby se s ohledem na víkendy a svátky posune až na další pracovní den.
        /// </summary>
        [EnumMember(Value = @"Next")]
        Next = 1,
        
        [EnumMember(Value = @"PreviousNext")]
        PreviousNext = 2,
        
        [EnumMember(Value = @"NextPrevious")]
        NextPrevious = 3,
        
        [EnumMember(Value = @"PreviousOtherwiseNext")]
        PreviousOtherwiseNext = 4,
        
        [EnumMember(Value = @"NextOtherwisePrevious")]
        NextOtherwisePrevious = 5,
    }
}
