namespace VellaTix.Sdk.Portable.Infrastructure
{
    public static class VellaTixSdkConstants
    {
        public static class InAppPurchase
        {
            /// <summary>
            /// The payment method service name the backend gives to purchases made through the
            /// app store on this device.
            /// </summary>
            public const string CurrentPaymentMethodServiceName = "InAppPurchase";
        }
    }
}
