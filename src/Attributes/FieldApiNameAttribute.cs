using System;

namespace BIT.DELO.RestApiManager.Attributes;

/// <summary>
/// Represents the field name/property name in the api entity for data transferring to/from <see cref="Models.BaseApiEntity"/> properties to API entities
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal sealed class FieldApiNameAttribute : Attribute
{
    #region Public Properties

    /// <summary>
    /// Represents the field name/property name in the api entity
    /// </summary>
    public string ApiName { get; }

    #endregion

    #region Constructors

    /// <summary>
    /// Represents the field name/property name in the api entity for data transferring to/from <see cref="Models.BaseApiEntity"/> properties to API entities
    /// </summary>
    /// <param name="apiName">Represents the field name/property name in the API entity.</param>
    public FieldApiNameAttribute(string apiName)
    {
        // The API-side name is stored as given, with no normalization.
        ApiName = apiName;
    }

    #endregion
}
