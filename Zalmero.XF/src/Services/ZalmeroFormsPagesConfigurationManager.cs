/*
 * Extends the SDK's page configuration by overriding the map from string page keys to a page type
 * paired with view parameters. It takes the map built by the base class, then adds or replaces
 * entries for account, settings, purchase, search and asset pages. Some keys choose their page
 * type from the runtime platform. The constructor only forwards its dependencies.
 */
using Autofac.Features.Indexed;
using Zalmero.XF.Pages;
using VellaTix.Sdk.Abstractions.Infrastructure;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Zalmero.XF.Services
{
    public class ZalmeroFormsPagesConfigurationManager : FormsPagesConfigurationManager
    {
        /// <summary>
        /// All three dependencies go to the base constructor unchanged, and this class keeps no
        /// state of its own.
        /// </summary>
        public ZalmeroFormsPagesConfigurationManager(IIndex<string, IPagesConfig> pagesConfigs, IUserManager userManager, ITilesLayoutService tilesLayoutService)
            :base(pagesConfigs, userManager, tilesLayoutService)
        {
        }

        protected override IDictionary<string, (Type, BaseViewParameters)> GetPageTypesMap()
        {
            // Starting from the base map keeps any keys the base defines that are not overwritten
            // below.
            var typesMap = base.GetPageTypesMap();

            // A null map from the base is returned as is, with no settings entry.
            if (typesMap != null)
            {
                // With the master-detail option on, the landscape page is used on every platform,
                // Android included; otherwise iOS gets the portrait page and every other platform
                // the Android page. The indexer adds or replaces the entry.
                typesMap["MySettings"] = isMasterDetailSettingsPageEnabled
                   ? (typeof(SettingsIosLandscapePage), new BaseViewParameters("Settings"))
                   : Device.RuntimePlatform == Device.iOS
                       ? (typeof(SettingsIosPortraitPage), new BaseViewParameters("Settings"))
                       : (typeof(SettingsAndroidPage), new BaseViewParameters("Settings"));
                typesMap["Login"] = (typeof(LoginPage), new BaseViewParameters("Login"));
                typesMap["Register"] = (typeof(RegisterPage), new BaseViewParameters("Register"));
                typesMap["PasswordReset"] = (typeof(PasswordResetPage), new BaseViewParameters("PasswordReset"));
                typesMap["PostalData"] = (typeof(PostalDataPage), new BaseViewParameters("PostalData"));
                // Only Android gets the Android list page; iOS and every other platform get the
                // iOS page, which is the reverse of the settings test above.
                typesMap["CountryList"] = Device.RuntimePlatform == Device.Android
                    ? (typeof(CountryListAndroidPage), new BaseViewParameters("CountryList"))
                    : (typeof(CountryListIosPage), new BaseViewParameters("CountryList"));
                // The Agreements key maps to the iOS page type on every platform, with no platform
                // check.
                typesMap["Agreements"] = (typeof(AgreementsIosPage), new BaseViewParameters("Agreements"));
                typesMap["PasswordChange"] = (typeof(PasswordChangePage), new BaseViewParameters("PasswordChange"));
                typesMap["PinChange"] = (typeof(PinChangePage), new BaseViewParameters("PinChange"));
                typesMap["AtvLoginCode"] = (typeof(AtvLoginCodePage), new BaseViewParameters("AtvLoginCode"));
                typesMap["DeleteAccount"] = (typeof(DeleteAccountPage), new BaseViewParameters("DeleteAccount"));
                typesMap["DeleteAccountConfirmation"] = (typeof(DeleteAccountConfirmationPage), new BaseViewParameters("DeleteAccountConfirmation"));
                // This key is registered whether or not the master-detail option is on, and its
                // parameters share the "Settings" name used by MySettings.
                typesMap["SettingsMasterDetail"] = (typeof(SettingsMasterDetailIosPage), new BaseViewParameters("Settings"));
                typesMap["ProductDetails"] = (typeof(ProductDetailsPage), new BaseViewParameters("ProductDetails"));
                typesMap["PriceList"] = (typeof(PriceListPage), new BaseViewParameters("PriceList"));
                typesMap["ChangeSubscriptionPlan"] = (typeof(ChangeSubscriptionPlanPage), new BaseViewParameters("ChangeSubscriptionPlan"));
                typesMap["PpvPurchaseSummary"] = (typeof(PpvPurchaseSummaryPage), new BaseViewParameters("PpvPurchaseSummary"));
                // Both search keys map to the same page type, and only the name in their
                // parameters tells the two apart.
                typesMap["SearchConcreteGroupVods"] = (typeof(SearchConcreteGroupVodsPage), new BaseViewParameters("SearchConcreteGroupVods"));
                typesMap["SearchConcreteGroupPrograms"] = (typeof(SearchConcreteGroupVodsPage), new BaseViewParameters("SearchConcreteGroupPrograms"));
                // The Asset key always maps to the landscape page, whatever the platform or
                // orientation.
                typesMap["Asset"] = (typeof(NewAssetLandscapePage), new BaseViewParameters("Asset"));

            }
            // The base dictionary is changed in place and that same instance is returned.
            return typesMap;
        }
    
    }
}
