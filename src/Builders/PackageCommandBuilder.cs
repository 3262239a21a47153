/*
 * Collects a batch of package commands in _items, each holding an HTTP verb, a relative URL and an
 * optional body, then serializes the whole list into one JSON request body in Build. Public
 * methods append an item and return the same builder so calls chain, and the batch keeps the order
 * of the calls. Entity-based overloads take names and identifiers from ParametersHelper or from
 * the entities themselves, then defer to the string overloads or the private GenerateUrl methods.
 * Build does not clear _items, so building twice emits the same commands again.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Models;
using Newtonsoft.Json;

namespace BIT.DELO.RestApiManager.Builders;

public class PackageCommandBuilder : IPackageCommandBuilder
{
    /// <summary>
    /// Serialized in insertion order by Build.
    /// </summary>
    private readonly List<PackageCommandItem> _items = new List<PackageCommandItem>();

    private static readonly ILog Log = LogManager.GetLogger(typeof(PackageCommandBuilder));

    #region public

    public PackageCommandBuilder DeleteCommand(string entityName, object entityIdentifier)
    {
        _items.Add(new PackageCommandItem("DELETE", GenerateUrl(entityName, entityIdentifier)));
        return this;
    }

    public PackageCommandBuilder DeleteCommand(string entityName, object entityIdentifier, string expandName, object expandIdentifier)
    {
        _items.Add(new PackageCommandItem("DELETE", GenerateUrl(entityName, entityIdentifier, expandName, expandIdentifier)));
        return this;
    }

    public PackageCommandBuilder DeleteCommand<TEntity>(TEntity entity) where TEntity : BaseApiEntity
    {
        var entityName = ParametersHelper.EntityName(entity);
        var entityIdentifier = ParametersHelper.EntityIdentifier(entity);

        return DeleteCommand(entityName, entityIdentifier);
    }

    public PackageCommandBuilder DeleteCommand<TEntity, TExpand>(TEntity entity, TExpand expandEntity)
        where TEntity : BaseApiEntity
        where TExpand : BaseApiEntity
    {
        var entityName = ParametersHelper.EntityName(entity);
        var entityIdentifier = ParametersHelper.EntityIdentifier(entity);
        // The child part of the URL uses the expand entity's expand name, not its own API name.
        var expandName = ParametersHelper.EntityExpandName(expandEntity);
        var expandIdentifier = ParametersHelper.EntityIdentifier(expandEntity);

        return DeleteCommand(entityName, entityIdentifier, expandName, expandIdentifier);
    }

    internal PackageCommandBuilder CreateCommand(string entityName, object entityIdentifier, string expandName, object? values)
    {
        // No expand identifier is passed, so the URL ends at "/expandName" and the POST targets
        // the child collection.
        _items.Add(new PackageCommandItem("POST", GenerateUrl(entityName, entityIdentifier, expandName), values));
        return this;
    }

    public PackageCommandBuilder CreateCommand(string entityName, object entityIdentifier, string expandName, IDictionary<string, object?> values)
    {
        object dynamicValues = ParametersHelper.ToDynamicObject(values);
        return CreateCommand(entityName, entityIdentifier, expandName, dynamicValues);
    }

    public PackageCommandBuilder CreateCommand(IReadOnlyCollection<BaseApiEntity> entities)
    {
        // entities is the chain from the root down to the new record, and only the last one's
        // values become the body. Enumerable.Last throws on an empty collection.
        var lastEntity = entities.Last();
        var apiValues = ParametersHelper.ToDynamicObject(lastEntity);
        _items.Add(new PackageCommandItem("POST", GenerateUrl(entities, true), apiValues));
        return this;
    }

    public PackageCommandBuilder MergeCommand(IReadOnlyCollection<BaseApiEntity> entities)
    {
        var lastEntity = entities.Last();
        // A chain of one uses the entity's own API name; a longer chain uses the last entity's
        // expand name.
        var url = entities.Last() == entities.First() ? lastEntity.ApiEntityName : lastEntity.ApiEntityExpandName;
        var changedFields = lastEntity.ChangedFields;
        // With no changed fields no MERGE item is added.
        if (!changedFields.Any())
            return this;

        // For list URLs the body gets the identifier first, then the changed fields.
        // Dictionary.Add throws if a changed field has the same name as the identifier.
        if (url.EndsWith("_List", StringComparison.OrdinalIgnoreCase))
        {
            var fieldsWithIdentifier = new Dictionary<string, object?>
            {
                { lastEntity.GetIdentifierName(), lastEntity.GetIdentifierValue() }
            };
            foreach (var item in changedFields)
                fieldsWithIdentifier.Add(item.Key, item.Value);

            changedFields = fieldsWithIdentifier;
        }

        var changedApiFields = ParametersHelper.ToDynamicObject(changedFields);
        // If the converted object is not an IDictionary it counts as empty and no command is
        // added.
        if ((changedApiFields as IDictionary<string, object?> ?? new Dictionary<string, object?>()).Any())
            _items.Add(new PackageCommandItem("MERGE", GenerateUrl(entities, false), changedApiFields));

        return this;
    }

    public PackageCommandBuilder SetFdulzContentsCommand(object refFileIdentifier, string fdulzFileName)
    {
        // tf carries the identifier string; sf carries the file name wrapped in single quotes and
        // is not URL-encoded.
        _items.Add(new PackageCommandItem("POST", $"REF_FILE_SetFdulzContents?tf={refFileIdentifier.GenerateIdentifiersString()}&sf='{fdulzFileName}'"));
        return this;
    }

    public PackageCommandBuilder SetFdulzEdsContentsCommand(object refEdsFileIdentifier, string fdulzFileName)
    {
        _items.Add(new PackageCommandItem("POST", $"REF_FILE_EDS_SetFdulzContents?tf={refEdsFileIdentifier.GenerateIdentifiersString()}&sf='{fdulzFileName}'"));
        return this;
    }

    #endregion

    #region internal

    internal HttpContent Build()
    {
        // Dates are written to the second with no fraction or offset.
        string jsonString = JsonConvert.SerializeObject(_items,
            Formatting.None,
            new JsonSerializerSettings
            {
                DateFormatString = "yyyy-MM-ddTHH:mm:ss"
            });
        Log.Debug(jsonString);
        return new StringContent(jsonString, Encoding.UTF8);
    }

    #endregion

    #region private

    /// <summary>
    /// The URL stops at the first missing piece. For example, ("DOC", id, "ACQ", null) gives
    /// "DOC(id)/ACQ", and ("DOC", null, ...) gives just "DOC".
    /// </summary>
    private static string GenerateUrl(string entityName, object? entityIdentifier = null, string? expandName = null, object? expandIdentifier = null)
    {
        var url = new StringBuilder(entityName);
        if (entityIdentifier is null)
            return url.ToString();

        url.Append($"({entityIdentifier.GenerateIdentifiersString()})");
        if (string.IsNullOrWhiteSpace(expandName))
            return url.ToString();

        url.Append($"/{expandName}");
        if (expandIdentifier is null)
            return url.ToString();

        url.Append($"({expandIdentifier.GenerateIdentifiersString()})");

        return url.ToString();
    }

    private static string GenerateUrl(IReadOnlyCollection<BaseApiEntity> entities, bool isCreate)
    {
        var urlParts = new List<string>();

        foreach (var entity in entities)
        {
            var expandName = entity.ApiEntityExpandName;

            // The first entity always uses its API name; later ones use their expand name unless
            // it is blank.
            var entityName = entity == entities.First()
                ? entity.ApiEntityName
                : string.IsNullOrWhiteSpace(expandName)
                    ? entity.ApiEntityName
                    : expandName;

            // For a chain A, B, C, create gives "A(a)/B(b)/C" and merge gives "A(a)/B(b)/C(c)",
            // since the new record has no identifier yet.
            if (isCreate && entity == entities.Last())
                urlParts.Add(entityName);
            else
                urlParts.Add(entityName + $"({entity.GetIdentifierValue().GenerateIdentifiersString()})");
        }

        return string.Join('/', urlParts);
    }

    #endregion
}
