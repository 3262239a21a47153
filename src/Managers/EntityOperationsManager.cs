/*
 * Builds package commands that create, delete or merge API entities, sends them as one POST to the
 * "$changes" address under the configured host and prefix, and turns the reply into an answer
 * object. Create and merge walk nested entities by reflection, through every public property whose
 * name ends in "_List" and whose type is enumerable. Each nested command receives the full path of
 * entities from the root down to the item. New nested entities take temporary negative identifiers
 * from one counter that starts at -19999 and is passed by ref through the recursion, so each new
 * entity in a package gets its own number.
 */
using System.Collections;
using System.Reflection;
using System.Text;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Builders;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;


namespace BIT.DELO.RestApiManager.Managers
{
    /// <summary>
    /// Менеджер операций над сущностями
    /// </summary>
    internal sealed class EntityOperationsManager : IEntityOperationsManager
    {
        /// <summary>
        /// Performs the HTTP send and stores its outcome on the package it is given, where
        /// GetPackageResponse reads it.
        /// </summary>
        private readonly IRequestSenderManager _requestManager;
        /// <summary>
        /// Supplies HostUrl and UriPrefix, which every request address here is built from.
        /// </summary>
        private readonly IRequestManagerOptions _options;

        /// <summary>
        /// Appended after UriPrefix; with prefix "api" the path given to MakeUrl is "api/$changes".
        /// </summary>
        private const string PackageCommandUrlPart = "$changes";

        /// <summary>
        /// Конструктор
        /// </summary>
        public EntityOperationsManager(IRequestSenderManager requestManager, IRequestManagerOptions options)
        {
            _requestManager = requestManager;
            _options = options;
        }


        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> ComplexCommandAsync(PackageCommandBuilder builder)
        {
            // The caller's builder is sent unchanged, so commands are sent in the order the caller
            // added them.
            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> DeleteAsync(string entityName, object entityIdentifier)
        {
            var builder = new PackageCommandBuilder().DeleteCommand(entityName, entityIdentifier);

            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> DeleteAsync(string entityName, object entityIdentifier, string expandName, object expandIdentifier)
        {
            // Deletes only the nested item named by expandName and expandIdentifier under the
            // given entity.
            var builder = new PackageCommandBuilder().DeleteCommand(entityName, entityIdentifier, expandName, expandIdentifier);

            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> DeleteAsync<TEntity>(TEntity entity)
            where TEntity : BaseApiEntity, new()
        {
            var builder = new PackageCommandBuilder().DeleteCommand(entity);
            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> DeleteAsync<TEntity, TExpand>(TEntity entity, TExpand expandEntity)
            where TEntity : BaseApiEntity, new()
            where TExpand : BaseApiEntity, new()
        {
            var builder = new PackageCommandBuilder().DeleteCommand(entity, expandEntity);
            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> CreateAsync<TEntity>(TEntity entity, string parentDue = null) 
            where TEntity : BaseApiEntity, new()
        {
            // A null entity yields an error answer and no request is sent.
            if (entity == null) return new PackageCommandAnswer("Объект должен быть.");
            
            // String identifiers are built from the parent DUE, so one must be given; a blank DUE
            // is accepted and skips the format check.
            if (entity.GetIdentifierType() == typeof(string))
            {
                if (parentDue == null) return new PackageCommandAnswer("Не указан DUE родительской сущности");
                if (parentDue.Trim() != String.Empty)
                    if (!DueHelper.IsDue(parentDue.Trim()) && !DueHelper.IsTemporaryDue(parentDue.Trim()))
                        return new PackageCommandAnswer($"Не верный DUE родительской сущности ({parentDue.Trim()})");
            }

            // The post-increment gives the root -19999 and leaves -19998 for the first nested
            // entity.
            long tmpNumber = -19999;

            // With parentDue "0.1." the identifier becomes the string "0.1.-19999"; with null it
            // stays the number -19999. Trim removes only surrounding whitespace.
            entity.SetIdentifier(parentDue == null ? (object)tmpNumber++ : $"{parentDue.Trim()}{tmpNumber++}");

            entity.ApplyChanges();

            // The root create command is added before BuildCreateToExpand appends any nested
            // commands.
            var builder = new PackageCommandBuilder().CreateCommand(new[] { entity });

            // Passing the counter by ref lets the nested numbering continue from -19998 without
            // repeating a number.
            BuildCreateToExpand(new[] { entity }, builder, ref tmpNumber);

            return await GetPackageResponse(builder);
        }

        /// <summary>
        /// Depth-first walk in which the last entity of the path is the one being expanded. For
        /// root A whose B_List holds B1, and B1 whose C_List holds C1, it adds creates for [A, B1]
        /// and then [A, B1, C1].
        /// </summary>
        private static void BuildCreateToExpand(IReadOnlyCollection<BaseApiEntity> entities, PackageCommandBuilder builder, ref long tmpNumber)
        {
            var currentEntity = entities.Last();

            foreach (var property in (currentEntity.GetType().GetProperties().Where(el => (el.Name.EndsWith("_List") && typeof(IEnumerable).IsAssignableFrom(el.PropertyType)))))
            {
                var list = property.GetValue(currentEntity, null) as IEnumerable;
                if (list == null) continue;

                var enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (!(enumerator.Current is BaseApiEntity innerEntity)) continue;

                    // Each item gets its own copy of the path, so sibling items never share or
                    // extend one another's list.
                    var newEntities = new List<BaseApiEntity>(entities) { innerEntity };

                    ProcessCreate(builder, newEntities, currentEntity, innerEntity, ref tmpNumber);

                    BuildCreateToExpand(newEntities, builder, ref tmpNumber);
                }
            }
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> CreateRefFileAsync(string entityName, object entityIdentifier, REF_FILE refFile, string fdulzFileName)
        {
            // No temporary identifier is assigned here, so refFile must already carry the
            // identifier that the contents command uses.
            var builder = new PackageCommandBuilder()
               .CreateCommand(entityName, entityIdentifier, ParametersHelper.EntityExpandName(refFile), refFile.Fields)
               .SetFdulzContentsCommand(refFile.GetIdentifierValue(), fdulzFileName);

            return await GetPackageResponse(builder);
        }


        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> CreateRefFileAsync<TEntity>(TEntity entity, REF_FILE refFile, string fdulzFileName)
            where TEntity : BaseApiEntity
        {
            var builder = new PackageCommandBuilder()
               .CreateCommand(new BaseApiEntity[] { entity, refFile })
               .SetFdulzContentsCommand(refFile.GetIdentifierValue(), fdulzFileName);

            return await GetPackageResponse(builder);
        }

        /// <inheritdoc />
        public async Task<IPackageCommandAnswer> MergeAsync<TEntity>(TEntity entity, string? cardId = null, long? cabinetId = null)
            where TEntity : BaseApiEntity
        {
            long tmpNumber = -19999;
            
            // The root is always merged and keeps its own identifier; only new nested items are
            // numbered.
            var builder = new PackageCommandBuilder().MergeCommand(new[] { entity });
            BuildMergeToExpand(new[] { entity }, builder, ref tmpNumber);

            var parameters = new Dictionary<string, string>();
            // Query parameters are added only when a value is present; a whitespace card id is
            // left out.
            if (!string.IsNullOrWhiteSpace(cardId)) parameters.Add("card_id", cardId);
            if (cabinetId != null) parameters.Add("cabinet_id", cabinetId.Value.ToString());

            var result = await GetPackageResponse(builder, parameters);
            // Only the root has ApplyChanges called here, and only after a successful reply;
            // nested new items were already applied in ProcessCreate before the send.
            if (result.Success) entity.ApplyChanges();

            return result;
        }

        /// <summary>
        /// Same walk as BuildCreateToExpand, but each nested item is merged or created depending on
        /// its identifier.
        /// </summary>
        private static void BuildMergeToExpand(IReadOnlyCollection<BaseApiEntity> entities, PackageCommandBuilder builder, ref long tmpNumber)
        {
            var currentEntity = entities.Last();

            foreach (var property in (currentEntity.GetType().GetProperties().Where(el => (el.Name.EndsWith("_List") && typeof(IEnumerable).IsAssignableFrom(el.PropertyType)))))
            {
                var list = property.GetValue(currentEntity, null) as IEnumerable;
                if (list == null) continue;

                var enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (!(enumerator.Current is BaseApiEntity innerEntity)) continue;

                    var newEntities = new List<BaseApiEntity>(entities) { innerEntity };

                    // An item counts as new when its identifier field is missing, null, or prints
                    // as "0" (the number 0 or the string "0"). Once an item is new, everything
                    // below it is created and none of it is merged.
                    if (!innerEntity.Fields.ContainsKey(innerEntity.GetIdentifierName()) || innerEntity.Fields[innerEntity.GetIdentifierName()] == null || innerEntity.Fields[innerEntity.GetIdentifierName()].ToString() == "0")
                    {
                        ProcessCreate(builder, newEntities, currentEntity, innerEntity, ref tmpNumber);
                        BuildCreateToExpand(newEntities, builder, ref tmpNumber);
                    }
                    else
                    {
                        builder.MergeCommand(newEntities);
                        BuildMergeToExpand(newEntities, builder, ref tmpNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Links a new nested entity to the entity directly above it, adds its create command and,
        /// where needed, a file contents command.
        /// </summary>
        private static void ProcessCreate(PackageCommandBuilder builder, List<BaseApiEntity> newEntities, BaseApiEntity entity, BaseApiEntity innerEntity, ref long tmpNumber)
        {
            // Entities that take their parent's identifier use it as-is and do not consume a
            // temporary number.
            innerEntity.SetIdentifier(innerEntity.IdentifierNeedParentIdentifier() ? entity.GetIdentifierValue() : tmpNumber++);
            innerEntity.SetParentIdentifier(entity.GetIdentifierValue());

            innerEntity.ApplyChanges();

            builder.CreateCommand(newEntities);

            // Only the first matching case runs. An IFdulzFile with a blank FdulzFileName fails
            // its guard and can still match the IFdulzEdsFile case.
            switch (innerEntity)
            {
                case IFdulzFile fdulzFile when !string.IsNullOrWhiteSpace(fdulzFile.FdulzFileName):
                    builder.SetFdulzContentsCommand(innerEntity.GetIdentifierValue(), fdulzFile.FdulzFileName);
                    break;
                case IFdulzEdsFile fdulzEdsFile when !string.IsNullOrWhiteSpace(fdulzEdsFile.FdulzEdsFileName):
                    builder.SetFdulzEdsContentsCommand(innerEntity.GetIdentifierValue(), fdulzEdsFile.FdulzEdsFileName);
                    break;
            }
        }

        /// <summary>
        /// Получить результат запроса
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private async Task<IPackageCommandAnswer> GetPackageResponse(PackageCommandBuilder builder, IReadOnlyDictionary<string, string>? parameters = null)
        {
            // Parameters are null for every caller except MergeAsync and are passed straight to
            // MakeUrl.
            var package = new RequestPackage("POST", UrlHelper.MakeUrl(_options.HostUrl,
                $"{_options.UriPrefix}/{PackageCommandUrlPart}", parameters), builder.Build());

            // The reply is not returned by the call; it is read afterwards from package.Result.
            await _requestManager.SendPackageAsync(package);

            return GetResult(package.Result);
        }

        private static IEnumerable<PackageCommandAnswerItem>? DecodeSuccess(byte[] value)
        {
            var rawResult = Encoding.UTF8.GetString(value);
            // A blank body gives null items instead of a deserialization attempt; otherwise the
            // body must be a JSON array of answer items.
            return string.IsNullOrWhiteSpace(rawResult) ? null : JsonConvert.DeserializeObject<PackageCommandAnswerItem[]>(rawResult);
        }

        private static RawApiAnswerPackage? DecodeError(byte[]? value)
        {
            // Without content there is nothing to parse, so the error message becomes null through
            // the null-conditional chain below.
            if (value == null) return null;
            var rawResult = Encoding.UTF8.GetString(value);
            return JsonConvert.DeserializeObject<RawApiAnswerPackage>(rawResult);

        }

        private static IPackageCommandAnswer GetResult(ISendResponse sendResult)
        {
            if (sendResult.Success)
            {
                var data = DecodeSuccess(sendResult.Content);
                return new PackageCommandAnswer(sendResult.StatusCode, data);
            }

            var failResult = DecodeError(sendResult.Content);
            // The failure answer keeps the status code, the nested error message text if the body
            // held one, and any exception from the send.
            return new PackageCommandAnswer(sendResult.StatusCode, failResult?.Error?.Message?.Value, sendResult.Exception);
        }

        private static void SetTempIdentifier<TEntity>(TEntity entity, object parentIdentifier, ref long tmpNumber)
            where TEntity : BaseApiEntity
        {
            entity.SetIdentifier(entity.IdentifierNeedParentIdentifier()
                ? parentIdentifier
                : entity.GetIdentifierType() == typeof(string)
                    ? $"{parentIdentifier.ToString()?.Trim('.', ' ')}.{tmpNumber++}"
                    : $"{tmpNumber++}");
        }
    }
}
