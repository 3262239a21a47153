using System;

namespace BIT.DELO.RestApiManager.Attributes;

/// <summary>
/// Represents the API urls for the <see cref="Models.BaseApiEntity"/>
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
internal sealed class EntityApiNameAttribute : Attribute
{
    #region Public Properties

    /// <summary>
    /// Represents the API url for the <see cref="Models.BaseApiEntity"/>
    /// </summary>
    public string ApiName { get; }

    /// <summary>
    /// Represents the API expand url for the <see cref="Models.BaseApiEntity"/>
    /// </summary>
    public string? ExpandApiName { get; private set; }

    /// <summary>
    /// Задаёт <see cref="ExpandApiName"/> именованным аргументом атрибута
    /// </summary>
    public string? Path { get => ExpandApiName; set => ExpandApiName = value; }

    #endregion

    #region Constructors

    /// <summary>
    /// Represents the API urls for the <see cref="Models.BaseApiEntity"/>
    /// </summary>
    /// <param name="apiName">Represents the API url for the <see cref="Models.BaseApiEntity"/>.</param>
    /// <param name="expandApiName">Represents the API expand url for the <see cref="Models.BaseApiEntity"/>.</param>
    public EntityApiNameAttribute(string apiName, string? expandApiName = null)
    {
        // ApiName addresses the entity directly; ExpandApiName is used when it is reached as a
        // child of another entity.
        ApiName = apiName;
        ExpandApiName = expandApiName;
    }

    #endregion
}
