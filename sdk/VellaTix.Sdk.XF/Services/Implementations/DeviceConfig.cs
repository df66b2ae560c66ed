using System;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Services.Implementations
{
    /// <summary>
    /// The switches of the device family the app runs on. The start only hands it on; the
    /// purchase and agreement issues read it.
    /// </summary>
    public class DeviceConfig : IDeviceConfig
    {
        public bool IsChangingSubscriptionEnabled => throw new NotImplementedException();

        public bool ShowPinForAgreements => throw new NotImplementedException();
    }
}
