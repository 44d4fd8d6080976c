namespace Gartalia.DOMUtils
{

    ///<summary>Определяет статус регистрации данного продукта. </summary> 
    public enum LicenseStatus
    {
        /// <summary>Статус еще не проверен</summary>
        Unchecked = 0,

        /// <summary>Продукт зарегистрирован</summary>
        Registered = 1,

        /// <summary>Продукт не зарегистрирован</summary>
        Unregistered = 2,

        /// <summary>Продукт зарегистрирован, но его регистрация просрочена</summary>
        Expired = 3,

        /// <summary>В процессе проверки регистрации продукта возникли ошибки</summary>
        Error = 4
    }
}
