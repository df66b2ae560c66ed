using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Services;
using Xamarin.Essentials;

namespace VellaTix.Sdk.XF.Droid.Services.Implementations
{
    /// <summary>
    /// Picture-in-picture for the player: while a player plays, leaving the app moves the activity
    /// into a small window.
    /// </summary>
    public class PlayerDroidPictureInPictureService : IPictureInPictureService
    {
        /// <summary>
        /// The player that is playing; the player sets it while it plays and clears it when it stops.
        /// </summary>
        public object Player { get; set; }

        public bool IsInPictureInPictureMode { get; private set; }

        public bool IsAvailable() => Player != null && Platform.CurrentActivity != null;

        public Task StartAsync()
        {
            if (IsAvailable())
            {
                Platform.CurrentActivity.EnterPictureInPictureMode();
            }

            return Task.CompletedTask;
        }

        public void OnPictureInPictureModeChanged(bool isInPictureInPictureMode)
        {
            IsInPictureInPictureMode = isInPictureInPictureMode;
        }
    }
}
