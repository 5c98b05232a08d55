namespace Telvovio.Support.ExtData.BankGateway
{
    /// <summary>
    /// Message of the bank gateway (its schema is not in the code; no caller reads a member).
    /// </summary>
    public class Batch
    {
    }
}
