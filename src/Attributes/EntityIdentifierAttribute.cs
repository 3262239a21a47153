using System;

namespace BIT.DELO.RestApiManager.Attributes;

/// <summary>
/// Marks the property that holds the identifier of the <see cref="Models.BaseApiEntity"/>
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal class EntityIdentifierAttribute : Attribute
{
    public EntityIdentifierAttribute(bool needParentIdentifier = false)
    {
        // Set when the key alone does not identify a row and must be combined with the parent
        // identifier.
        NeedParentIdentifier = needParentIdentifier;
    }

    /// <summary>
    /// Defines if this identifier needs parent identifier (for primary keys inside list entities)
    /// </summary>
    public bool NeedParentIdentifier { get; }
}
