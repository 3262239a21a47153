/*
 * Maps a login reply; Success is true only when neither Code nor Message holds non-whitespace
 * text.
 */
namespace BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

internal class LoginResponse
{
    [JsonIgnore]
    public bool Success => string.IsNullOrWhiteSpace(Code) && string.IsNullOrWhiteSpace(Message);

    public string Code { get; set; }
    public string Message { get; set; }

    public string UserId { get; set; }
}
