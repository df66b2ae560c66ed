/*
 * A billing location, given by a country code and a postal code.
 */
namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    public class BillingAddress
    {
        public string CountryCode { get; set; }

        public string PostalCode { get; set; }
    }
}
