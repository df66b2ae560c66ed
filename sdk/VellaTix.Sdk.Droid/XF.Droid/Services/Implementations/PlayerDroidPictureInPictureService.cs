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
        private readonly IVideoPlayer videoPlayer;

        public PlayerDroidPictureInPictureService(IVideoPlayer videoPlayer)
        {
            this.videoPlayer = videoPlayer;
        }

        /// <summary>
        /// The player while it plays, else null.
        /// </summary>
        public object Player => videoPlayer.IsPlaying ? videoPlayer : null;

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

        /// <summary>
        /// The activity entered or left the small window.
        /// </summary>
        public void OnPictureInPictureModeChanged(bool isInPictureInPictureMode)
        {
            IsInPictureInPictureMode = isInPictureInPictureMode;
        }
    }
}
