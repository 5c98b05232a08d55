namespace Telvovio.Wfl.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void ConfirmAutomatedConversionLECompletedEventHandler(object sender, ConfirmAutomatedConversionLECompletedEventArgs e);
}
