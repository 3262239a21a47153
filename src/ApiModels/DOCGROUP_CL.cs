using BIT.DELO.RestApiManager.Models;

using System;

namespace BIT.DELO.RestApiManager.ApiModels;
/// <summary>
/// The null second argument marks this type as fetched on its own rather than as a named child list
/// of another entity, unlike DOC_DEFAULT_VALUE, which passes "DOC_DEFAULT_VALUE_List".
/// </summary>
[Attributes.EntityApiName("DOCGROUP_CL", null)]
/// <summary>
/// Документационные группы
///</summary>
public sealed class DOCGROUP_CL : BaseApiEntity
{
	/// <summary>
	/// Параметры выдачи номера у регистрируемых документов типа "Исходящий" и
	/// "Внутренний" данной группы.
	///</summary>
	BaseEntityList<AR_DOCGROUP> _arDocgroupList;
	/// <summary>
	/// Элементы, которые отсутствуют в других типах документов при создании
	/// документов группы.
	///</summary>
	BaseEntityList<DG_FILE_CONSTRAINT> _dgFileConstraintList;
	/// <summary>
	/// Значения для полей документов при создании документов данной документационной
	/// группы
	///</summary>
	BaseEntityList<DOC_DEFAULT_VALUE> _docDefaultValueList;
	/// <summary>
	/// Значения полей проекта документа по умолчанию
	///</summary>
	BaseEntityList<PRJ_DEFAULT_VALUE> _prjDefaultValueList;
	/// <summary>
	/// Связь справочников, отдаваемых с сервера, со справочниками, используемыми в
	/// АРМ ДОК, для редактирования полей проекта документа, созданного по шаблону,
	/// добавленному в поддерево документационной группы
	///</summary>
	BaseEntityList<SHABLON_DETAIL> _shablonDetailList;

	/// <summary>
	/// A new group starts from an empty BaseEntity, so every field reads through the same by-name
	/// path as an entity loaded from the server.
	/// </summary>
	public DOCGROUP_CL() : this(new BaseEntity())
	{
	}

	/// <summary>
	/// The given BaseEntity backs every property of this wrapper, so values set here are written
	/// into that shared entity by name.
	/// </summary>
	public DOCGROUP_CL(BaseEntity baseEntity) : base(baseEntity) { }

	/// <summary>
	/// Номер дела по порядку
	///</summary>
	[Attributes.EntityIdentifier(false)]
	public string DUE => GetValue<string>(this, "DUE");
	/// <summary>
	/// Режим доступа к документам группы для пользователей
	///</summary>
	public long ACCESS_MODE
	{
		// ACCESS_MODE is read as a non-nullable long, while fields such as DOCNUMBER_FLAG use
		// long? so that a missing value stays null instead of turning into zero.
		get => GetValue<long>(this, "ACCESS_MODE");
		set => SetValue(this, "ACCESS_MODE", value);
	}
	/// <summary>
	/// Жестко заданный предельный режим доступа к документам группы для пользователей
	///</summary>
	public long ACCESS_MODE_FIXED
	{
		get => GetValue<long>(this, "ACCESS_MODE_FIXED");
		set => SetValue(this, "ACCESS_MODE_FIXED", value);
	}
	/// <summary>
	/// Классификационное поле
	///</summary>
	public string CLASSIF_NAME
	{
		get => GetValue<string>(this, "CLASSIF_NAME");
		set => SetValue(this, "CLASSIF_NAME", value);
	}
	/// <summary>
	/// Код
	///</summary>
	public string CODE
	{
		get => GetValue<string>(this, "CODE");
		set => SetValue(this, "CODE", value);
	}
	/// <summary>
	/// Признак удаления индексного дела
	///</summary>
	public long DELETED
	{
		get => GetValue<long>(this, "DELETED");
		set => SetValue(this, "DELETED", value);
	}
	/// <summary>
	/// Индекс дела
	///</summary>
	public string DOCGROUP_INDEX
	{
		get => GetValue<string>(this, "DOCGROUP_INDEX");
		set => SetValue(this, "DOCGROUP_INDEX", value);
	}
	/// <summary>Индекс номера документа для метода 4346:
	///0 - выдача номера производится для всех документов
	///1 - только выдаваемые
	///2 - только регистрируемые</summary>
	public long? DOCNUMBER_FLAG
	{
		// The nullable type keeps "not set" apart from 0, and 0 here means numbers are issued for
		// all documents.
		get => GetValue<long?>(this, "DOCNUMBER_FLAG");
		set => SetValue(this, "DOCNUMBER_FLAG", value);
	}
	/// <summary>
	/// Признак Электронное дело
	///</summary>
	public long E_DOCUMENT
	{
		get => GetValue<long>(this, "E_DOCUMENT");
		set => SetValue(this, "E_DOCUMENT", value);
	}
	/// <summary>Индекс ЭЦП:
	///0 - не ослабленный режим проверки ЭЦП
	///1 - ослабленный режим проверки ЭЦП</summary>
	public long? EDS_FLAG
	{
		get => GetValue<long?>(this, "EDS_FLAG");
		set => SetValue(this, "EDS_FLAG", value);
	}
	/// <summary>Индекс шифрования:
	///0 - не ослабленный режим расшифровки
	///1 - ослабленный режим расшифровки</summary>
	public long? ENCRYPT_FLAG
	{
		get => GetValue<long?>(this, "ENCRYPT_FLAG");
		set => SetValue(this, "ENCRYPT_FLAG", value);
	}
	/// <summary>
	/// Полное название
	///</summary>
	public string FULLNAME
	{
		get => GetValue<string>(this, "FULLNAME");
		set => SetValue(this, "FULLNAME", value);
	}
	/// <summary>Признак того, может ли быть в поддереве документационной группы
	///инициативное письмо:
	///0 - может быть в любых документах поддерева группы
	///1 - может быть только в документах, отсутствующих в поддереве группы
	///2 - может быть только в документах, присутствующих в поддереве группы</summary>
	public long INITIATIVE_RESOLUTION
	{
		// This is a non-nullable long, so the 0 meaning "allowed in any document of the subtree"
		// is also what a default long holds.
		get => GetValue<long>(this, "INITIATIVE_RESOLUTION");
		set => SetValue(this, "INITIATIVE_RESOLUTION", value);
	}
	/// <summary>
	/// Признак ведения учета тиражирования при регистрации.  Если установлен,
	///то учитывается тиражирование исходящих документов, регистрируемых в данной
	///документационной группе.
	///Если для документ-проекта вновь созданного документа этот признак не
	///установлен, но установлен для исходной группы (группы, в поддерево которой
	///переносится документ), учет тиражирования все-таки ведется
	///По умолчанию 0.</summary>
	public long IS_COPYCOUNT
	{
		// Non-nullable, matching the documented default of 0.
		get => GetValue<long>(this, "IS_COPYCOUNT");
		set => SetValue(this, "IS_COPYCOUNT", value);
	}
	/// <summary>
	/// Признак конечного дела
	///</summary>
	public long? IS_NODE
	{
		get => GetValue<long?>(this, "IS_NODE");
		set => SetValue(this, "IS_NODE", value);
	}
	/// <summary>
	/// Признак конечного дела для приложений, сработанных на потребности АРМа ЭД
	///</summary>
	public long? ISN_HIGH_NODE
	{
		get => GetValue<long?>(this, "ISN_HIGH_NODE");
		set => SetValue(this, "ISN_HIGH_NODE", value);
	}
	/// <summary>
	/// Признак конечного дела для приложений, сработанных на платформе DOCWORLD LS
	///</summary>
	public long ISN_NODE => GetValue<long>(this, "ISN_NODE");
	/// <summary>Уровень в дереве документационных групп.
	///0 - корневой узел дерева документационных групп
	///>0 - номера уровней в дереве документационных групп.
	///По умолчанию 0.</summary>
	public long? LAYER
	{
		// 0 marks the root of the group tree, and null is a separate state from 0.
		get => GetValue<long?>(this, "LAYER");
		set => SetValue(this, "LAYER", value);
	}
	/// <summary>
	/// Примечание
	///</summary>
	public string NOTE
	{
		get => GetValue<string>(this, "NOTE");
		set => SetValue(this, "NOTE", value);
	}
	/// <summary>Индекс регистрации ЭЦП проекта:
	///0 - регистрировать ЭЦП проекта
	///1 - не регистрировать ЭЦП проекта</summary>
	public long? PRJ_APPLY_EDS
	{
		get => GetValue<long?>(this, "PRJ_APPLY_EDS");
		set => SetValue(this, "PRJ_APPLY_EDS", value);
	}
	/// <summary>
	/// Запрет при регистрации по ук. ЭЦП исполнителем документа, для которого был
	///создан проект
	///1- запрещено, 0 - разрешено, по умолчанию у узлов разрешено
	///</summary>
	public long PRJ_APPLY_EXEC_EDS
	{
		get => GetValue<long>(this, "PRJ_APPLY_EXEC_EDS");
		set => SetValue(this, "PRJ_APPLY_EXEC_EDS", value);
	}
	/// <summary>Индекс регистрации ЭЦП, кроме проекта, для УЗЛОВ ДЕЛ. ЛИСТОВ ЭТО ПОЛЕ
	///НЕ ИСПОЛЬЗУЕТСЯ
	///Если при регистрации ставится ЭЦП исполнителем документа, для которого был
	///создан проект:
	///0 - регистрировать отдельную ЭЦП
	///1 - не регистрировать отдельную ЭЦП - ЭЦП исполнителя будет расценена
	///как ЭЦП проекта
	///Для документационных групп это поле может быть NULL. Для всех узлов дел
	///(и выше) - NOT NULL.</summary>
	public long? PRJ_APPLY2_EDS
	{
		// The type is nullable because the summary allows NULL for document groups, while case
		// nodes must hold a value.
		get => GetValue<long?>(this, "PRJ_APPLY2_EDS");
		set => SetValue(this, "PRJ_APPLY2_EDS", value);
	}
	/// <summary>Индекс автоматической регистрации с созданием дела и перенесением
	///в него проекта
	///0 - регистрировать при наличии действия "Регистрация" приоритетного
	///или действия с признаком регистрации в протоколе
	///2 - автоматическая регистрация после создания документа всегда,
	///действие с признаком регистрации необязательно, создание дела обязательно
	///3 - автоматическая регистрация после создания документа при наличии
	///действия с признаком регистрации в протоколе (приоритетных действий не учитывается).
	///При отсутствии - без регистрации.
	///4 - автоматическая регистрация после создания документа при наличии действия
	///"Регистрация" в протоколе (при приоритетных действиях будет использовано
	///приоритетное). При отсутствии - без регистрации.</summary>
	public long? PRJ_AUTO_REG
	{
		get => GetValue<long?>(this, "PRJ_AUTO_REG");
		set => SetValue(this, "PRJ_AUTO_REG", value);
	}
	/// <summary>Индекс удаления проекта после регистрации документа
	///0 - при регистрации - помечен на удаление
	///1 - при регистрации проект удаляется, если в параметрах регистрации была выставлена
	///галочка "удалить проект"
	///2 - при регистрации - помечен на удаление всегда.</summary>
	public long? PRJ_DEL_AFTER_REG
	{
		get => GetValue<long?>(this, "PRJ_DEL_AFTER_REG");
		set => SetValue(this, "PRJ_DEL_AFTER_REG", value);
	}
	/// <summary>Индекс номера документа-проекта
	///0 - выдача номера производится для всех документов
	///1 - только выдаваемые
	///2 - только регистрируемые</summary>
	public long? PRJ_NUM_FLAG
	{
		get => GetValue<long?>(this, "PRJ_NUM_FLAG");
		set => SetValue(this, "PRJ_NUM_FLAG", value);
	}
	/// <summary>
	/// Шаблон для проекта документа
	///</summary>
	public string PRJ_SHABLON
	{
		get => GetValue<string>(this, "PRJ_SHABLON");
		set => SetValue(this, "PRJ_SHABLON", value);
	}
	/// <summary>Флаг проверки символьного поля нач. документа на уникальность в пределах
	///предка.  0 - не производится,
	///1 - производится проверка без учета регистра,
	///2 - производится проверка с учетом регистра</summary>
	public long? PRJ_TEST_UNIQ_FLAG
	{
		get => GetValue<long?>(this, "PRJ_TEST_UNIQ_FLAG");
		set => SetValue(this, "PRJ_TEST_UNIQ_FLAG", value);
	}
	/// <summary>Удельный вес документа-проекта в документационной группе (в % от 0 до
	///100)</summary>
	public long? PRJ_WEIGHT
	{
		// The 0 to 100 range comes from the summary only. The setter does not check it, so 150
		// would be stored as is.
		get => GetValue<long?>(this, "PRJ_WEIGHT");
		set => SetValue(this, "PRJ_WEIGHT", value);
	}
	/// <summary>Индекс защиты документов данной дог.гр. от удаления их из системы:
	///если не NULL, то все документы (или их проекты), лежащие в дереве согласно
	///этого индекса удалить без уничтожения пользователем с этим кодом яз.
	///удаления исходного документа можно только при определенном статусе проекта,
	///который хранится в поле PROTECT_DEL_PRJ_STATUS этой таблицы:
	///1 - проект удален во время регистрации
	///2 - проект удален в ручную пользователем
	///3 - проект еще не зарегистрирован</summary>
	public long? PROTECT_DEL_PRJ_STATUS
	{
		get => GetValue<long?>(this, "PROTECT_DEL_PRJ_STATUS");
		set => SetValue(this, "PROTECT_DEL_PRJ_STATUS", value);
	}
	/// <summary>Индекс распределения séписок учета на
	///0 - одну для всего дела,
	///1 - отдельно на проект и исходный документ
	///для узлоа
	///2 - отдельно на исходный документ и проект
	///3 - на лицевую сторону и обложку,
	///4 - на проект и на лицевую сторону, и на обложку.
	///По умолчанию - 0.</summary>
	public long? RC_TYPE
	{
		get => GetValue<long?>(this, "RC_TYPE");
		set => SetValue(this, "RC_TYPE", value);
	}
	/// <summary>
	/// Шаблон для печати картотеки
	///</summary>
	public string SHABLON
	{
		get => GetValue<string>(this, "SHABLON");
		set => SetValue(this, "SHABLON", value);
	}
	/// <summary>Флаг проверки полного заголовка документов, входящих в дело, на
	///уникальность в пределах ветки дела.
	///0 - не производится,
	///1 - производится проверка без учета регистра,
	///2 - производится проверка с учетом регистра</summary>
	public long TEST_UNIQ_FLAG
	{
		get => GetValue<long>(this, "TEST_UNIQ_FLAG");
		set => SetValue(this, "TEST_UNIQ_FLAG", value);
	}
	/// <summary>
	/// Дата внесения записи
	///</summary>
	public DateTime? INS_DATE => GetValue<DateTime?>(this, "INS_DATE");
	/// <summary>
	/// Код служащего, внесшего запись
	///</summary>
	public long? INS_WHO => GetValue<long?>(this, "INS_WHO");
	/// <summary>
	/// Дата корректировки записи
	///</summary>
	public DateTime? UPD_DATE => GetValue<DateTime?>(this, "UPD_DATE");
	/// <summary>
	/// Код служащего, произведшего корректировку записи
	///</summary>
	public long? UPD_WHO => GetValue<long?>(this, "UPD_WHO");
	/// <summary>
	/// Параметры выдачи номера у регистрируемых документов типа "Исходящий" и
	/// "Внутренний" данной группы.
	///</summary>
	public BaseEntityList<AR_DOCGROUP> AR_DOCGROUP_List
	{
		// The backing field is passed by ref so the base can keep the list it builds under the
		// name "AR_DOCGROUP_List" on this instance. The field name and the string must name the
		// same list.
		get => GetEntityList(this, "AR_DOCGROUP_List", ref _arDocgroupList);
		// The setter goes through the same ref field and name, so a list assigned here replaces
		// the one cached for that name.
		set => SetEntityList(this, "AR_DOCGROUP_List", ref _arDocgroupList, value);
	}
	/// <summary>
	/// Элементы, которые отсутствуют в других типах документов при создании
	/// документов группы.
	///</summary>
	public BaseEntityList<DG_FILE_CONSTRAINT> DG_FILE_CONSTRAINT_List
	{
		get => GetEntityList(this, "DG_FILE_CONSTRAINT_List", ref _dgFileConstraintList);
		set => SetEntityList(this, "DG_FILE_CONSTRAINT_List", ref _dgFileConstraintList, value);
	}
	/// <summary>
	/// Значения для полей документов при создании документов данной документационной
	/// группы
	///</summary>
	public BaseEntityList<DOC_DEFAULT_VALUE> DOC_DEFAULT_VALUE_List
	{
		// The string "DOC_DEFAULT_VALUE_List" matches the list name that DOC_DEFAULT_VALUE
		// declares in its EntityApiName attribute.
		get => GetEntityList(this, "DOC_DEFAULT_VALUE_List", ref _docDefaultValueList);
		set => SetEntityList(this, "DOC_DEFAULT_VALUE_List", ref _docDefaultValueList, value);
	}
	/// <summary>
	/// Значения полей проекта документа по умолчанию
	///</summary>
	public BaseEntityList<PRJ_DEFAULT_VALUE> PRJ_DEFAULT_VALUE_List
	{
		get => GetEntityList(this, "PRJ_DEFAULT_VALUE_List", ref _prjDefaultValueList);
		set => SetEntityList(this, "PRJ_DEFAULT_VALUE_List", ref _prjDefaultValueList, value);
	}
	/// <summary>
	/// Связь справочников, отдаваемых с сервера, со справочниками, используемыми в
	/// АРМ ДОК, для редактирования полей проекта документа, созданного по шаблону,
	/// добавленному в поддерево документационной группы
	///</summary>
	public BaseEntityList<SHABLON_DETAIL> SHABLON_DETAIL_List
	{
		get => GetEntityList(this, "SHABLON_DETAIL_List", ref _shablonDetailList);
		set => SetEntityList(this, "SHABLON_DETAIL_List", ref _shablonDetailList, value);
	}
}
