using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The signed-in user's profile.
    /// </summary>
    public class UserProfileResult
    {
        public string Email { get; set; }

        public bool IsBillingAddressMissing { get; set; }

        public BillingAddress BillingAddress { get; set; }

        public WellalixResult Wellalix { get; set; }

        public List<UserRightResult> Products { get; set; }
    }

    /// <summary>
    /// The user's membership state.
    /// </summary>
    public class WellalixResult
    {
        public bool IsActive { get; set; }

        public bool WellalixIsConfirmed { get; set; }
    }

    /// <summary>
    /// A right the user holds to a product.
    /// </summary>
    public class UserRightResult
    {
        public string ProductCodename { get; set; }
    }
}
