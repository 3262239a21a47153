/*
 * Turns the raw byte content of an API response into an entities answer. GetResult first checks
 * for a session-ended reply, then decodes the JSON into a RawApiAnswerPackage and wraps it in
 * FindEntityRestApiAnswer through a constructor that takes that package. Transport failure, API
 * error text and successful entities each map to a different EntitiesRequestAnswer constructor.
 * Any exception, including the session one, becomes an answer that embeds the raw content.
 */
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;
using Newtonsoft.Json;
using System;
using System.Text;

namespace BIT.DELO.RestApiManager.Helpers;

internal static class ResponseHelper
{
    private static T Decode<T>(byte[] value) where T : BaseRestApiAnswer
    {
        if (value == null) return default;
        var deserializedObject =
            JsonConvert.DeserializeObject<RawApiAnswerPackage>(Encoding.UTF8.GetString(value));
        // T must have a public constructor taking a RawApiAnswerPackage, or Activator throws.
        return (T) Activator.CreateInstance(typeof(T), deserializedObject);
    }

    /// <summary>
    ///     Декодирует результат выполнения запроса к АПИ, для однородности, возвращает массив.
    /// </summary>
    private static T DecodeSingle<T>(byte[] value) where T : BaseRestApiAnswer
    {
        if (value == null) return default;
        var deserializedObject =
            JsonConvert.DeserializeObject<RawApiAnswerPackage>(Encoding.UTF8.GetString(value));
        if (deserializedObject.Error != null) return (T) Activator.CreateInstance(typeof(T), deserializedObject);
        // Without an error, the whole body is parsed a second time as one dynamic object and set
        // as a one-element Value.
        var entity = JsonConvert.DeserializeObject<dynamic>(Encoding.UTF8.GetString(value));
        deserializedObject.Value = new object[] {entity};
        return (T) Activator.CreateInstance(typeof(T), deserializedObject);
    }

    public static IEntitiesRequestAnswer<TEntity> GetResult<TEntity>(ISendResponse sendResult, bool single = false)
        where TEntity : BaseEntity, new()
    {
        try
        {
            // The body is compared as text with a fixed session-ended message, ignoring case.
            if (Encoding.UTF8.GetString(sendResult.Content ?? Array.Empty<byte>())
                    .Equals("Сессия завершена", StringComparison.OrdinalIgnoreCase))
                throw new Exception("Сессия работы с АПИ завершена!");

            var apiAnswer = single
                ? DecodeSingle<FindEntityRestApiAnswer<TEntity>>(sendResult.Content)
                : Decode<FindEntityRestApiAnswer<TEntity>>(sendResult.Content);
            // On transport failure the API's error text is kept only when the body decoded and
            // carried one.
            if (!sendResult.Success)
                return string.IsNullOrWhiteSpace(apiAnswer?.Error)
                    ? new EntitiesRequestAnswer<TEntity>(sendResult.StatusCode, sendResult.Exception)
                    : new EntitiesRequestAnswer<TEntity>(sendResult.StatusCode, apiAnswer.Error,
                        sendResult.Exception);
            return apiAnswer.Error == null
                ? new EntitiesRequestAnswer<TEntity>(sendResult.StatusCode, apiAnswer.Entities)
                : new EntitiesRequestAnswer<TEntity>(sendResult.StatusCode, apiAnswer.Error);
        }
        catch (Exception ex)
        {
            // The message embeds the raw body decoded as UTF-8, and is empty when there was no
            // content.
            return new EntitiesRequestAnswer<TEntity>(
                "Ошибка декодирования ответа <" + Encoding.UTF8.GetString(sendResult.Content ?? Array.Empty<byte>()) + ">", ex);
        }
    }
}
