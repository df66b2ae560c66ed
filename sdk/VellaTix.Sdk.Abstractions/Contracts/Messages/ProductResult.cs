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
    }
}
