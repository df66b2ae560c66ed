using FFImageLoading.Forms;
using System;
using Xamarin.Forms;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    public partial class AssetCellControl : StackLayout
    {
        /// <summary>
        /// Tile for one asset, laid out from markup. Each property below wraps a bindable property
        /// so the hosting list can set it from a binding or style. Bindings write through SetValue
        /// directly, so any logic added to these setters is not run for bound values.
        /// </summary>
        public AssetCellControl()
        {
            // Builds the children declared in markup. It must run before any of them is
            // referenced.
            InitializeComponent();
        }

        public double CellWidth
        {
            get => (double)GetValue(CellWidthProperty);
            set
            {
                // Exact double comparison. NaN never equals itself, so assigning NaN always passes
                // this guard and is stored again.
                if (CellWidth == value)
                {
                    return;
                }

                SetValue(CellWidthProperty, value);
                // With no argument, the caller's member name is used as the property name. This
                // call must stay inside this setter, or listeners get the wrong name.
                OnPropertyChanged();
            }
        }

        public double CellHeight
        {
            get => (double)GetValue(CellHeightProperty);
            set
            {
                if (CellHeight == value)
                {
                    return;
                }

                SetValue(CellHeightProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsMixImageVisible
        {
            get => (bool)GetValue(IsMixImageVisibleProperty);
            set
            {
                if (IsMixImageVisible == value)
                {
                    return;
                }

                SetValue(IsMixImageVisibleProperty, value);
                OnPropertyChanged();
            }
        }

        public double MixImageHeight
        {
            get => (double)GetValue(MixImageHeightProperty);
            set
            {
                if (MixImageHeight == value)
                {
                    return;
                }

                SetValue(MixImageHeightProperty, value);
                OnPropertyChanged();
            }
        }

        public double MixImageWidth
        {
            get => (double)GetValue(MixImageWidthProperty);
            set
            {
                if (MixImageWidth == value)
                {
                    return;
                }

                SetValue(MixImageWidthProperty, value);
                OnPropertyChanged();
            }
        }

        public string MixImageUrl
        {
            get => (string)GetValue(MixImageUrlProperty);
            set
            {
                // Ordinal, case-sensitive comparison. Two nulls count as equal, so clearing an
                // already empty URL does nothing.
                if (string.Equals(MixImageUrl, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(MixImageUrlProperty, value);
                OnPropertyChanged();
            }
        }

        public double CoverImageHeight
        {
            get => (double)GetValue(CoverImageHeightProperty);
            set
            {
                if (CoverImageHeight == value)
                {
                    return;
                }

                SetValue(CoverImageHeightProperty, value);
                OnPropertyChanged();
            }
        }

        public double CoverImageWidth
        {
            get => (double)GetValue(CoverImageWidthProperty);
            set
            {
                if (CoverImageWidth == value)
                {
                    return;
                }

                SetValue(CoverImageWidthProperty, value);
                OnPropertyChanged();
            }
        }

        public string CoverImageUrl
        {
            get => (string)GetValue(CoverImageUrlProperty);
            set
            {
                if (string.Equals(CoverImageUrl, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(CoverImageUrlProperty, value);
                OnPropertyChanged();
            }
        }

        public Style TitleTextStyle
        {
            get => (Style)GetValue(TitleTextStyleProperty);
            set
            {
                // The static object.Equals handles null on either side. Styles without their own
                // equality are compared by reference, so an equivalent but separate Style instance
                // is still applied.
                if (Equals(TitleTextStyle, value))
                {
                    return;
                }

                SetValue(TitleTextStyleProperty, value);
                OnPropertyChanged();
            }
        }

        public Style SubtitleTextStyle
        {
            get => (Style)GetValue(SubtitleTextStyleProperty);
            set
            {
                if (Equals(SubtitleTextStyle, value))
                {
                    return;
                }

                SetValue(SubtitleTextStyleProperty, value);
                OnPropertyChanged();
            }
        }

        public double GradientHeight
        {
            get => (double)GetValue(GradientHeightProperty);
            set
            {
                if (GradientHeight == value)
                {
                    return;
                }

                SetValue(GradientHeightProperty, value);
                OnPropertyChanged();
            }
        }

        public double ChannelIconOpacity
        {
            get => (double)GetValue(ChannelIconOpacityProperty);
            set
            {
                if (ChannelIconOpacity == value)
                {
                    return;
                }

                SetValue(ChannelIconOpacityProperty, value);
                OnPropertyChanged();
            }
        }

        public Thickness LogoMarginOnChannelTile
        {
            get => (Thickness)GetValue(LogoMarginOnChannelTileProperty);
            set
            {
                // The Thickness equality operator compares all four sides, so a change to any one
                // side is stored.
                if (LogoMarginOnChannelTile == value)
                {
                    return;
                }

                SetValue(LogoMarginOnChannelTileProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsRemoveRecordVisible
        {
            get => (bool)GetValue(IsRemoveRecordVisibleProperty);
            set
            {
                if (IsRemoveRecordVisible == value)
                {
                    return;
                }

                SetValue(IsRemoveRecordVisibleProperty, value);
                OnPropertyChanged();
            }
        }

        public Thickness IconsMargin
        {
            get => (Thickness)GetValue(IconsMarginProperty);
            set
            {
                if (IconsMargin == value)
                {
                    return;
                }

                SetValue(IconsMarginProperty, value);
                OnPropertyChanged();
            }
        }

        public double CategoryImageSize
        {
            get => (double)GetValue(CategoryImageSizeProperty);
            set
            {
                if (CategoryImageSize == value)
                {
                    return;
                }

                SetValue(CategoryImageSizeProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
