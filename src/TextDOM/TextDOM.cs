using System;
namespace Gartalia.TextDOM
{
	/// <summary>Синоним - метод для обработки предостережений работы средств управления</summary>
	public delegate void TextEventHandler( Object sender, TextEventArgs e );

	/// <summary>Синоним - метод для обработки разбора текстовой схемы</summary>
    public delegate void TextValidationEventHandler(object sender, TextValidationEventArgs e);
}
