using System;
using System.Globalization;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Commands;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Converters
{
    /// <summary>
    /// The command that opens a tapped tile's asset, for the asset's type (the value); a tile with
    /// no asset opens nothing.
    /// </summary>
    public class GoToCommandConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value == null ? null : SingletonUtil.Resolve<ICommandFactory>().GetCommand(nameof(OpenAssetCommand), SingletonUtil.Container);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
