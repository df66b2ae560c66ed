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
        /// The player that is playing, set by the player while it plays; the video player is not in
        /// this tree, so it stays unset and picture-in-picture is never available.
        /// </summary>
        public object Player { get; set; }

        public bool IsAvailable() => Player != null && Platform.CurrentActivity != null;

        public Task StartAsync()
        {
            if (IsAvailable())
            {
                Platform.CurrentActivity.EnterPictureInPictureMode();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The activity entered or left the small window; the service keeps no state of its own.
        /// </summary>
        public void OnPictureInPictureModeChanged(bool isInPictureInPictureMode)
        {
        }
    }
}
