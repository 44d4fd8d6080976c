using System;
namespace Gartalia.TextDOM
{
    /// <summary>Тип атомарного узла</summary>
    public enum TextNodeType
    {
        /// <summary>Корневой документ</summary>
        DOCUMENT = 3,

        /// <summary>Текстовая строка</summary>
        STRING = 0,

        /// <summary>Правило (конструкция из элементов)</summary>
        RULE = 1,

        /// <summary>Текстовый символ</summary>
        CHAR = 2

    }

	/// <summary>
	///  Флаги типа правила (только для TextItemType.TI_TYPE_RULE). ВНИМАНИЕ. В реализации библиотеки значения необходимо совпадать со строковыми значениями!
	/// </summary>
	[Serializable]
	[Flags]
	public enum TextRuleFlags
	{

		/// <summary>Простое правило</summary>
		TT_NONE					      = 0x0000,


		/// <summary>Корневое правило</summary>
		TT_ROOT					      = 0x0001,


		/// <summary>Приватное правило (не создает нового дерева для обработки такого правила).</summary>
		TT_PRIVATE			          = 0x0002,


		/// <summary>Терминальное правило. То есть, требует, чтобы все элементы были простого типа (STRING, CHAR, RULE с флагом TT_PRIVATE)</summary>
		TT_TERMINAL				      = 0x0004,


		/// <summary>Необязательное правило. Пустая строка - валидная.</summary>
		TT_ALLOWEMPTY			      = 0x0008,


		/// <summary>Левый тип группы, левая рекурсия и левая рекурсия на уровне выражений сделано.</summary>
		TT_OPTIMIZED_GROUP		       = 0x0010,


		/// <summary>Общий первый элемент плана выбора было оптимизирована</summary>
		TT_OPTIMIZED_COMMON_ITEM       = 0x0020,


		/// <summary>Левая рекурсия была оптимизирована в группах или выборах.</summary>
		TT_OPTIMIZED_LEFT_RECURSION = 0x0040,

		/// <summary>Неявный левый рекурсивный чек был оптимизирован в группах или выборах.</summary>
		TT_OPTIMIZED_INDIRECT_LEFT_RECURSION = 0x0080,

	}


	/// <summary>Флаги типа элемента.</summary>
	[Serializable]
	[Flags]
	public enum TextItemFlags
	{

		/// <summary>Флаги не заданы</summary>
		TI_NONE				= 0x0000,


		/// <summary>Элемент необязателен</summary>
		TI_OPTIONAL			= 0x0001,


		/// <summary>Элемент может отсутствовать или может быть любое количество</summary>
		TI_ZEROPLUS			= 0x0002,


		/// <summary>В элементе должен быть хотя бы один</summary>
		TI_ONEPLUS			= 0x0004,

	}


	/// <summary>тип элемента правила</summary>
	[Serializable]
	[Flags]
	public enum TextItemTypes
	{
        /// <summary>Неинициализированный или некорректный элемент</summary>
        TI_TYPE_NONE				= 0x0000,

        /// <summary>Строковая константа</summary>
        TI_TYPE_STRING				= 0x0001,

        /// <summary>Правило</summary>
        TI_TYPE_RULE				= 0x0002,

        /// <summary>Правило для задание группы элементов</summary>
        TI_TYPE_GROUP				= 0x0003,

        /// <summary>Текстовый символ</summary>
        TI_TYPE_CHAR					= 0x0004
	}


	/// <summary>
	/// Имя итема для пути, когда текстовый навигатор закрепляется для этого типа элемента
	/// или для всех элементов (ALL). 
	/// </summary>
	public enum TextPathNodeType
	{

		/// <summary>Перемещение в смежном узле (для любых)</summary>
		ALL,


		/// <summary>Перемещение в смежном узле значения (TextItemType.TI_TYPE_STRING или TextItemType.TI_TYPE_CHAR) </summary>
		VALUE,


		/// <summary>Перемещение в смежном узле правила (TextItemType.TI_TYPE_RULE)</summary>
		RULE,


		/// <summary>Перемещение в корневом узле</summary>
		ROOT
	};


    /// <summary>
	/// Токены, используемые в схемах.
	/// </summary>
	internal enum TextSchemaRWord
	{

        /// <summary>* Версия (значение является таблицей кодировок, которую должна интерпретировать схемы во время загрузки)</summary>
        RW_VERSION				= 1,


        /// <summary>* Информация на (титульном листе).</summary>
        RW_TDDINFO				= 2,


        /// <summary>* Благодарности.</summary>
        RW_CREDITS				= 3,


        /// <summary>* Комментарии.</summary>
        RW_COMMENTS				= 4,


        /// <summary>* Лицензия.</summary>
        RW_LICENSE				= 5,


        /// <summary>* Расширения для схем.</summary>
        RW_EXTENSIONS			= 6,


        /// <summary>* Связывание узлов документа с конкретным контентом.</summary>
        RW_MIMETYPE			   = 7,


        /// <summary>*Включение других схем в данный,</summary>
        RW_INCLUDE				= 8,


        /// <summary>*Избыточность замещения (это избавит нас от лишних завершений рукурсий)</summary>
        RW_GREEDY				= 9,


        /// <summary>*Игнорирование пустых символов в документе.</summary>
        RW_IGNOREWS			   = 10,


        /// <summary>*Комментарии в документах.</summary>
        RW_COMMTOKENS			= 11,


        /// <summary>* Стартовая позиция для вывода.</summary>
        RW_START				= 12
	};


	/// <summary>
	/// Токены пунктуации.
	/// </summary>
	internal enum TextSchemaPunct
	{

		/// <summary>* '(' Открывающий круглый символ.</summary>
		RP_OPEN_BRACE			= 200,


		/// <summary>* ')' Закрывающий круглый символ.</summary>
		RP_CLOSE_BRACE			= 201,


		/// <summary>* '[' Открывающий квадратный символ.</summary>
		RP_OPEN_BRACKET			= 202,


		/// <summary>* ']' Закрывающий квадратный символ.</summary>
		RP_CLOSE_BRACKET		= 203,


		/// <summary>* '{' Открывающий фигурный символ.</summary>
		RP_OPEN_CBRACE			= 204,


		/// <summary>* '}' Закрывающий фигурный символ.</summary>
		RP_CLOSE_CBRACE			= 205,


		/// <summary>* '|' Выбор из одного или иного</summary>
		RP_OR					= 206,


		/// <summary>* '"' Удаляет особое значение за между какими-либо из итемов (для чтения текстов).</summary>
		RP_DQUOTE				= 207,


		/// <summary>* ''' Опредиляет отдельный символ в схеме для любых других целей.</summary>
		RP_SQUOTE				= 208,


		/// <summary>* '$' Квадратичное граничное значение одного из символов.</summary>
		RP_DOLLARQUOTE			= 209,


		/// <summary>* '=' Равенство выдается для того чтобы замена значения в интерпретированном дереве представления.</summary>
		RP_EQU                  = 210,


		/// <summary>* ',' Несколько правил (а потом идет явное выражение).</summary>
		RP_COMMA				= 211,


		/// <summary>* ';' Закрывающий символ выражения.</summary>
		RP_SEMICOLON			= 212,


		/// <summary>* '*' Звездочка. Нулевое и большее число вхождений того же самого выражения.</summary>
		RP_ASTERICS				= 213,


		/// <summary>* '+' Плюс. Одно или большее число появлений того же самого выражения.</summary>
		RP_SIGNPLUS = 214,


		/// <summary>* '?' Нет или еще одно вхождение того же самого выражения.</summary>
		RP_SIGNQUEST			= 215,


		/// <summary>* '&lt;' Открывающий угловой символ.</summary>
		RP_LESS					= 216,


		/// <summary>* '&gt;' Закрывающий угловой символ.</summary>
		RP_MORE					= 217
	};
}
