/*
 * Chooses the cell layout for each settings row, separately for Android and iOS. Two maps turn a
 * SettingsCellName into a string template key, and DataTemplates turns that key into a
 * DataTemplate for a cell type. A row's layout is resolved as name to key to template. All three
 * getters are expression-bodied, so each read builds a new dictionary. The maps are overrides
 * handed to the SDK's SettingsCellTemplateSelector base class, which does the lookup.
 */
using System.Collections.Generic;

using Zalmero.XF.Tiles.ViewCells;

using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Tiles;
using VellaTix.Sdk.XF.Tiles.ViewCells;

using Xamarin.Forms;

namespace Zalmero.XF.Selectors
{
    /// <summary>
    /// Every key string used in either platform map appears in DataTemplates. A new key added to a
    /// map needs its matching entry there, or its name cannot be turned into a template.
    /// </summary>
    public sealed class ZalmeroSettingsCellTemplateSelector : SettingsCellTemplateSelector
    {
        /// <summary>
        /// Android map with 29 entries, including SubscriptionManagement, which the iOS map lacks.
        /// Section rows (ZALMEROSettings, Application, About, Help, OptOut, IosProductsSection) use
        /// the Android header cell. RestorePurchases is the only row using "SettingsButtonCell",
        /// which resolves to ZalmeroSettingsButtonCell. DroidProductsSection and Wellalix get
        /// brand-specific cells. TermsAndConditionsAvai is the only row on the
        /// "SettingsTwoLineTextCellTmp" key.
        /// </summary>
        protected override Dictionary<SettingsCellName, string> AndroidTemplatesMap => new Dictionary<SettingsCellName, string>
        {
            { SettingsCellName.SubscriptionManagement, "SettingsTwoLineTextCell" },
            { SettingsCellName.ZALMEROSettings, "SettingsHeaderAndroidCell" },
            { SettingsCellName.Account, "SettingsTwoLineTextCell" },
            { SettingsCellName.Activation, "SettingsOneLineTextCell" },
            { SettingsCellName.ManageProducts, "SettingsTwoLineTextCell" },
            { SettingsCellName.RestorePurchases, "SettingsButtonCell" },
            { SettingsCellName.ChangePassword, "SettingsOneLineTextCell" },
            { SettingsCellName.Bookmark, "SettingsOneLineTextCell" },
            { SettingsCellName.Disconnect, "SettingsOneLineTextCell" },
            { SettingsCellName.Connect, "SettingsOneLineTextCell" },
            { SettingsCellName.SignOut, "SettingsTwoLineTextCell" },
            { SettingsCellName.Profile, "SettingsTwoLineTextCell" },
            { SettingsCellName.Application, "SettingsHeaderAndroidCell" },
            { SettingsCellName.DroidProductsSection, "ZalmeroSettingsDroidProductsSectionCell" },
            { SettingsCellName.About, "SettingsHeaderAndroidCell" },
            { SettingsCellName.ErrorReporting, "SettingsSwitchCell" },
            { SettingsCellName.PrivacyPolicy, "SettingsTwoLineTextCell" },
            { SettingsCellName.TermsAndConditions, "SettingsTwoLineTextCell" },
            { SettingsCellName.TermsAndConditionsAvai, "SettingsTwoLineTextCellTmp" },
            { SettingsCellName.IosProductsSection, "SettingsHeaderAndroidCell" },
            { SettingsCellName.Legal, "SettingsOneLineTextCell" },
            { SettingsCellName.Help, "SettingsHeaderAndroidCell" },
            { SettingsCellName.Analytics, "SettingsTwoLineTextCell" },
            { SettingsCellName.Feedback, "SettingsOneLineTextCell" },
            { SettingsCellName.AppVersion, "SettingsTwoLineTextCell" },
            { SettingsCellName.GeoBlockingCityName, "SettingsTwoLineTextCell" },
            { SettingsCellName.OptOut, "SettingsHeaderAndroidCell" },
            { SettingsCellName.Wellalix, "ZalmeroSettingsAndroidMembershipCell" },
            { SettingsCellName.Notifications, "SettingsOneLineTextCell" }
        };

        /// <summary>
        /// iOS map with 28 entries. Text rows that use one-line or two-line cells on Android mostly
        /// use "SettingsTwoTextsInLineCell" here. Section rows use the iOS header cell.
        /// RestorePurchases is a plain one-line cell rather than a button. DroidProductsSection
        /// maps to the SDK's SettingsIosProductsSectionCell. GeoBlockingCityName keeps the two-line
        /// cell used on Android. Wellalix maps to the iOS membership cell.
        /// </summary>
        protected override Dictionary<SettingsCellName, string> IOSTemplatesMap => new Dictionary<SettingsCellName, string>
        {
            { SettingsCellName.ZALMEROSettings, "SettingsHeaderIosCell" },
            { SettingsCellName.Account, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Activation, "SettingsOneLineTextCell" },
            { SettingsCellName.ManageProducts, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.RestorePurchases, "SettingsOneLineTextCell" },
            { SettingsCellName.ChangePassword, "SettingsOneLineTextCell" },
            { SettingsCellName.Bookmark, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Disconnect, "SettingsOneLineTextCell" },
            { SettingsCellName.Connect, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.SignOut, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Profile, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Application, "SettingsHeaderIosCell" },
            { SettingsCellName.DroidProductsSection, "SettingsIosProductsSectionCell" },
            { SettingsCellName.About, "SettingsHeaderIosCell" },
            { SettingsCellName.ErrorReporting, "SettingsSwitchCell" },
            { SettingsCellName.PrivacyPolicy, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.TermsAndConditions, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.TermsAndConditionsAvai, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.IosProductsSection, "SettingsHeaderIosCell" },
            { SettingsCellName.Legal, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Help, "SettingsHeaderIosCell" },
            { SettingsCellName.Analytics, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.Feedback, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.AppVersion, "SettingsTwoTextsInLineCell" },
            { SettingsCellName.GeoBlockingCityName, "SettingsTwoLineTextCell" },
            { SettingsCellName.OptOut, "SettingsHeaderIosCell" },
            { SettingsCellName.Wellalix, "ZalmeroSettingsIosMembershipCell" },
            { SettingsCellName.Notifications, "SettingsTwoTextsInLineCell" }
        };

        /// <summary>
        /// Key-to-cell table shared by both platforms. "SettingsButtonCell" resolves to
        /// ZalmeroSettingsButtonCell, so renaming a key here means updating every map entry that
        /// uses it.
        /// </summary>
        protected override IDictionary<string, DataTemplate> DataTemplates => new Dictionary<string, DataTemplate>
        {
            { "SettingsButtonCell", new DataTemplate(typeof(ZalmeroSettingsButtonCell)) },
            { "SettingsHeaderAndroidCell", new DataTemplate(typeof(SettingsHeaderAndroidCell)) },
            { "SettingsHeaderIosCell", new DataTemplate(typeof(SettingsHeaderIosCell)) },
            { "SettingsOneLineTextCell", new DataTemplate(typeof(SettingsOneLineTextCell)) },
            { "ZalmeroSettingsDroidProductsSectionCell", new DataTemplate(typeof(ZalmeroSettingsDroidProductsSectionCell)) },
            { "SettingsIosProductsSectionCell", new DataTemplate(typeof(SettingsIosProductsSectionCell)) },
            { "SettingsSwitchCell", new DataTemplate(typeof(SettingsSwitchCell)) },
            { "SettingsTwoLineTextCell", new DataTemplate(typeof(SettingsTwoLineTextCell)) },
            { "SettingsTwoLineTextCellTmp", new DataTemplate(typeof(SettingsTwoLineTextCellTmp)) },
            { "SettingsTwoTextsInLineCell", new DataTemplate(typeof(SettingsTwoTextsInLineCell)) },
            { "ZalmeroSettingsAndroidMembershipCell", new DataTemplate(typeof(ZalmeroSettingsAndroidMembershipCell)) },
            { "ZalmeroSettingsIosMembershipCell", new DataTemplate(typeof(ZalmeroSettingsIosMembershipCell)) }
        };
    }
}
