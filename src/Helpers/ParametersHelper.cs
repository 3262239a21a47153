/*
 * Builds the text parameters that API requests carry (identifier lists, JSON criteria, expand
 * lists), reads API names and identifiers from entity attributes, and flattens entities into
 * ExpandoObject dictionaries for sending. Every method is static and stateless. Null or empty
 * input generally yields null rather than an empty string.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace BIT.DELO.RestApiManager.Helpers;

internal static class ParametersHelper
{
    public static string GenerateIdentifiersString(this object identifier)
    {
        // Wraps a single identifier so it gets the same validation and formatting as a list.
        return GenerateIdentifiersString(new[] {identifier});
    }

    public static string GenerateIdentifiersString(IEnumerable<object> identifiers)
    {
        if (identifiers == null) return default;
        // Materialises the input once so that the checks below do not enumerate it several times.
        var identifiersArray = identifiers as object[] ?? identifiers.ToArray();
        if (!identifiersArray.Any() || identifiersArray.Any(el => el == null)) return default;
        var firstElement = identifiersArray.First();
        // Only long and string identifiers are accepted, so an int such as 5 gives null.
        if (!(firstElement is long) && !(firstElement is string)) return default;
        // Every element must have the first element's runtime type, so {1L, "a"} gives null.
        if (identifiersArray.Any(el => el.GetType() != firstElement.GetType())) return default;
        // Strings are quoted and numbers are left bare: {"a","b"} gives 'a','b' and {1L,2L} gives
        // 1,2.
        return firstElement is string
            ? string.Join(",", identifiersArray.Select(el => $"'{el}'"))
            : string.Join(",", identifiersArray);
    }

    /// <summary>
    /// Entries with blank keys are dropped and values are written as JSON strings, so the value a"b
    /// of Name gives {"Name":"a\"b"}. Null is returned when nothing remains.
    /// </summary>
    public static string GenerateCriteriaString(IReadOnlyDictionary<string, string> criteria)
    {
        if (criteria == null) return default;
        var result = criteria
            .Where(el => !string.IsNullOrWhiteSpace(el.Key))
            .Select(el => $"\"{el.Key}\":{JsonConvert.ToString(el.Value)}").ToArray();
        return !result.Any() ? default : $"{{{string.Join(",", result)}}}";
    }

    public static string GenerateExpandString(IEnumerable<string> expand)
    {
        if (expand == null) return default;
        var expandArray = expand as string[] ?? expand.ToArray();
        // Blank entries are skipped, so {"a"," ","b"} gives a,b; an empty or all-blank list gives
        // null.
        return expandArray.All(string.IsNullOrWhiteSpace)
            ? default
            : string.Join(",", expandArray.Where(el => !string.IsNullOrWhiteSpace(el)));
    }

    public static string EntityName<TEntity>(TEntity entity) where TEntity : BaseEntity
    {
        // Uses the entity's runtime type and returns null when the attribute is absent.
        return ((EntityApiNameAttribute) Attribute.GetCustomAttribute(entity.GetType(),
                typeof(EntityApiNameAttribute)))
            ?.ApiName;
    }

    public static string EntityExpandName<TEntity>(TEntity entity) where TEntity : BaseApiEntity
    {
        return ((EntityApiNameAttribute) Attribute.GetCustomAttribute(entity.GetType(),
                typeof(EntityApiNameAttribute)))
            ?.ExpandApiName;
    }

    public static dynamic ToDynamicObject<TEntity>(TEntity entity) where TEntity : BaseEntity
    {
        // Called before Fields is read, so the copy is taken after that step.
        entity.ApplyChanges();
        var result = new ExpandoObject() as IDictionary<string, object>;
        // Fields holding collections of entities are left out of the result.
        foreach (var (key, value) in entity.Fields.Where(el => el.Value is not IEnumerable<BaseEntity>)) result.Add(key, value);
        return result;
    }

    public static dynamic ToDynamicObject(IDictionary<string, object> value)
    {
        var result = new ExpandoObject() as IDictionary<string, object>;
        foreach (var (key, val) in value.Where(el => el.Value is not IEnumerable<BaseEntity>)) result.Add(key, val);
        return result;
    }

    public static dynamic ToDynamicObject(IReadOnlyDictionary<string, object> values)
    {
        var result = new ExpandoObject() as IDictionary<string, object>;
        foreach (var item in values)
        {
            if (item.Value is IEnumerable<BaseEntity> entities)
                result.Add(item.Key, entities.Select(el => ToDynamicObject<BaseEntity>(el)));
            else
                result.Add(item);
        }

        return result;
    }

    public static object EntityIdentifier<TEntity>(TEntity value) where TEntity : BaseEntity
    {
        // Reads the property through the compile-time TEntity, not the runtime type; Single throws
        // unless exactly one property carries EntityIdentifierAttribute.
        return typeof(TEntity)
            .GetProperties()
            .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute)))
            .GetValue(value);
    }
}
