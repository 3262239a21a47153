using System;

namespace BIT.DELO.RestApiManager.Attributes;

/// <summary>
/// Marks the property that holds the identifier of the <see cref="Models.BaseApiEntity"/>
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal class EntityIdentifierAttribute : Attribute
{
    /// <param name="needParentIdentifier">Ключ берётся из идентификатора родителя</param>
    /// <param name="isKey">То же, что needParentIdentifier: ключ записи списка - ключ её владельца</param>
    /// <param name="isEditable">Принимается для разметки моделей, не используется</param>
    /// <param name="allowInsert">Принимается для разметки моделей, не используется</param>
    public EntityIdentifierAttribute(bool needParentIdentifier = false, bool isKey = false, bool isEditable = true, bool allowInsert = true)
    {
        // Set when the key alone does not identify a row and must be combined with the parent
        // identifier.
        NeedParentIdentifier = needParentIdentifier || isKey;
    }

    /// <summary>
    /// Defines if this identifier needs parent identifier (for primary keys inside list entities)
    /// </summary>
    public bool NeedParentIdentifier { get; }
}
