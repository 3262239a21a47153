using BIT.DELO.RestApiManager.Models;

using System;

namespace BIT.DELO.RestApiManager.ApiModels;
/// <summary>
/// The null list name means this type is not addressed as a child list of another entity.
/// </summary>
[Attributes.EntityApiName("DOC_FOLDER_ITEM", null)]
public sealed class DOC_FOLDER_ITEM : BaseApiEntity
{
	public DOC_FOLDER_ITEM() : this(new BaseEntity())
	{
	}

	public DOC_FOLDER_ITEM(BaseEntity baseEntity) : base(baseEntity) { }

	/// <summary>
	/// Системный номер
	///</summary>
	[Attributes.EntityIdentifier(false)]
	public long ISN_FOLDER_ITEM => GetValue<long>(this, "ISN_FOLDER_ITEM");
	/// <summary>
	/// Признак первоочередного документа/дела
	///</summary>
	public long GREEN_FLAG
	{
		get => GetValue<long>(this, "GREEN_FLAG");
		set => SetValue(this, "GREEN_FLAG", value);
	}
	public long HOLD
	{
		get => GetValue<long>(this, "HOLD");
		set => SetValue(this, "HOLD", value);
	}
	public long ISN_CABINET
	{
		get => GetValue<long>(this, "ISN_CABINET");
		set => SetValue(this, "ISN_CABINET", value);
	}
	public long ISN_DOC
	{
		// ISN_DOC is writable here, unlike DOC_EXE.ISN_DOC, so a folder entry can be pointed at a
		// different document.
		get => GetValue<long>(this, "ISN_DOC");
		set => SetValue(this, "ISN_DOC", value);
	}
	public long ISN_FOLDER
	{
		get => GetValue<long>(this, "ISN_FOLDER");
		set => SetValue(this, "ISN_FOLDER", value);
	}
	/// <summary>
	/// Системный номер резолюции
	///</summary>
	public long? ISN_REPLY
	{
		// A null ISN_REPLY stays distinct from 0, because the property is long?.
		get => GetValue<long?>(this, "ISN_REPLY");
		set => SetValue(this, "ISN_REPLY", value);
	}
	/// <summary>
	/// Системный номер резолюции, по которой находится документ в деле
	///</summary>
	public long? ISN_RESOLUTION
	{
		get => GetValue<long?>(this, "ISN_RESOLUTION");
		set => SetValue(this, "ISN_RESOLUTION", value);
	}
	/// <summary>
	/// Признак наличия напоминания о зарегистрированном исходящем документе или деле
	/// отправителя
	///</summary>
	public long? REMINDER
	{
		get => GetValue<long?>(this, "REMINDER");
		set => SetValue(this, "REMINDER", value);
	}
	/// <summary>
	/// Дата внесения записи
	///</summary>
	public DateTime INS_DATE => GetValue<DateTime>(this, "INS_DATE");
	/// <summary>
	/// Код служащего, внесшего запись
	///</summary>
	public long? INS_WHO => GetValue<long?>(this, "INS_WHO");
}
