using System;

namespace VellaTix.Sdk.Lib.Droid.AlertDialogAndroid
{
    /// <summary>
    /// What an alert dialog shows, and what its button does.
    /// </summary>
    public class AlertDialogModel
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string CancelButtonText { get; set; }

        /// <summary>
        /// Runs once the dialog is closed, by its button or otherwise.
        /// </summary>
        public Action Closed { get; set; }
    }
}
