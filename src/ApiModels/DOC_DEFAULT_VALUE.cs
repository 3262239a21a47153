using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels;
/// <summary>
/// The second argument names the list under which these items sit inside a DOCGROUP_CL.
/// </summary>
[Attributes.EntityApiName("DOC_DEFAULT_VALUE", "DOC_DEFAULT_VALUE_List")]
/// <summary>
/// Значения для полей документов при создании документов данной документационной
/// группы
///</summary>
public sealed class DOC_DEFAULT_VALUE : BaseApiEntity
{
	/// <summary>
	/// Unlike the other models, this constructor does not chain to this(new BaseEntity()); it
	/// relies on the base class's parameterless constructor.
	/// </summary>
	public DOC_DEFAULT_VALUE()
	{
	}

	public DOC_DEFAULT_VALUE(BaseEntity baseEntity) : base(baseEntity) { }
	/// <summary>
	/// Краткое название поля
	///</summary>
	public string DEFAULT_ID
	{
		get => GetValue<string>(this, "DEFAULT_ID");
		set => SetValue(this, "DEFAULT_ID", value);
	}
	/// <summary>
	/// Номер по порядку
	///</summary>
	[Attributes.EntityIdentifier(true)]
	public string DUE => GetValue<string>(this, "DUE");
	/// <summary>
	/// ISN_DOCGROUP is read-only, so the link to the owning group comes from the server.
	/// </summary>
	public long ISN_DOCGROUP => GetValue<long>(this, "ISN_DOCGROUP");
	/// <summary>
	/// Значение
	///</summary>
	public string VALUE
	{
		get => GetValue<string>(this, "VALUE");
		set => SetValue(this, "VALUE", value);
	}
}
