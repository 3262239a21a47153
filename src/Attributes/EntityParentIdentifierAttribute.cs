using System;

namespace BIT.DELO.RestApiManager.Attributes;

/// <summary>
/// Marks the property that holds the identifier of the parent of the <see cref="Models.BaseApiEntity"/>
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal class EntityParentIdentifierAttribute : Attribute
{
    /// <summary>
    /// Marker attribute only; it carries no data and its presence marks the parent-key property.
    /// </summary>
    public EntityParentIdentifierAttribute()
    {
    }
}
