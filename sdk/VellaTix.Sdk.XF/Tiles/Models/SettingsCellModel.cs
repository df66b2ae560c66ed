/*
 * Backs one settings row and tells bound views when any of its values changes. The row's kind is
 * fixed at construction. Every other setter returns early when the new value equals the stored
 * one; otherwise it stores the value and raises PropertyChanged through NotifyModelChanged, which
 * subclasses also call for their own properties. Texts are compared with string equality and the
 * command with Equals, so assigning the same text or command again raises nothing.
 */
using System.ComponentModel;
using System.Windows.Input;
using VellaTix.Sdk.XF.Infrastructure;

namespace VellaTix.Sdk.XF.Tiles.Models
{
    /// <summary>
    /// One row of the settings page.
    /// </summary>
    public class SettingsCellModel : INotifyPropertyChanged
    {
        private string firstLineText;
        private string secondLineText;
        private string buttonText;
        private ICommand command;
        /// <summary>
        /// Starts true, so a new row shows until IsVisible is set to false; the other flags start
        /// false, so a new row is enabled and has no indicator.
        /// </summary>
        private bool isVisible = true;
        private bool isDisabled;
        private bool isIndicatorVisible;

        /// <summary>
        /// The cell name is the key that the settings template selector reads to pick the row's
        /// cell, so it is read-only after construction.
        /// </summary>
        public SettingsCellModel(SettingsCellName settingsCellName)
        {
            SettingsCellName = settingsCellName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public SettingsCellName SettingsCellName { get; }

        public string FirstLineText
        {
            get => firstLineText;
            set
            {
                if (firstLineText == value)
                    return;

                firstLineText = value;
                NotifyModelChanged(nameof(FirstLineText));
            }
        }

        public string SecondLineText
        {
            get => secondLineText;
            set
            {
                if (secondLineText == value)
                    return;

                secondLineText = value;
                NotifyModelChanged(nameof(SecondLineText));
            }
        }

        public string ButtonText
        {
            get => buttonText;
            set
            {
                if (buttonText == value)
                    return;

                buttonText = value;
                NotifyModelChanged(nameof(ButtonText));
            }
        }

        public ICommand Command
        {
            get => command;
            set
            {
                // Static Equals handles nulls on either side; for a command that does not override
                // Equals it compares references, so a new command object raises the event even if
                // it behaves the same.
                if (Equals(command, value))
                    return;

                command = value;
                NotifyModelChanged(nameof(Command));
            }
        }

        public bool IsVisible
        {
            get => isVisible;
            set
            {
                if (isVisible == value)
                    return;

                isVisible = value;
                NotifyModelChanged(nameof(IsVisible));
            }
        }

        public bool IsDisabled
        {
            get => isDisabled;
            set
            {
                if (isDisabled == value)
                    return;

                isDisabled = value;
                NotifyModelChanged(nameof(IsDisabled));
            }
        }

        public bool IsIndicatorVisible
        {
            get => isIndicatorVisible;
            set
            {
                if (isIndicatorVisible == value)
                    return;

                isIndicatorVisible = value;
                NotifyModelChanged(nameof(IsIndicatorVisible));
            }
        }

        /// <summary>
        /// Raises nothing when there is no subscriber; callers pass nameof of the changed property
        /// so that bindings on that name refresh.
        /// </summary>
        protected void NotifyModelChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
