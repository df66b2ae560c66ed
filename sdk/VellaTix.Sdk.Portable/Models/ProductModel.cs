using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Portable.Models
{
    /// <summary>
    /// A product the user owns, as the settings list it.
    /// </summary>
    public class ProductModel
    {
        public string PackageName { get; set; }

        public string ShortDescription { get; set; }

        public string ProductCodename { get; set; }

        public ProductType ProductType { get; set; }

        public bool ProductRenewable { get; set; }
    }
}
