namespace Gartalia.TextViewer {

	/// <summary>Уровень подробности предостережений</summary>
	public enum Severity 
	{
        /// <summary>Сообщения об ошибке</summary>
        Error = 0,


		/// <summary>Сообщения о предостережения</summary>
		Warning = 1,


		/// <summary>Информационные сообщения</summary>
		Info = 2

	};

}
