/*
 * Holds one selectable country entry for binding and pairs it with a list of SDK countries.
 * ZalmeroCountryList implements INotifyPropertyChanged itself. Its setters first test for an
 * unchanged value and return early. Name, IsPostalCodeVisible and IsSelected then go through
 * SetField, while CountryCode assigns its field directly, and every setter calls OnPropertyChanged
 * afterward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace Zalmero.XF.Models
{
    public class ZalmeroCountryList : INotifyPropertyChanged
    {
        private string name;
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison is case-sensitive, so "us" and "US" count as a change, while
                // two nulls count as equal.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetField(ref name, value);
                OnPropertyChanged();
            }
        }
        
        private bool isPostalCodeVisible;
        public bool IsPostalCodeVisible
        {
            get => isPostalCodeVisible;
            set
            {
                if (isPostalCodeVisible == value)
                {
                    return;
                }

                SetField(ref isPostalCodeVisible, value);
                OnPropertyChanged();
            }
        }

        private string countryCode;
        public string CountryCode
        {
            get => countryCode;
            set
            {
                if (string.Equals(countryCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                countryCode = value;
                OnPropertyChanged();
            }
        }

        private bool isSelected;
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (isSelected == value)
                {
                    return;
                }

                SetField(ref isSelected, value);
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters can call this with no
        /// argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Returns false and raises nothing when EqualityComparer&lt;T&gt;.Default finds the values
        /// equal; otherwise assigns, raises PropertyChanged for the caller's property name and
        /// returns true.
        /// </summary>
        private bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>
    /// Pairs the currently chosen entry with the full list of SDK Country messages, with no change
    /// notification.
    /// </summary>
    public class ZalmeroCountryParameterModel
    {
        public ZalmeroCountryList CurrentCountry { get; set; }
        public List<Country> Countries { get; set; }
    }
}
