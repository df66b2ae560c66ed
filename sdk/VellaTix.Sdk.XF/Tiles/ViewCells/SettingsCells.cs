/*
 * Builds the settings page's row views in code; each subclass hands its content to the
 * SettingsCell constructor. That constructor binds the row's visibility and enabled state to the
 * SettingsCellModel in the binding context, applies the shared background resource and padding,
 * and, for tappable rows, binds a tap gesture to the model's Command. The static Text and Lines
 * helpers create labels bound to a model path and stack them two units apart. Headers, the switch
 * row and the products row opt out of the row-wide tap.
 */
using VellaTix.Sdk.XF.Converters;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles.ViewCells
{
    /// <summary>
    /// Rows of the settings page, bound to a SettingsCellModel: shown while IsVisible, disabled while
    /// IsDisabled, and a tap runs the model's Command.
    /// </summary>
    public abstract class SettingsCell : ContentView
    {
        protected SettingsCell(View content, bool tappable = true)
        {
            this.SetBinding(IsVisibleProperty, nameof(SettingsCellModel.IsVisible));
            // The model stores disabled while the view wants enabled, so the inverse converter
            // makes the row enabled exactly while IsDisabled is false.
            SetBinding(IsEnabledProperty, new Binding(nameof(SettingsCellModel.IsDisabled), converter: new InverseBooleanConverter()));
            // A dynamic resource, so a theme dictionary merged in later changes the row's
            // background without rebuilding the row.
            SetDynamicResource(BackgroundColorProperty, "ColorSettingsElementBg");
            Padding = new Thickness(16, 12);
            if (tappable)
            {
                var tap = new TapGestureRecognizer();
                // Bound by path, so the tap follows whichever Command the model holds at the time,
                // and it runs with no command parameter.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SettingsCellModel.Command));
                GestureRecognizers.Add(tap);
            }

            Content = content;
        }

        protected static Label Text(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// Views are added in the order given, so the first argument becomes the top line.
        /// </summary>
        protected static View Lines(params View[] views)
        {
            var layout = new StackLayout { Spacing = 2 };
            foreach (var view in views)
                layout.Children.Add(view);
            return layout;
        }
    }

    public class SettingsHeaderAndroidCell : SettingsCell
    {
        /// <summary>
        /// Passing false leaves headers without a tap, whatever Command their model holds.
        /// </summary>
        public SettingsHeaderAndroidCell() : base(Text(nameof(SettingsCellModel.FirstLineText)), false)
        {
        }
    }

    public class SettingsHeaderIosCell : SettingsCell
    {
        public SettingsHeaderIosCell() : base(Text(nameof(SettingsCellModel.FirstLineText)), false)
        {
        }
    }

    public class SettingsOneLineTextCell : SettingsCell
    {
        public SettingsOneLineTextCell() : base(Text(nameof(SettingsCellModel.FirstLineText)))
        {
        }
    }

    public class SettingsTwoLineTextCell : SettingsCell
    {
        public SettingsTwoLineTextCell()
            : base(Lines(Text(nameof(SettingsCellModel.FirstLineText)), Text(nameof(SettingsCellModel.SecondLineText))))
        {
        }
    }

    public class SettingsTwoLineTextCellTmp : SettingsCell
    {
        public SettingsTwoLineTextCellTmp()
            : base(Lines(Text(nameof(SettingsCellModel.FirstLineText)), Text(nameof(SettingsCellModel.SecondLineText))))
        {
        }
    }

    public class SettingsTwoTextsInLineCell : SettingsCell
    {
        public SettingsTwoTextsInLineCell()
            : base(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { Text(nameof(SettingsCellModel.FirstLineText)), EndText(nameof(SettingsCellModel.SecondLineText)) }
            })
        {
        }

        private static Label EndText(string path)
        {
            var label = Text(path);
            label.HorizontalOptions = LayoutOptions.EndAndExpand;
            return label;
        }
    }

    /// <summary>
    /// A row with a switch; toggling it runs the model's Command with the switch's new value.
    /// </summary>
    public class SettingsSwitchCell : SettingsCell
    {
        /// <summary>
        /// Passes false because the switch runs the command itself; a row-wide tap would also run
        /// the command, with no parameter.
        /// </summary>
        public SettingsSwitchCell() : base(new StackLayout { Orientation = StackOrientation.Horizontal }, false)
        {
            var toggle = new Switch { HorizontalOptions = LayoutOptions.EndAndExpand };
            toggle.Toggled += (sender, e) =>
            {
                // Read from the binding context when the switch is toggled rather than bound, so
                // the current model's command is used. A context that is not a SettingsCellModel,
                // or a null Command, skips the call.
                var command = (BindingContext as SettingsCellModel)?.Command;
                // CanExecute gets the same new value as Execute, so a command can refuse a given
                // state; the comparison with true also skips the call when command is null.
                if (command?.CanExecute(e.Value) == true)
                    command.Execute(e.Value);
            };
            var layout = (StackLayout)Content;
            layout.Children.Add(Lines(Text(nameof(SettingsCellModel.FirstLineText)), Text(nameof(SettingsCellModel.SecondLineText))));
            layout.Children.Add(toggle);
        }
    }

    /// <summary>
    /// The user's products: one row per product, whose tap runs the product's Command.
    /// </summary>
    public class SettingsIosProductsSectionCell : SettingsCell
    {
        /// <summary>
        /// The row itself takes no tap; instead, each product name carries its own tap bound to
        /// that product's Command.
        /// </summary>
        public SettingsIosProductsSectionCell() : base(new StackLayout(), false)
        {
            var products = (StackLayout)Content;
            BindableLayout.SetItemTemplate(products, new DataTemplate(() =>
            {
                var name = Text(nameof(UserProductOnSettingsModel.Name));
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(UserProductOnSettingsModel.Command));
                name.GestureRecognizers.Add(tap);
                return name;
            }));
            // Binds to the UserProducts property of a UserProductsCellModel. Each item template
            // then binds against a UserProductOnSettingsModel, so one name label appears per
            // product, and a null list shows none.
            products.SetBinding(BindableLayout.ItemsSourceProperty, nameof(UserProductsCellModel.UserProducts));
        }
    }
}
