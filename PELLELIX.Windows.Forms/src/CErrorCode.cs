namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Window titles of the product's parts, and the result codes of the native libraries that the
    /// dialogs compare.
    /// </summary>
    public static class CErrorCode
    {
        /// <summary>Title of the option pack's dialogs shown inside the mail and IM hosts.</summary>
        public const string strEgisTitle = "Egis eDataSecurity";
        /// <summary>Title of the manager and of the library's other dialogs.</summary>
        public const string strAlririoTitle = "Alririo eDataSecurity Management";
        /// <summary>Title of the option pack's dialogs shown by the manager.</summary>
        public const string strEgisTitleForAlririo = "Alririo eDataSecurity Option Pack";

        /// <summary>keyManager.dll: the password does not open the stored key.</summary>
        public const uint HTKM_PasswordNotMatch = 0x2201;
    }
}
