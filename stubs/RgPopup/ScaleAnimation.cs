// Stand-in for Rg.Plugins.Popup's animations: the settings of the scale animation that a popup opens
// and closes with (durations in milliseconds, easings, start/end positions and scales). Running them is
// the renderer's work, which is not here.
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
	public interface IPopupAnimation
	{
	}
}

namespace Rg.Plugins.Popup.Enums
{
	public enum MoveAnimationOptions
	{
		Center
	}
}

namespace Rg.Plugins.Popup.Animations
{
	public class ScaleAnimation : IPopupAnimation
	{
		public uint DurationIn { get; set; }

		public uint DurationOut { get; set; }

		public Easing EasingIn { get; set; }

		public Easing EasingOut { get; set; }

		public bool HasBackgroundAnimation { get; set; }

		public MoveAnimationOptions PositionIn { get; set; }

		public MoveAnimationOptions PositionOut { get; set; }

		public double ScaleIn { get; set; }

		public double ScaleOut { get; set; }
	}
}
