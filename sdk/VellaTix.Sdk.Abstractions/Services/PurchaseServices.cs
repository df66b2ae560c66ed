/*
 * Declares purchase-side services: who handles a payment message, whether an asset's tile is
 * unpublished, the device platform's codename, and two interfaces without members.
 */
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.Abstractions.Services
{
    public interface IPaymentMessageHandler
    {
        bool CanHandlePaymentMessage(object sender);
    }

    public interface IUnpublishedTilesManager
    {
        bool CheckIfTileUnpublished(AssetLiveData asset);
    }

    public interface IDevicePlatform
    {
        string PlatformCodename { get; }
    }

    public interface IPaymentServiceNameHandler<T>
    {
    }

    public interface IProductBuyDescriptionService
    {
    }
}
