namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json.Linq;

/// <summary>
///     Базовая сущность
/// </summary>
public class BaseEntity
{
    /// <summary>
    ///     Поля сущности
    /// </summary>
    protected IDictionary<string, object> _fields = new Dictionary<string, object>();

    /// <summary>
    ///     Поля сущности, которые были обновлены
    /// </summary>
    protected readonly IDictionary<string, object> _updatedFields = new Dictionary<string, object>();

    /// <summary>
    /// Базовый конструктор входящих полей типа Dictionary<string, object>
    /// </summary>
    /// <param name="fields"></param>
    public BaseEntity(IDictionary<string, object> fields)
    {
        // A null dictionary keeps the empty default, so the indexer and Fields never see a null
        // store.
        if (fields != null)
        {
            // The caller's dictionary is kept by reference, not copied; ApplyChanges writes into
            // it.
            _fields = fields;
        }
    }
    
    public BaseEntity()
    {
    }

    /// <summary>
    /// Shares the source entity's original fields dictionary, but not its pending changes.
    /// </summary>
    public BaseEntity(BaseEntity baseEntity)
        : this(baseEntity._fields)
    {
    }

    /// <summary>
    ///     Значение поля для указанного ключа
    /// </summary>
    /// <param name="key">Ключ поля, значение которого необходимо получить</param>
    /// <returns>Значение поля. Если ключ не найден - возвращает null</returns>
    public object this[string key]
    {
        get
        {
            // Pending changes win over original values; a key missing from both reads as null
            // rather than throwing.
            if (!_updatedFields.ContainsKey(key))
            {
                if (!_fields.ContainsKey(key))
                {
                    return null;
                }

                return _fields[key];
            }

            return _updatedFields[key];
        }

        set
        {
            // Writes only go to the change set, leaving the originals untouched until ApplyChanges
            // or RevertChanges.
            if (!_updatedFields.ContainsKey(key))
            {
                _updatedFields.Add(key, value);
            }
            else
            {
                _updatedFields[key] = value;
            }
        }
    }

    /// <summary>
    ///     Словарь объединенных полей, их каждого обновленные поля затирают оригинальные
    /// </summary>
    internal IDictionary<string, object> Fields
    {
        get
        {
            // Changed keys come first, then original keys not overridden, so no key repeats and
            // the Dictionary constructor cannot throw on duplicates.
            IDictionary<string, object> fields =
                new Dictionary<string, object>(_updatedFields.Select(el => el).Union(_fields.Where(el => !_updatedFields.Keys.Contains(el.Key))));

            return fields;
        }
    }

    /// <summary>
    ///     Поля сущности, которые были обновлены
    /// </summary>
    internal IReadOnlyDictionary<string, object> ChangedFields => (IReadOnlyDictionary<string, object>)_updatedFields;

    /// <summary>
    ///     Словарь полей сущности
    /// </summary>
    internal IReadOnlyDictionary<string, object> BaseFields => (IReadOnlyDictionary<string, object>)_fields;

    /// <summary>
    ///     Парсит JObject и преобразует его в BaseEntity
    /// </summary>
    /// <typeparam name="T">Тип, в который необходимо распарсить сущность</typeparam>
    /// <param name="jObject">JObject, из которого необходимо получить сущность</param>
    /// <returns>Сущность, построенная из JSON</returns>
    internal static T Parse<T>(JObject jObject)
        where T : BaseEntity, new()
    {
        Dictionary<string, object> parsedObject = jObject.ToObject<Dictionary<string, object>>();

        // The matching pairs are copied with ToArray before the loop, because replacing values
        // inside parsedObject while enumerating it would throw.
        // Only arrays of objects are child lists; arrays of plain values or of arrays stay as they are.
        foreach ((string key, object value) in parsedObject?.Where(el => el.Value is JArray array && array.All(t => t is JObject)).ToArray() ?? Array.Empty<KeyValuePair<string, object>>())
        {
            // если значение - массив, то парсим его
            if (value is JArray jArray)
            {
                // Nested arrays become lists of plain BaseEntity, whatever T is.
                parsedObject[key] = jArray.Select(t => Parse<BaseEntity>(t as JObject))
                                          .ToList();
            }
        }

        // удаление колонок с техническими данными (например, odata.editLink, odata.id, odata.metadata и т.п.)
        foreach (string key in parsedObject.Keys.Where(el => el.StartsWith("odata.")))
        {
            // Removes keys from the collection its Keys view is enumerating.
            parsedObject.Remove(key);
        }

        // T must have a constructor taking a BaseEntity, otherwise Activator throws at run time;
        // the new() constraint does not check this.
        return (T)Activator.CreateInstance(typeof(T), new BaseEntity(parsedObject));
    }
    
    /// <summary>
    /// Merges changes into the originals, then clears them. Example: original {A=1}, changed {A=2,
    /// B=3} gives original {A=2, B=3} and no changes.
    /// </summary>
    internal virtual void ApplyChanges()
    {
        foreach ((string key, object value) in _updatedFields)
        {
            if (_fields.ContainsKey(key))
            {
                _fields[key] = value;
            }
            else
            {
                _fields.Add(key, value);
            }
        }

        // Clearing must come after the merge, or the change values would be lost.
        RevertChanges();
    }

    /// <summary>
    /// Drops pending changes only; originals stay as they are.
    /// </summary>
    internal virtual void RevertChanges()
    {
        _updatedFields.Clear();
    }
}
