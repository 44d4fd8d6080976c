namespace Gartalia.TextDOM
{

	/// <summary>Интерфейс (реализуется деревьями)</summary>
	public interface ITextNavigable
	{
        /// <summary>Создать указатель для прокрутки узлов в документе с заданым текстовым путем. </summary>
        TextPathNavigator CreateNavigator();

    };
}
