namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Факсимиле
/// </summary>
[EntityApiName("CABINET", null)]
public sealed class CABINET : BaseApiEntity
{
    /// <summary>
    /// Backing field for FOLDER_List; it is passed by ref to the list helpers on every get and set.
    /// </summary>
    private BaseEntityList<FOLDER> _folderList;

	/// <summary>
	/// Starts from an empty record, so every field is unset until assigned.
	/// </summary>
	public CABINET() : this(new BaseEntity())
	{
	}

	public CABINET(BaseEntity baseEntity) : base(baseEntity)
	{ 
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(false)]
    public long ISN_CABINET
    {
        // Read-only identifier.
        get => GetValue<long>(this, nameof(ISN_CABINET));
    }

    /// <summary>
    /// Название кабинета
    /// </summary>
    public string CABINET_NAME
    {
        get => GetValue<string>(this, nameof(CABINET_NAME));
        set => SetValue(this, nameof(CABINET_NAME), value);
    }

    /// <summary>
    /// Видимость (по РК)
    /// </summary>
    public string DUE
    {
        get => GetValue<string>(this, nameof(DUE));
        set => SetValue(this, nameof(DUE), value);
    }

    /// <summary>
    /// Кто создал данную запись
    /// </summary>
    public string FULLNAME
    {
        get => GetValue<string>(this, nameof(FULLNAME));
        set => SetValue(this, nameof(FULLNAME), value);
    }

    /// <summary>
    /// Реф. на ячейку в факсимиле
    /// </summary>
    public BaseEntityList<FOLDER> FOLDER_List
    {
        // The list is read and replaced through the base helpers, which receive the backing field
        // by ref together with the field name.
        get => GetEntityList<FOLDER>(this, nameof(FOLDER_List), ref _folderList);
        set => SetEntityList<FOLDER>(this, nameof(FOLDER_List), ref _folderList, value);
    }
}
