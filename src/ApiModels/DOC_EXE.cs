using BIT.DELO.RestApiManager.Models;

using System;

namespace BIT.DELO.RestApiManager.ApiModels;
/// <summary>
/// DOC_EXE items are addressed as "DOC_EXE_List" under their parent, and ISN_DOC is the parent key.
/// </summary>
[Attributes.EntityApiName("DOC_EXE", "DOC_EXE_List")]
/// <summary>
/// Исполнители документа
///</summary>
public sealed class DOC_EXE : BaseApiEntity
{
	public DOC_EXE() : this(new BaseEntity())
	{
	}

	public DOC_EXE(BaseEntity baseEntity) : base(baseEntity) { }

	/// <summary>
	/// Системный номер
	///</summary>
	[Attributes.EntityIdentifier(false)]
	public long ISN_DOC_EXE => GetValue<long>(this, "ISN_DOC_EXE");
	/// <summary>
	/// Поддоменный идентификатор исполнителей документа
	///</summary>
	public string DUE_PERSON
	{
		get => GetValue<string>(this, "DUE_PERSON");
		set => SetValue(this, "DUE_PERSON", value);
	}
	/// <summary>
	/// Номер по порядку
	///</summary>
	public long ORDERNUM
	{
		// ORDERNUM is a non-nullable long, so a record without it reads as 0.
		get => GetValue<long>(this, "ORDERNUM");
		set => SetValue(this, "ORDERNUM", value);
	}
	/// <summary>
	/// Системный номер документа
	///</summary>
	[Attributes.EntityParentIdentifier]
	public long ISN_DOC => GetValue<long>(this, "ISN_DOC");
	public long KIND_DOC => GetValue<long>(this, "KIND_DOC");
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
}
