using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// A product offered for sale.
    /// </summary>
    public class ProductResult
    {
        public string Codename { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string LongDescription { get; set; }

        public string ImageUrl { get; set; }

        public ProductType Type { get; set; }

        public Dictionary<string, object> CustomAttributes { get; set; } = new Dictionary<string, object>();

        public bool IsForSale { get; set; }

        public bool? IsRenewable { get; set; }

        public decimal Price { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// The product's id in the app store; null when the store does not sell it.
        /// </summary>
        public string ExternalProductId { get; set; }
    }
}
