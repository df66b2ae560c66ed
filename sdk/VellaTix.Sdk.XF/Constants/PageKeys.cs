namespace VellaTix.Sdk.XF.Constants
{
    /// <summary>
    /// The keys under which the SDK's controllers open pages.
    /// </summary>
    public static class PageKeys
    {
        public const string Login = "Login";
        public const string PostalData = "PostalData";
        public const string PasswordReset = "PasswordReset";
        public const string Register = "Register";
        public const string DeleteAccountConfirmation = "DeleteAccountConfirmation";
    }
}
