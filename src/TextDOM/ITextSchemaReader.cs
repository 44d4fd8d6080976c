using System.IO;

namespace Gartalia.TextDOM
{
	///<summary>Интерфейс построчного анализа схем. Анализ выполняется до тех пор, пока будет получен пустой строку в конце.</summary>
	public interface ITextSchemaReader
	{
		///<summary>Читает текстовую схему из текстового потока</summary>
        ///<param name="trd">Текстовый поток для чтения схемы (должен быть создан и в дальнейшем уничтожен пользователем)</param>
        ///<param name="bs">Схема, в которую загружается TextSchema</param>
        ///<param name="handler">Обработчик ошибок синтаксического анализа</param>
		void Parse(TextReader trd, TextSchema bs, TextValidationEventHandler handler);

	}
}
