namespace Telvovio.Security.Service {
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Describes the result of the operation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.15.5.0 (NJsonSchema v10.6.6.0 (Newtonsoft.Json v12.0.0.0))")]
    public class ResultDTO {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Success", Required=Newtonsoft.Json.Required.Always)]
        public bool Success { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Message", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Message { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required=Newtonsoft.Json.Required.Always)]
        public ResultDataDTO Data { get; set; }
    }
}
