using System.Reflection;
using System.Runtime.CompilerServices;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;

using Attribute = System.Attribute;

namespace BIT.DELO.RestApiManager.Models
{
    /// <summary>
    /// Основной тип сущности
    /// </summary>
    public class BaseApiEntity : BaseEntity
    {
        /// <summary>
        /// Reads the API name from the EntityApiName attribute on the runtime type; null if the
        /// subclass has none.
        /// </summary>
        internal string? ApiEntityName => ((EntityApiNameAttribute?)Attribute.GetCustomAttribute(GetType(), typeof(EntityApiNameAttribute)))?.ApiName;
        internal string? ApiEntityExpandName => ((EntityApiNameAttribute?)Attribute.GetCustomAttribute(GetType(), typeof(EntityApiNameAttribute)))?.ExpandApiName;

        /// <summary>
        /// Создать пустую сущность
        /// </summary>
        internal BaseApiEntity() : this(new())
        {
        }

        /// <summary>
        /// Обернуть объект
        /// </summary>
        /// <param name="baseEntity"></param>
        internal BaseApiEntity(BaseEntity baseEntity) : base(baseEntity)
        {
            // The wrapped entity is kept so list setters can store the underlying BaseEntity
            // objects rather than the wrappers.
            BaseEntity = baseEntity;
        }

        internal BaseEntity BaseEntity { get; }

        /// <summary>
        /// Получить значение поля
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="baseEntity"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static T? GetValue<T>(BaseApiEntity baseEntity, [CallerMemberName] string name = "")
        {
            // Conversion uses the underlying type of Nullable<T>, because Convert.ChangeType
            // cannot target Nullable<T> itself; for T = long? a stored int 5 becomes 5L.
            object value = baseEntity[name];
            Type type = typeof(T);
            type = Nullable.GetUnderlyingType(type) ?? type;

            return value is null
                ? default
                : (T?)Convert.ChangeType(value, type);
        }

        /// <summary>
        /// Получить значение поля этой сущности; без имени - поля, названного по вызывающему свойству
        /// </summary>
        protected T? GetValue<T>([CallerMemberName] string name = "") => GetValue<T>(this, name);

        /// <summary>
        /// Установить значение поля
        /// </summary>
        /// <param name="baseEntity"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        [OverloadResolutionPriority(2)]
        protected static void SetValue(BaseApiEntity baseEntity, string name, object value)
        {
            baseEntity[name] = value;
        }

        /// <summary>
        /// Установить значение поля, названного по вызывающему свойству. Приоритеты перегрузок не дают
        /// строковому значению связаться с формой, где вторая строка - имя поля, и наоборот
        /// </summary>
        [OverloadResolutionPriority(1)]
        protected static void SetValue(BaseApiEntity baseEntity, object value, [CallerMemberName] string name = "") => SetValue(baseEntity, name, value);

        /// <summary>
        /// Установить значение поля этой сущности по имени
        /// </summary>
        [OverloadResolutionPriority(1)]
        protected void SetValue(string name, object value) => SetValue(this, name, value);

        /// <summary>
        /// Установить значение поля этой сущности, названного по вызывающему свойству
        /// </summary>
        protected void SetValue(object value, [CallerMemberName] string name = "") => SetValue(this, name, value);

        /// <summary>
        /// A permanent identifier may be written only once: a positive long, or a string that
        /// passes IsDue, blocks any later write.
        /// </summary>
        protected static void SetIdentifierValue<T>(BaseApiEntity baseEntity, string name, object value)
        {
            if (typeof(T) == typeof(long))
            {
                // Convert.ToInt64 of null is 0, so an unset value does not block the write.
                long isnValue = Convert.ToInt64(baseEntity[name]);
                if (isnValue > 0)
                    throw new("Постоянный идентификатор уже установлен");
            }
            else if (typeof(T) == typeof(string))
            {
                // A value that is not a string is treated as unset.
                string? dueValue = baseEntity[name] as string;
                if (dueValue is not null && dueValue.IsDue())
                    throw new("Постоянный идентификатор уже установлен");
            }

            SetValue(baseEntity, name, value);
        }

        /// <summary>
        /// Получить список
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="baseEntity"></param>
        /// <param name="fieldName"></param>
        /// <param name="pField"></param>
        /// <returns></returns>
        protected static BaseEntityList<T> GetEntityList<T>(BaseApiEntity baseEntity, string fieldName, ref BaseEntityList<T>? pField)
            where T : BaseApiEntity
        {
            // если поле уже установлено, то возвращаем его
            if (pField is not null)
                return pField!;

            // иначе извлекаем поле из базовой сущности
            pField = baseEntity[fieldName] is List<BaseEntity> items ? new(items) : null;
            // Returns null (despite the non-null annotation) when the field does not hold a
            // List<BaseEntity>; that null is not cached, so a later call looks again.
            return pField!;
        }

        /// <summary>
        /// Получить список из поля, названного по вызывающему свойству
        /// </summary>
        protected static BaseEntityList<T> GetEntityList<T>(BaseApiEntity baseEntity, ref BaseEntityList<T>? pField, [CallerMemberName] string fieldName = "")
            where T : BaseApiEntity => GetEntityList(baseEntity, fieldName, ref pField);

        /// <summary>
        /// Получить список этой сущности по имени поля
        /// </summary>
        protected BaseEntityList<T> GetEntityList<T>(string fieldName, ref BaseEntityList<T>? pField)
            where T : BaseApiEntity => GetEntityList(this, fieldName, ref pField);

        /// <summary>
        /// Получить список этой сущности из поля, названного по вызывающему свойству
        /// </summary>
        protected BaseEntityList<T> GetEntityList<T>(ref BaseEntityList<T>? pField, [CallerMemberName] string fieldName = "")
            where T : BaseApiEntity => GetEntityList(this, fieldName, ref pField);

        /// <summary>
        /// Установить список
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="baseEntity"></param>
        /// <param name="fieldName"></param>
        /// <param name="pField"></param>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        protected static void SetEntityList<T>(BaseApiEntity baseEntity, string fieldName, ref BaseEntityList<T>? pField, BaseEntityList<T> value)
            where T : BaseApiEntity
        {
            // A list can be attached only once; later changes go through the returned list.
            if (pField is not null)
                throw new("Поле уже установлено");

            // The entity stores the plain BaseEntity list, while pField keeps the typed wrapper
            // for the getters.
            baseEntity[fieldName] = value.Select(el => el.BaseEntity).ToList();
            pField = value;
        }

        /// <summary>
        /// Установить список в поле, названное по вызывающему свойству
        /// </summary>
        protected static void SetEntityList<T>(BaseApiEntity baseEntity, ref BaseEntityList<T>? pField, BaseEntityList<T> value, [CallerMemberName] string fieldName = "")
            where T : BaseApiEntity => SetEntityList(baseEntity, fieldName, ref pField, value);

        /// <summary>
        /// Установить список этой сущности по имени поля
        /// </summary>
        protected void SetEntityList<T>(string fieldName, ref BaseEntityList<T>? pField, BaseEntityList<T> value)
            where T : BaseApiEntity => SetEntityList(this, fieldName, ref pField, value);

        /// <summary>
        /// Установить список этой сущности в поле, названное по вызывающему свойству
        /// </summary>
        protected void SetEntityList<T>(ref BaseEntityList<T>? pField, BaseEntityList<T> value, [CallerMemberName] string fieldName = "")
            where T : BaseApiEntity => SetEntityList(this, fieldName, ref pField, value);


        /// <summary>
        /// Child IChangeable properties are committed first, then this entity's own fields.
        /// </summary>
        internal override void ApplyChanges()
        {
            IEnumerable<PropertyInfo> properties = GetType().GetProperties()
                .Where(el => typeof(IChangeable).IsAssignableFrom(el.PropertyType));
            foreach (PropertyInfo property in properties)
            {
                IChangeable? changeable = property.GetValue(this) as IChangeable;
                changeable?.ApplyChanges();
            }
            base.ApplyChanges();
        }

        /// <summary>
        /// Reverts the child IChangeable properties first, then this entity's fields.
        /// </summary>
        internal override void RevertChanges()
        {
            IEnumerable<PropertyInfo> properties = GetType().GetProperties()
                .Where(el => typeof(IChangeable).IsAssignableFrom(el.PropertyType));
            foreach (PropertyInfo property in properties)
            {
                IChangeable? changeable = property.GetValue(this) as IChangeable;
                changeable?.RevertChanges();
            }
            base.RevertChanges();
        }
    }

    /// <summary>
    /// Reflection helpers that find identifier properties by attribute; each type must have exactly
    /// one EntityIdentifier property, or Single throws.
    /// </summary>
    public static class BaseApiEntityExtensions
    {
        private const BindingFlags DefaultBindingFlags = BindingFlags.Instance | BindingFlags.Public;

        /// <summary>
        /// Установить идентификатор
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="identifierValue"></param>
        /// <exception cref="Exception"></exception>
        internal static void SetIdentifier(this BaseApiEntity entity, object identifierValue)
        {
            PropertyInfo property = entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute)));

            // Only string or long values are accepted; for a string property the value type must
            // match exactly, while a long property also accepts a string.
            if (identifierValue is not string and not long ||
                property.PropertyType != typeof(long) && identifierValue.GetType() != property.PropertyType)
                throw new("Ошибка установки идентификатора");

            // For a long property, a string ending in "-1" followed by four digits is parsed to a
            // negative long, e.g. "x-12345" gives -12345; any other string is stored as given.
            entity[property.Name] = property.PropertyType == typeof(long)
                ? GetIntIdentifier(identifierValue)
                : identifierValue;
        }

        /// <summary>
        /// Установить родительский идентификатор
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="identifierValue"></param>
        /// <exception cref="Exception"></exception>
        internal static void SetParentIdentifier(this BaseApiEntity entity, object identifierValue)
        {
            // Entities without a parent identifier property are left unchanged.
            PropertyInfo? property = entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .SingleOrDefault(el => Attribute.IsDefined(el, typeof(EntityParentIdentifierAttribute)));
            if (property is null)
                return;

            // Unlike SetIdentifier, the parent value's type must always match the property type
            // exactly.
            entity[property.Name] = identifierValue is not string && identifierValue is not long ||
                                    identifierValue.GetType() != property.PropertyType
                ? throw new("Ошибка установки родительского идентификатора")
                : identifierValue;
        }

        /// <summary>
        /// The regex is anchored only at the end, so just a trailing "-1dddd" is taken.
        /// </summary>
        private static object? GetIntIdentifier(object? identifier)
        {
            return identifier switch
            {
                //число передаем в формате -1хххх
                string str when !string.IsNullOrWhiteSpace(str) && new System.Text.RegularExpressions.Regex("-1[0-9]{4}$") is { } reg &&
                                                                   reg.Match(str) is { Success: true } result
                    => Convert.ToInt64(result.Value),
                _ => identifier
            };
        }

        /// <summary>
        /// Получить имя постоянного идентификатора
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        internal static string GetIdentifierName(this BaseApiEntity entity) =>
            entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute))).Name;

        /// <summary>
        /// Значение постоянного идентификатора
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        internal static object? GetIdentifierValue(this BaseApiEntity entity) =>
            entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute))).GetValue(entity);

        /// <summary>
        /// Признак необходимости указывать родительский идентификатор вместе с идентификатором сущности
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        internal static bool IdentifierNeedParentIdentifier(this BaseApiEntity entity) =>
            entity is INullableEntity { IsNullable: true } ||
            ((EntityIdentifierAttribute?)Attribute.GetCustomAttribute(entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute))), typeof(EntityIdentifierAttribute)))!.NeedParentIdentifier;

        /// <summary>
        /// Тип идентификатора
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        internal static Type GetIdentifierType(this BaseApiEntity entity) =>
            entity.GetType()
                .GetProperties(DefaultBindingFlags)
                .Single(el => Attribute.IsDefined(el, typeof(EntityIdentifierAttribute))).PropertyType;

        /// <summary>
        /// List fields are found by the "_List" name suffix, not by type.
        /// </summary>
        internal static IEnumerable<string> GetListFieldsNames(this BaseApiEntity entity) =>
            entity.GetType().GetProperties(DefaultBindingFlags)
                .Where(el => el.Name.EndsWith("_List"))
                .Select(el => el.Name);

        /// <summary>
        /// Reading each property here runs its getter, which for list properties may build and
        /// cache the wrapper list.
        /// </summary>
        internal static IEnumerable<string> GetNotNullListFieldsNames(this BaseApiEntity entity) =>
            entity.GetType().GetProperties(DefaultBindingFlags)
                .Where(el => el.Name.EndsWith("_List") && el.GetValue(entity) is not null)
                .Select(el => el.Name);
    }
}
