namespace Zentalia.Payment.Interfaces
{
    /// <summary>The payment dialog opened to verify payments (PaymentDialog's verify mode).</summary>
    public class VerifyPaymentDialog : PaymentDialog
    {
        public VerifyPaymentDialog() : base(true) { }
    }
}
