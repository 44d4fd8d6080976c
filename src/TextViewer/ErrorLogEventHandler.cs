namespace Gartalia.TextViewer
{

	/// <summary>Синоним - метод для обработки событий журнала ошибок</summary>
	public delegate void ErrorLogEventHandler(object sender, ErrorEventArgs args);
}
