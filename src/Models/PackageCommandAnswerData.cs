namespace BIT.DELO.RestApiManager.Models;

using System;

using Newtonsoft.Json;

/// <summary>
///     Class to parsing data from answer
/// </summary>
internal class PackageCommandAnswerData : IPackageCommandAnswerData
{
    private object _id;
    private object _tempId;

    /// <summary>
    ///     Id созданного или измененного объекта
    /// </summary>
    [JsonProperty("ID")]
    public object Id
    {
        get => _id;
        set => _id = ConvertId(value);
    }

    /// <summary>
    ///     Id созданного, при помощи контроллера Batch,временного объекта
    /// </summary>
    [JsonProperty("TempID")]
    public object TempId
    {
        get => _tempId;
        set => _tempId = ConvertId(value);
    }

    /// <summary>
    /// Numeric ids become long and everything else a string. Example: "42" gives 42L, while "A-1"
    /// stays "A-1".
    /// </summary>
    private static object ConvertId(object value)
    {
        if (value == null)
        {
            return null;
        }

        if (long.TryParse(value.ToString(), out long result))
        {
            return result;
        }

        return Convert.ToString(value);
    }
}
