/*
 * A country's name and code, and whether its tax needs a postal code.
 */
namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    public class Country
    {
        public string CountryName { get; set; }

        public string CountryCode { get; set; }

        public bool IsPostalCodeRequiredForTax { get; set; }
    }
}
