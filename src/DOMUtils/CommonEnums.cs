namespace Gartalia.DOMUtils {

	/// <summary>Уровень подробности предостережений</summary>
	public enum SeverityType
	{
        /// <summary>Сообщения об ошибке</summary>
        Error = 0,

		/// <summary>Сообщения о предостережения</summary>
		Warning = 1,

		/// <summary>Информационные сообщения</summary>
		Info = 2,

        /// <summary>Все информационные сообщения</summary>
        Debug = 3
	};


    /// <summary>Тип лицензии</summary>
    public enum LicenseType
    {
        /// <summary>Для физических лиц</summary>
        Individual = 0,

        /// <summary>Для образовательных учреждений</summary>
        Educational = 1,

        /// <summary>Для коммерческих учреждений</summary>
        Business = 2

    }

}
