using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels;
    
/// <summary>
/// Сущность API "Файл"
/// <see href="BIT.DELO.RestApiManager.PdfFileEmbedder/help/documents/ApiFileEditing.md"/>
/// </summary>
[EntityApiName("REF_FILE", "REF_FILE_List")]
public sealed class REF_FILE : BaseApiEntity, IFdulzFile
{
    #region Assorted members
    
    /// <inheritdoc cref="REF_FILE_ACCESS"/>
    private BaseEntityList<REF_FILE_ACCESS>? _refFileAccessList;
    /// <inheritdoc cref="REF_FILE_EDS"/>
    private BaseEntityList<REF_FILE_EDS>? _refFileEdsList;

    #endregion
    
    #region Constructors
        
    /// <inheritdoc />
    public REF_FILE(): this(new BaseEntity()) { }
        
    /// <inheritdoc />
    public REF_FILE(BaseEntity baseEntity) : base(baseEntity) { }

    #endregion

    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], присутствует только свойство FILE_CONTENT, но оно не заполняется никогда
     */

    #endregion

    #region string

    /// <summary>
    /// Категория файла.
    /// </summary>
    public string CATEGORY
    {
        // The field name passed to GetValue and SetValue comes from nameof, so renaming this
        // property also renames the entity field it reads and writes. Every accessor in these
        // models follows this rule.
        get => GetValue<string>(nameof(CATEGORY));
        set => SetValue(nameof(CATEGORY), value);
    }
    /// <summary>
    /// Описание файла.
    /// </summary>
    public string DESCRIPTION
    {
        // The getter and setter share one nameof key, so what is set here is what the getter
        // returns.
        get => GetValue<string>(nameof(DESCRIPTION));
        set => SetValue(nameof(DESCRIPTION), value);
    }
    /// <summary>
    /// Имя файла.
    /// </summary>
    public string NAME
    {
        get => GetValue<string>(nameof(NAME));
        set => SetValue(nameof(NAME), value);
    }
    /// <summary>
    /// Путь к файлу.
    /// </summary>
    public string PATH
    {
        get => GetValue<string>(nameof(PATH));
        set => SetValue(nameof(PATH), value);
    }

    #endregion
    
    #region DateTime?

    /*
     * Добавлены свойства типа DateTime?
     */
    /// <summary>
    /// Дата обновления содержимого файла.
    /// </summary>
    public DateTime? UPD_CONTENT_DATE
    {
        // The value is read as DateTime? rather than DateTime, so a record with no content update
        // date can be held as null.
        get => GetValue<DateTime?>(nameof(UPD_CONTENT_DATE));
        set => SetValue(nameof(UPD_CONTENT_DATE), value);
    }
    /// <summary>
    /// Дата создания записи.
    /// </summary>
    public DateTime? INS_DATE
    {
        // This property has no setter, so callers of this model can read the creation date but
        // cannot assign it.
        get => GetValue<DateTime?>(nameof(INS_DATE));
    }
    /// <summary>
    /// Дата последнего изменения записи.
    /// </summary>
    public DateTime? UPD_DATE
    {
        // Like INS_DATE, this is get-only, so the model gives callers no way to write the change
        // date.
        get => GetValue<DateTime?>(nameof(UPD_DATE));
    }
    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный файлу.
    /// </summary>
    [EntityIdentifier(allowInsert: false)]
    public long ISN_REF_FILE
    {
        // This identifier has no setter and is marked allowInsert: false, so the model never
        // supplies it when a file is inserted.
        get => GetValue<long>(nameof(ISN_REF_FILE));
    }
    /// <summary>
    /// Уникальный код документа, к которому относится файл.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_REF_DOC
    {
        // The parent key is get-only, so this model cannot move a file to another document.
        // EntityParentIdentifier marks this field as the link to the owning document.
        get => GetValue<long>(nameof(ISN_REF_DOC));
    }
    /// <summary>
    /// Код вида документа, к которому относится файл.
    /// </summary>
    public long KIND_DOC
    {
        // This is get-only and read as a non-nullable long, unlike the nullable codes below it.
        get => GetValue<long>(nameof(KIND_DOC));
    }
    /// <summary>
    /// Код подключенного ЭЦП, которая будет на файле после ЭЦП EDS менеджером.
    /// </summary>
    public long? APPLY_EDS
    {
        // This is nullable, so setting null is a valid way to leave no signature applied.
        get => GetValue<long?>(nameof(APPLY_EDS));
        set => SetValue(nameof(APPLY_EDS), value);
    }
    /// <summary>
    /// Размер файла.
    /// </summary>
    public long? FILESIZE
    {
        get => GetValue<long?>(nameof(FILESIZE));
        set => SetValue(nameof(FILESIZE), value);
    }
    /// <summary>
    /// Признак разрешения на скрытие файла от пользователей.
    /// </summary>
    public long? IS_HIDDEN
    {
        // This flag is held as a nullable long rather than a bool, so any value the field carries
        // passes through unchanged.
        get => GetValue<long?>(nameof(IS_HIDDEN));
        set => SetValue(nameof(IS_HIDDEN), value);
    }
    /// <summary>
    /// Код связанного файла.
    /// </summary>
    public long? ISN_FILELINK
    {
        get => GetValue<long?>(nameof(ISN_FILELINK));
        set => SetValue(nameof(ISN_FILELINK), value);
    }
    /// <summary>
    /// Код типа файла.
    /// </summary>
    public long? ISN_FILE_TYPE
    {
        get => GetValue<long?>(nameof(ISN_FILE_TYPE));
        set => SetValue(nameof(ISN_FILE_TYPE), value);
    }
    /// <summary>
    /// Уникальный код лица, кто открепил файл.
    /// </summary>
    public long? ISN_USER_DONTDEL
    {
        get => GetValue<long?>(nameof(ISN_USER_DONTDEL));
        set => SetValue(nameof(ISN_USER_DONTDEL), value);
    }
    /// <summary>
    /// Уникальный код лица, кто изменил файл.
    /// </summary>
    public long? ISN_USER_EDIT
    {
        get => GetValue<long?>(nameof(ISN_USER_EDIT));
        set => SetValue(nameof(ISN_USER_EDIT), value);
    }
    /// <summary>
    /// Уникальный код лица, кто заблокировал файл.
    /// </summary>
    public long? ISN_USER_LOCK
    {
        get => GetValue<long?>(nameof(ISN_USER_LOCK));
        set => SetValue(nameof(ISN_USER_LOCK), value);
    }
    /// <summary>
    /// Определяет, был ли файл открепен от ЭД.
    /// </summary>
    public long DONTDEL_FLAG
    {
        // This is read as long, not long?, so it has no null state through this property, unlike
        // IS_HIDDEN.
        get => GetValue<long>(nameof(DONTDEL_FLAG));
        set => SetValue(nameof(DONTDEL_FLAG), value);
    }
    /// <summary>
    /// This is a non-nullable long like DONTDEL_FLAG. It is read and written under its own field
    /// name only.
    /// </summary>
    public long EDS_CNT
    {
        get => GetValue<long>(nameof(EDS_CNT));
        set => SetValue(nameof(EDS_CNT), value);
    }
    public long EPGU_FLAG
    {
        get => GetValue<long>(nameof(EPGU_FLAG));
        set => SetValue(nameof(EPGU_FLAG), value);
    }
    public long? GR_STORAGE
    {
        get => GetValue<long?>(nameof(GR_STORAGE));
        set => SetValue(nameof(GR_STORAGE), value);
    }
    /// <summary>
    /// This is non-nullable, while the ISN_USER_LOCK code above it is nullable. The model keeps no
    /// link between the two.
    /// </summary>
    public long LOCK_FLAG
    {
        get => GetValue<long>(nameof(LOCK_FLAG));
        set => SetValue(nameof(LOCK_FLAG), value);
    }
    public long? ORDERNUM
    {
        get => GetValue<long?>(nameof(ORDERNUM));
        set => SetValue(nameof(ORDERNUM), value);
    }
    public long? SECURLEVEL
    {
        get => GetValue<long?>(nameof(SECURLEVEL));
        set => SetValue(nameof(SECURLEVEL), value);
    }
    public long? SEND_ENABLED
    {
        get => GetValue<long?>(nameof(SEND_ENABLED));
        set => SetValue(nameof(SEND_ENABLED), value);
    }
    /// <summary>
    /// Уникальный код пользователя, создавшего запись.
    /// </summary>
    public long? INS_WHO
    {
        // This audit field is get-only, so it is readable but never written through this model.
        get => GetValue<long?>(nameof(INS_WHO));
    }
    /// <summary>
    /// Уникальный код пользователя, изменившего запись.
    /// </summary>
    public long? UPD_WHO
    {
        get => GetValue<long?>(nameof(UPD_WHO));
    }
    

    #endregion

    #endregion

    #region Complex properties

    /// <summary>
    /// Список объектов типа <see cref="REF_FILE_ACCESS"/>, связанных с текущим <see cref="REF_FILE"/>.
    /// <para> Т.е. доступы к файлу для различных должностных лиц.</para>
    /// </summary>
    public BaseEntityList<REF_FILE_ACCESS> REF_FILE_ACCESS_List
    {
        // The list is kept in _refFileAccessList. Passing it by ref lets GetEntityList fill that
        // field, so later reads can reuse it.
        get => GetEntityList(nameof(REF_FILE_ACCESS_List), ref _refFileAccessList);
        // The setter passes the same backing field by ref, so the field and the named entity field
        // are written in one call.
        set => SetEntityList(nameof(REF_FILE_ACCESS_List), ref _refFileAccessList, value);
    }
    
    /// <summary>
    /// Список объектов типа <see cref="REF_FILE_EDS"/>, связанных с текущим <see cref="REF_FILE"/>.
    /// <para>Сейчас в списке будет максимум один объект, но в будущем это количество может быть увеличено.</para>
    /// </summary>
    public BaseEntityList<REF_FILE_EDS> REF_FILE_EDS_List
    {
        // The backing field here is _refFileEdsList. Mixing up the backing fields of the two lists
        // would make one property return the other's data.
        get => GetEntityList(nameof(REF_FILE_EDS_List), ref _refFileEdsList);
        set => SetEntityList(nameof(REF_FILE_EDS_List), ref _refFileEdsList, value);
    }
    
    /// <inheritdoc />
    public string? FdulzFileName { get; set; }

    #endregion
}

/// <summary>
/// Сущность API "Файл доступа"
/// </summary>
[EntityApiName("REF_FILE_ACCESS", "REF_FILE_ACCESS_List")]
public sealed class REF_FILE_ACCESS : BaseApiEntity
{
    #region Constructors

    /// <inheritdoc />
    public REF_FILE_ACCESS(): this(new BaseEntity()) { }
        
    /// <inheritdoc />
    public REF_FILE_ACCESS(BaseEntity baseEntity) : base(baseEntity) { }

    #endregion
    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], т.к. нет полей такого типа
     */

    #endregion

    #region string

    /// <summary>
    /// Должностное лицо, которому разрешено открывать файл текущего <see cref="REF_FILE"/>.
    /// </summary>
    public string DUE_DEP
    {
        // This is the only writable field of the access record. Both of its identifiers are
        // get-only.
        get => GetValue<string>(nameof(DUE_DEP));
        set => SetValue(nameof(DUE_DEP), value);
    }

    #endregion
    
    #region DateTime?

    /*
     * Отсутствуют свойства типа DateTime?, т.к. нет полей такого типа
     */

    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный доступу к файлу.
    /// </summary>
    [EntityIdentifier(allowInsert: false)]
    public long ISN_REF_FILE_ACCESS
    {
        // This is server-side only: there is no setter, and allowInsert: false is set.
        get => GetValue<long>(nameof(ISN_REF_FILE_ACCESS));
    }
    /// <summary>
    /// Уникальный код файла, к которому настроен доступ.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_REF_FILE
    {
        // This parent key ties the access record to its file, and the REF_FILE_ACCESS_List of a
        // REF_FILE holds these records.
        get => GetValue<long>(nameof(ISN_REF_FILE));
    }
    

    #endregion

    #endregion

    #region Complex properties
    /*
     * Отсутствуют комплексные свойства, т.к. связи нет в БД
     */
    #endregion
}

/// <summary>
/// Сущность API "Файл ЭЦП"
/// </summary>
[EntityApiName("REF_FILE_EDS", "REF_FILE_EDS_List")]
public sealed class REF_FILE_EDS : BaseApiEntity, IFdulzEdsFile
{
    #region Constructors

    /// <inheritdoc />
    public REF_FILE_EDS(): this(new BaseEntity()) { }
        
    /// <inheritdoc />
    public REF_FILE_EDS(BaseEntity baseEntity) : base(baseEntity) { }

    #endregion
    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], присутствует только свойство EDS_CONTENT, но оно не заполняется никогда
     */

    #endregion

    #region string

    /// <summary>
    /// Владелец сертификата.
    /// </summary>
    public string CERTIFICATE_OWNER
    {
        // Certificate data is held as plain strings and is passed through without parsing.
        get => GetValue<string>(nameof(CERTIFICATE_OWNER));
        set => SetValue(nameof(CERTIFICATE_OWNER), value);
    }
    /// <summary>
    /// Должностное лицо, закрепленное за ЭЦП.
    /// </summary>
    public string DUE_PERSON
    {
        get => GetValue<string>(nameof(DUE_PERSON));
        set => SetValue(nameof(DUE_PERSON), value);
    }
    /// <summary>
    /// Идентификатор сертификата.
    /// </summary>
    public string ID_CERTIFICATE
    {
        get => GetValue<string>(nameof(ID_CERTIFICATE));
        set => SetValue(nameof(ID_CERTIFICATE), value);
    }
    /// <summary>
    /// Текст ЭЦП.
    /// </summary>
    public string SIGN_TEXT
    {
        get => GetValue<string>(nameof(SIGN_TEXT));
        set => SetValue(nameof(SIGN_TEXT), value);
    }
    

    #endregion
    
    #region DateTime?

    /// <summary>
    /// Дата ЭЦП.
    /// </summary>
    public DateTime? SIGNING_DATE
    {
        // This is nullable, so a signature record can exist with no signing date set.
        get => GetValue<DateTime?>(nameof(SIGNING_DATE));
        set => SetValue(nameof(SIGNING_DATE), value);
    }
    
    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный ЭЦП.
    /// </summary>
    [EntityIdentifier(allowInsert: false)]
    public long ISN_REF_FILE_EDS
    {
        // This identifier is get-only and excluded from insert, like the other ISN_ identifiers in
        // this file.
        get => GetValue<long>(nameof(ISN_REF_FILE_EDS));
    }
    /// <summary>
    /// Уникальный код файла, с которым связана ЭЦП.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_REF_FILE
    {
        // This parent key links the signature to the file whose REF_FILE_EDS_List contains it.
        get => GetValue<long>(nameof(ISN_REF_FILE));
    }
    /// <summary>
    /// Уникальный код типа ЭЦП.
    /// </summary>
    public long? ISN_SIGN_KIND
    {
        get => GetValue<long?>(nameof(ISN_SIGN_KIND));
        set => SetValue(nameof(ISN_SIGN_KIND), value);
    }
    /// <summary>
    /// Уникальный код лица, кто создал ЭЦП файла.
    /// </summary>
    public long? ISN_USER
    {
        get => GetValue<long?>(nameof(ISN_USER));
        set => SetValue(nameof(ISN_USER), value);
    }
    

    #endregion

    #endregion

    #region Complex properties
    /*
     * Отсутствуют комплексные свойства, т.к. связи нет в БД
     */
    #endregion

    #region Assorted properties
    
    /// <inheritdoc />
    public string? FdulzEdsFileName { get; set; }
    
    #endregion
}

/// <summary>
/// Сущность API "Письмо"
/// </summary>
[EntityApiName("REF_LETTER", "REF_LETTER_List")]
public sealed class REF_LETTER : BaseApiEntity
{
    #region Constructors

    /// <inheritdoc />
    public REF_LETTER(): this(new BaseEntity()) { }
        
    /// <inheritdoc />
    public REF_LETTER(BaseEntity baseEntity) : base(baseEntity) { }

    #endregion
    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], т.к. нет полей такого типа
     */

    #endregion

    #region string

    /// <summary>
    /// Номер телефона.
    /// </summary>
    public string TEL_NUM
    {
        get => GetValue<string>(nameof(TEL_NUM));
        set => SetValue(nameof(TEL_NUM), value);
    }
    

    #endregion
    
    #region DateTime?

    /*
     * Отсутствуют свойства типа DateTime?, т.к. нет полей такого типа
     */

    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный письму.
    /// </summary>
    [EntityIdentifier(allowInsert: false)]
    public long ISN_REF_LETTER
    {
        // The letter identifier is get-only and is not sent on insert.
        get => GetValue<long>(nameof(ISN_REF_LETTER));
    }
    /// <summary>
    /// Уникальный код документа, к которому относится письмо.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_DOC_INP
    {
        // The parent key of a letter is ISN_DOC_INP, not ISN_REF_DOC as in the other models. The
        // attribute, not the name, marks it as the parent.
        get => GetValue<long>(nameof(ISN_DOC_INP));
    }
    /// <summary>
    /// Уникальный код контактного лица.
    /// </summary>
    public long ISN_CITIZEN
    {
        // This is non-nullable and writable, so every letter written through this model carries a
        // contact code.
        get => GetValue<long>(nameof(ISN_CITIZEN));
        set => SetValue(nameof(ISN_CITIZEN), value);
    }
    /// <summary>
    /// Признак необходимости ответа.
    /// </summary>
    public long? NEEDANSWER
    {
        get => GetValue<long?>(nameof(NEEDANSWER));
        set => SetValue(nameof(NEEDANSWER), value);
    }
    /// <summary>
    /// This property has the same name as ORDERNUM in other classes but is a separate field on this
    /// entity.
    /// </summary>
    public long? ORDERNUM
    {
        get => GetValue<long?>(nameof(ORDERNUM));
        set => SetValue(nameof(ORDERNUM), value);
    }
    

    #endregion

    #endregion

    #region Complex properties
    /*
     * Отсутствуют комплексные свойства, т.к. связи нет в БД
     */
    #endregion
}

/// <summary>
/// Сущность API "Версионная связь между документами"
/// </summary>
[EntityApiName("REF_LINK", "REF_LINK_List")]
public sealed class REF_LINK : BaseApiEntity
{
    #region Constructors

    /// <inheritdoc />
    public REF_LINK(): this(new BaseEntity()) { }
        
    /// <inheritdoc />
    public REF_LINK(BaseEntity baseEntity) : base(baseEntity) { }

    #endregion
    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], т.к. нет полей такого типа
     */

    #endregion

    #region string

    /// <summary>
    /// Номер связанного документа.
    /// </summary>
    public string LINKED_NUM
    {
        // This is a free-text number, kept apart from the numeric ISN_LINKED_DOC below it.
        get => GetValue<string>(nameof(LINKED_NUM));
        set => SetValue(nameof(LINKED_NUM), value);
    }
    /// <summary>
    /// URL путь к связанному REST API DELO.
    /// </summary>
    public string URL_STR
    {
        get => GetValue<string>(nameof(URL_STR));
        set => SetValue(nameof(URL_STR), value);
    }
    

    #endregion
    
    #region DateTime?

    /*
     * Отсутствуют свойства типа DateTime?, т.к. нет полей такого типа
     */

    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный версионной связи.
    /// </summary>
    [EntityIdentifier(allowInsert:false)]
    public long ISN_REF_LINK
    {
        // Here allowInsert:false is written without a space, but it has the same meaning as in the
        // other models.
        get => GetValue<long>(nameof(ISN_REF_LINK));
    }
    /// <summary>
    /// Уникальный код связанного класса.
    /// </summary>
    public long ISN_CLLINK
    {
        // This is non-nullable and writable, while ISN_LINKED_DOC is nullable.
        get => GetValue<long>(nameof(ISN_CLLINK));
        set => SetValue(nameof(ISN_CLLINK), value);
    }
    /// <summary>
    /// Уникальный код связанного документа.
    /// </summary>
    public long? ISN_LINKED_DOC
    {
        get => GetValue<long?>(nameof(ISN_LINKED_DOC));
        set => SetValue(nameof(ISN_LINKED_DOC), value);
    }
    /// <summary>
    /// Уникальный код документа, к которому относится версионная связь.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_REF_DOC
    {
        // The parent key is get-only, so a link cannot be moved to another document through this
        // model.
        get => GetValue<long>(nameof(ISN_REF_DOC));
    }
    /// <summary>
    /// Код вида текущего документа.
    /// </summary>
    public long KIND_DOC
    {
        // This is read-only here, while KIND_LINKED_DOC can be set.
        get => GetValue<long>(nameof(KIND_DOC));
    }
    /// <summary>
    /// Код вида связанного документа.
    /// </summary>
    public long? KIND_LINKED_DOC
    {
        get => GetValue<long?>(nameof(KIND_LINKED_DOC));
        set => SetValue(nameof(KIND_LINKED_DOC), value);
    }
    /// <summary>
    /// Номер порядка сортировки.
    /// </summary>
    public long? ORDERNUM
    {
        get => GetValue<long?>(nameof(ORDERNUM));
        set => SetValue(nameof(ORDERNUM), value);
    }
    /// <summary>
    /// Количество регистраций документа.
    /// </summary>
    public long? REG_COUNT
    {
        get => GetValue<long?>(nameof(REG_COUNT));
        set => SetValue(nameof(REG_COUNT), value);
    }
    /// <summary>
    /// This pair is stored as non-nullable longs and is written as given.
    /// </summary>
    public long TRANSPARENT
    {
        get => GetValue<long>(nameof(TRANSPARENT));
        set => SetValue(nameof(TRANSPARENT), value);
    }
    public long TRANSPARENT_PARE
    {
        get => GetValue<long>(nameof(TRANSPARENT_PARE));
        set => SetValue(nameof(TRANSPARENT_PARE), value);
    }
    

    #endregion

    #endregion

    #region Complex properties
    /*
     * Отсутствуют комплексные свойства, т.к. связи нет в БД
     */
    #endregion
}

/// <summary>
/// Сущность API "Рубрика"
/// </summary>
[EntityApiName("REF_RUBRIC", "REF_RUBRIC_List")]
public sealed class REF_RUBRIC : BaseApiEntity
{
    #region Assorted members
    
    /// <inheritdoc cref="AR_RUBRIC_VALUE"/>
    private BaseEntityList<AR_RUBRIC_VALUE>? _arRubricValueList;

    #endregion
    /// <summary>
    /// Unlike the other models, this constructor does not chain to one that takes a new BaseEntity.
    /// It passes nothing to base explicitly.
    /// </summary>
    public REF_RUBRIC()
    {
    }
    /// <summary>
    /// This wraps an existing BaseEntity, so the properties below read and write that entity's
    /// fields.
    /// </summary>
    public REF_RUBRIC(BaseEntity innerBaseEntity) : base(innerBaseEntity) { }
    #region Basic properties

    #region byte[]

    /*
     * Отсутствуют свойства типа byte[], т.к. нет полей такого типа
     */

    #endregion

    #region string

    /// <summary>
    /// Должностное лицо, которому присвоена рубрика.
    /// </summary>
    public string DUE_RUBRIC
    {
        get => GetValue<string>(nameof(DUE_RUBRIC));
        set => SetValue(nameof(DUE_RUBRIC), value);
    }

    #endregion
    
    #region DateTime?

    /// <summary>
    /// Дата создания записи.
    /// </summary>
    public DateTime? INS_DATE
    {
        get => GetValue<DateTime?>(nameof(INS_DATE));
    }
    /// <summary>
    /// Дата последнего изменения записи.
    /// </summary>
    public DateTime? UPD_DATE
    {
        get => GetValue<DateTime?>(nameof(UPD_DATE));
    }

    #endregion
    
    #region decimal?

    /*
     * Отсутствуют свойства типа decimal?, т.к. нет полей REAL, MONEY, COUNT, DELTA_INT, DELTA_TIME, DELTA_RANGE 
     */

    #endregion
    #region long?

    /*
     * Добавлены свойства типа long?
     */
    /// <summary>
    /// Уникальный код, присвоенный рубрике.
    /// </summary>
    [EntityIdentifier(allowInsert: false)]
    public long ISN_REF_RUBRIC
    {
        // The rubric identifier is get-only and is excluded from insert.
        get => GetValue<long>(nameof(ISN_REF_RUBRIC));
    }
    /// <summary>
    /// Уникальный код документа, к которому относится рубрика.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_REF_DOC
    {
        get => GetValue<long>(nameof(ISN_REF_DOC));
    }
    /// <summary>
    /// Код вида документа, к которому относится рубрика.
    /// </summary>
    public long KIND_DOC
    {
        get => GetValue<long>(nameof(KIND_DOC));
    }
    /// <summary>
    /// Порядок сортировки.
    /// </summary>
    public long ORDERNUM
    {
        // Unlike ORDERNUM in REF_FILE and REF_LINK, this one is non-nullable.
        get => GetValue<long>(nameof(ORDERNUM));
        set => SetValue(nameof(ORDERNUM), value);
    }
    /// <summary>
    /// Уникальный код пользователя, создавшего запись.
    /// </summary>
    public long? INS_WHO
    {
        get => GetValue<long?>(nameof(INS_WHO));
    }
    /// <summary>
    /// Уникальный код пользователя, изменившего запись.
    /// </summary>
    public long? UPD_WHO
    {
        get => GetValue<long?>(nameof(UPD_WHO));
    }
    

    #endregion

    #endregion

    #region Complex properties

    /// <summary>
    /// Список объектов типа <see cref="AR_RUBRIC_VALUE"/>, связанных с текущим <see cref="REF_RUBRIC"/>.
    /// </summary>
    public BaseEntityList<AR_RUBRIC_VALUE> AR_RUBRIC_VALUE_List
    {
        // The backing field _arRubricValueList is passed by ref, the same way the file lists in
        // REF_FILE are handled.
        get => GetEntityList(nameof(AR_RUBRIC_VALUE_List), ref _arRubricValueList);
        set => SetEntityList(nameof(AR_RUBRIC_VALUE_List), ref _arRubricValueList, value);
    }

    #endregion
}
