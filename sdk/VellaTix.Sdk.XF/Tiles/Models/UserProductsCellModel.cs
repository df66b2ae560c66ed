/*
 * Extends the settings row model with the user's product list and three optional actions: change
 * plan, restore and manage subscription. Each action is a visibility flag paired with a command.
 * Every setter follows the base row's rule: it skips an equal value, and otherwise it stores the
 * value and raises PropertyChanged through the base class's NotifyModelChanged. Flags and commands
 * are set independently, so showing a button and giving it a command are two separate assignments.
 */
using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.XF.Infrastructure;

namespace VellaTix.Sdk.XF.Tiles.Models
{
    /// <summary>
    /// The settings row listing the user's products, with the buttons that manage them.
    /// </summary>
    public class UserProductsCellModel : SettingsCellModel
    {
        /// <summary>
        /// Null until assigned, so a view bound to it lists no products before then.
        /// </summary>
        private ThreadSafeObservableCollection<UserProductOnSettingsModel> userProducts;
        private bool isChangePlanVisible;
        private ICommand changePlanCommand;
        private bool isRestoreButtonVisible;
        private ICommand restoreCommand;
        private bool isManageSubscriptionVisible;
        private ICommand manageSubscriptionCommand;

        /// <summary>
        /// The name is passed through so the template selector maps this row to a cell the same way
        /// it does for any other row.
        /// </summary>
        public UserProductsCellModel(SettingsCellName settingsCellName) : base(settingsCellName)
        {
        }

        public ThreadSafeObservableCollection<UserProductOnSettingsModel> UserProducts
        {
            get => userProducts;
            set
            {
                // Compares the collection object, not its items. Assigning a different collection
                // raises the event even if it holds the same products. Adding to or removing from
                // the current collection raises nothing here; that is left to the collection
                // itself.
                if (Equals(userProducts, value))
                    return;

                userProducts = value;
                NotifyModelChanged(nameof(UserProducts));
            }
        }

        /// <summary>
        /// All three visibility flags start false, so the buttons stay hidden until the code that
        /// fills the row turns them on.
        /// </summary>
        public bool IsChangePlanVisible
        {
            get => isChangePlanVisible;
            set
            {
                if (isChangePlanVisible == value)
                    return;

                isChangePlanVisible = value;
                NotifyModelChanged(nameof(IsChangePlanVisible));
            }
        }

        public ICommand ChangePlanCommand
        {
            get => changePlanCommand;
            set
            {
                if (Equals(changePlanCommand, value))
                    return;

                changePlanCommand = value;
                NotifyModelChanged(nameof(ChangePlanCommand));
            }
        }

        public bool IsRestoreButtonVisible
        {
            get => isRestoreButtonVisible;
            set
            {
                if (isRestoreButtonVisible == value)
                    return;

                isRestoreButtonVisible = value;
                NotifyModelChanged(nameof(IsRestoreButtonVisible));
            }
        }

        public ICommand RestoreCommand
        {
            get => restoreCommand;
            set
            {
                if (Equals(restoreCommand, value))
                    return;

                restoreCommand = value;
                NotifyModelChanged(nameof(RestoreCommand));
            }
        }

        public bool IsManageSubscriptionVisible
        {
            get => isManageSubscriptionVisible;
            set
            {
                if (isManageSubscriptionVisible == value)
                    return;

                isManageSubscriptionVisible = value;
                NotifyModelChanged(nameof(IsManageSubscriptionVisible));
            }
        }

        public ICommand ManageSubscriptionCommand
        {
            get => manageSubscriptionCommand;
            set
            {
                if (Equals(manageSubscriptionCommand, value))
                    return;

                manageSubscriptionCommand = value;
                NotifyModelChanged(nameof(ManageSubscriptionCommand));
            }
        }
    }
}
