using System.Collections.Generic;
using VellaTix.Sdk.Portable.Data;

namespace Zalmero.Portable.Data
{
    /// <summary>
    /// The SDK's configuration with the brand's links and payment platforms.
    /// </summary>
    public class ZalmeroConfiguration : IgoSdkConfiguration
    {
        public PaymentMethodToPlatformsMapConfig PaymentMethodToPlatformsMapConfig { get; set; } = new PaymentMethodToPlatformsMapConfig();

        public ZalmeroCustomUrlsConfig ZalmeroCustomUrlsConfig { get; set; }

        public string PortalUrl { get; set; }

        public string ContactFormUrl { get; set; }
    }

    /// <summary>
    /// The platforms on which each payment method is used, by payment method service name.
    /// </summary>
    public class PaymentMethodToPlatformsMapConfig
    {
        public IDictionary<string, IEnumerable<PaymentPlatform>> PaymentMethodToPlatformsMap { get; set; }
    }

    public class PaymentPlatform
    {
        public string DisplayName { get; set; }
    }

    public class ZalmeroCustomUrlsConfig
    {
        public string JoinAndRenewWellalixUrl { get; set; }

        public string HowToUseWellalixMemberDiscountUrl { get; set; }
    }
}
