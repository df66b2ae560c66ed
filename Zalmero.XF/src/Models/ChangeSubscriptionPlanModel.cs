/*
 * Holds the bindable state of a subscription plan change: the newly chosen plan tile, the
 * currently active plan tile, whether the purchase button is enabled and whether a transaction is
 * in progress. Each setter returns early when the value is unchanged, so OnPropertyChanged runs
 * only on real changes.
 */
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.XF.Tiles.Models;

namespace Zalmero.XF.Models
{
    /// <summary>
    /// Plan tile setters compare with the static object.Equals, which treats two nulls as equal and
    /// otherwise defers to the tile's own Equals.
    /// </summary>
    public class ChangeSubscriptionPlanModel : BaseModel
    {
        private PriceItemTileModel newPlanTileModel;
        public PriceItemTileModel NewPlanTileModel 
        { 
            get => newPlanTileModel;
            set
            {
                if (Equals(newPlanTileModel, value))
                {
                    return;
                }

                newPlanTileModel = value;
                OnPropertyChanged();
            }
        }

        private PriceItemTileModel activePlanTileModel;
        public PriceItemTileModel ActivePlanTileModel 
        { 
            get => activePlanTileModel;
            set
            {
                if (Equals(activePlanTileModel, value))
                {
                    return;
                }

                activePlanTileModel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts as true, so the purchase button is enabled before anything assigns this.
        /// </summary>
        private bool isPurchaseButtonEnabled = true;
        public bool IsPurchaseButtonEnabled
        {
            get => isPurchaseButtonEnabled;
            set
            {
                if (isPurchaseButtonEnabled == value)
                {
                    return;
                }

                isPurchaseButtonEnabled = value;
                OnPropertyChanged();
            }
        }

        private bool isProcessingTransaction;
        public bool IsProcessingTransaction
        {
            get => isProcessingTransaction;
            set
            {
                if (isProcessingTransaction == value)
                {
                    return;
                }

                isProcessingTransaction = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Carries only the new plan tile and raises no change notifications.
    /// </summary>
    public class ChangeSubscriptionPlanParameter
    {
        public PriceItemTileModel NewPlanTileModel { get; set; }
    }
}
