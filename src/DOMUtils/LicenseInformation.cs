namespace Gartalia.DOMUtils
{

    /// <summary>
    /// Структура, содержащая информацию о лицензии
    /// </summary>
    public struct LicenseInformation
    {
        /// <summary>
        /// Тип лицензии
        /// Individual | Educational | Business
        /// </summary>
        public LicenseType License;

        /// <summary>
        /// Name shown after "Registered to" in the licence text.
        /// </summary>
        public string UserName;
    }
}
