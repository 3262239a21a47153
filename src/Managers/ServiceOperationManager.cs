/*
 * Calls named server operations under the configured host and prefix and turns their answers into
 * typed results. Every method builds a URL with UrlHelper, places it in a RequestPackage, waits
 * for the request sender to fill in the package's Result and converts that Result. The two
 * record-template methods pass registration parameters as one quoted JSON string plus an optional
 * $expand list. The event-feed method parses the raw JSON itself and reports errors through its
 * answer instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;
using Newtonsoft.Json;

namespace BIT.DELO.RestApiManager.Managers
{
    /// <summary>
    /// Менеджер сервис-операций
    /// </summary>
    internal sealed class ServiceOperationManager : IServiceOperationManager
    {
        #region Private fields
        private readonly IRequestSenderManager _requestManager;
        private readonly IRequestManagerOptions _options;
        #endregion
        #region ctor
        public ServiceOperationManager(IRequestSenderManager requestManager, IRequestManagerOptions options)
        {
            _requestManager = requestManager;
            _options = options;
        }
        #endregion

        public async Task<IEntitiesRequestAnswer<TEntity>> GetTemplate<TEntity>(string operationName, IReadOnlyDictionary<string, string> queryParameters)
            where TEntity : BaseEntity, new()
        {
            // The operation name is appended to UriPrefix; the query parameters are passed to
            // UrlHelper as given.
            string resultUrl = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{operationName}", queryParameters);
            RequestPackage package = new RequestPackage(resultUrl);
            await _requestManager.SendPackageAsync(package);
            // SendPackageAsync returns only once package.Result has been set, so it is read here.
            return ResponseHelper.GetResult<TEntity>(package.Result);
        }
        public async Task<IEntitiesRequestAnswer<DOC_RC>> GetRcTemplate(string dueDocGroup, DateTime docDate, string cardId, IEnumerable<string>? expand = null)
        {
            // The doubled braces give literal JSON braces, and the object is wrapped in single
            // quotes. The date keeps only its day, written in the invariant format with a zero
            // time.
            Dictionary<string, string> queryParameters = new Dictionary<string, string>
            {
                { "regParams", $"'{{\"DUE_DOCGROUP\":\"{dueDocGroup}\",\"DOC_DATE\":\"{docDate.Date.ToString(CultureInfo.InvariantCulture)}\"}}'" },
                { "card_id", cardId }
            };
            // $expand is added only when the generated string is not blank, so a null or empty
            // expand list sends no such parameter.
            string expandString = ParametersHelper.GenerateExpandString(expand);
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                queryParameters.Add("$expand", expandString);
            }
            return await GetTemplate<DOC_RC>("API_Build_DOC_RC", queryParameters);
        }
        /// <summary>
        /// Builds the same regParams as GetRcTemplate but sends no card_id.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<PRJ_RC>> GetPrjRcTemplate(string dueDocGroup, DateTime docDate, IEnumerable<string>? expand = null)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>
            {
                { "regParams", $"'{{\"DUE_DOCGROUP\":\"{dueDocGroup}\",\"DOC_DATE\":\"{docDate.Date.ToString(CultureInfo.InvariantCulture)}\"}}'" }
            };
            string expandString = ParametersHelper.GenerateExpandString(expand);
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                queryParameters.Add("$expand", expandString);
            }
            return await GetTemplate<PRJ_RC>("API_Build_PRJ_RC", queryParameters);
        }
        /// <summary>
        /// Получить данные предельного ISN событий ленты событий
        /// </summary>
        public async Task<IEntityRequestAnswer<long?>> GetEventFeedLimitIsl(EventLimitType limitType)
        {
            try
            {
                // Upper maps to EvntFirst and Lower to EvntLast; any other value throws, which the
                // catch returns as a decode error.
                var operation = limitType switch
                {
                    EventLimitType.Upper => "EvntFirst",
                    EventLimitType.Lower => "EvntLast",
                    _ => throw new ArgumentOutOfRangeException(nameof(limitType), limitType, null)
                };
                string resultUrl = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{operation}");
                RequestPackage package = new(resultUrl);
                await _requestManager.SendPackageAsync(package);
                var result = package.Result;
                // The body is parsed before the success check so a server error message can be
                // returned. No body gives null here; a non-JSON body throws and ends in the catch.
                var rawResult = JsonConvert.DeserializeObject<RawApiAnswerPackage<decimal[]>>(Encoding.UTF8.GetString(result.Content ?? Array.Empty<byte>()));
                if (!result.Success)
                {
                    return new EntityRequestAnswer<long?>(result.StatusCode, rawResult?.Error?.Message?.Value, result.Exception);
                }
                // The first value is truncated toward zero into a long; an empty array gives null.
                // A value outside the long range throws OverflowException, and a missing body
                // throws here as well, and both end in the catch.
                var resValues = rawResult.Value.Any() ? (long?)decimal.ToInt64(rawResult.Value.First()) : default;
                return new EntityRequestAnswer<long?>(result.StatusCode, resValues);
            }
            catch (Exception e)
            {
                // Every exception in this method, including a bad limit type, becomes an answer
                // with this message and no status code.
                return new EntityRequestAnswer<long?>("Ошибка декодирования ISN события", e);
            }
        }
    }
}
