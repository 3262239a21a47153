// Stand-in for the document-management server: not part of the library. The in-memory store
// behind stubs/ApiServer, loaded from seed.json; every answer is computed from it.
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ApiServer;

/// <summary>A record of a set; list items know their parent and the list that holds them.</summary>
public sealed class Rec
{
    public required string Set { get; init; }
    public required JsonObject Data { get; init; }
    public Rec? Parent { get; init; }
    public string? List { get; init; }
    public byte[]? Content { get; set; }
}

/// <summary>An answer that fails the request with a status and an odata.error message.</summary>
public sealed class ApiError(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}

public sealed class ApiStore
{
    private static readonly Regex TempDue = new(@"^([A-Z0-9]+\.)+(-[1-9][0-9]{4,8}\.)*-[1-9][0-9]{4,8}\.?$");
    private readonly object _sync = new();
    private readonly Dictionary<string, string> _keys;
    private readonly List<Rec> _records = new();
    private readonly Dictionary<string, byte[]> _uploads = new();
    private readonly HashSet<string> _sessions = new();
    private readonly string _login, _password;
    private readonly long _userId;
    private long _nextId = 1000, _nextEvent = 1;

    public ApiStore(string seedPath)
    {
        var seed = JsonNode.Parse(File.ReadAllText(seedPath))!.AsObject();
        _login = (string)seed["signIn"]!["login"]!;
        _password = (string)seed["signIn"]!["password"]!;
        _userId = (long)seed["signIn"]!["userId"]!;
        _keys = seed["keys"]!.AsObject().ToDictionary(p => p.Key, p => (string)p.Value!);
        _keys["EVNT_FEED"] = "ISL_EVENT";
        foreach (var (set, items) in seed["records"]!.AsObject())
            foreach (var item in items!.AsArray())
                Load(set, item!.AsObject(), null, null);
    }

    private void Load(string set, JsonObject data, Rec? parent, string? list)
    {
        var rec = new Rec { Set = set, Data = new JsonObject(), Parent = parent, List = list };
        _records.Add(rec);
        foreach (var (name, value) in data)
            if (value is JsonArray items)
                foreach (var item in items)
                    Load(SetOf(name), item!.AsObject(), rec, name);
            else
                rec.Data[name] = value?.DeepClone();
    }

    private static string SetOf(string listName) => listName[..^"_List".Length];

    public static string Str(JsonNode? node) =>
        node is JsonValue v && v.TryGetValue(out string? s) ? s : node?.ToJsonString() ?? "";

    private string? KeyOf(Rec rec) => _keys.TryGetValue(rec.Set, out var key) ? Str(rec.Data[key]) : null;

    #region Sessions

    /// <summary>Checks the sign-in and opens a session; null when the pair is refused.</summary>
    public string? SignIn(string? login, string? password, out long userId)
    {
        userId = _userId;
        if (login != _login || password != _password) return null;
        var token = Guid.NewGuid().ToString("N");
        lock (_sync) _sessions.Add(token);
        return token;
    }

    public void SignOut(string? token)
    {
        lock (_sync) _sessions.Remove(token ?? "");
    }

    public bool IsLive(string? token)
    {
        lock (_sync) return token != null && _sessions.Contains(token);
    }

    /// <summary>Ends every session, as the server does when it drops them.</summary>
    public void EndSessions()
    {
        lock (_sync) _sessions.Clear();
    }

    #endregion

    #region Reading

    /// <summary>Records of a set matching the criteria and keys, rendered with the expand names.</summary>
    public JsonArray Find(string set, JsonObject? criteria, string[]? ids, int? top, string? expand)
    {
        lock (_sync)
        {
            IEnumerable<Rec> found = _records.Where(r => r.Set == set);
            foreach (var (field, value) in criteria ?? new JsonObject())
            {
                var wanted = Str(value).Trim().TrimStart('=').Trim().Trim('"');
                found = found.Where(r => Str(r.Data[field]) == wanted);
            }
            if (ids != null) found = found.Where(r => ids.Contains(KeyOf(r)));
            if (top != null) found = found.Take(top.Value);
            return new JsonArray(found.Select(r => (JsonNode)Render(r, expand)).ToArray());
        }
    }

    /// <summary>The record a path such as DOC_RC(5)/REF_FILE_List(7) names, or the list items it ends in.</summary>
    public JsonNode Get(string path, string? expand)
    {
        lock (_sync)
        {
            var segments = Segments(path, null);
            var last = segments[^1];
            if (last.Key != null) return Render(Resolve(segments), expand);
            var owner = Resolve(segments[..^1]);
            return new JsonObject
            {
                ["value"] = new JsonArray(_records.Where(r => r.Parent == owner && r.List == last.Name)
                    .Select(r => (JsonNode)Render(r, expand)).ToArray())
            };
        }
    }

    private JsonObject Render(Rec rec, string? expand)
    {
        var result = rec.Data.DeepClone().AsObject();
        var names = (expand ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        foreach (var group in names.GroupBy(n => n.Split('.')[0]))
        {
            var inner = string.Join(',', group.Where(n => n.Contains('.')).Select(n => n[(n.IndexOf('.') + 1)..]));
            result[group.Key] = new JsonArray(_records.Where(r => r.Parent == rec && r.List == group.Key)
                .Select(r => (JsonNode)Render(r, inner)).ToArray());
        }
        return result;
    }

    /// <summary>A new DOC_RC or PRJ_RC filled with the document group's defaults.</summary>
    public JsonObject BuildTemplate(string set, JsonObject regParams, string? cardId)
    {
        lock (_sync)
        {
            var due = Str(regParams["DUE_DOCGROUP"]);
            var group = _records.FirstOrDefault(r => r.Set == "DOCGROUP_CL" && KeyOf(r) == due)
                        ?? throw new ApiError(404, $"Не найдена группа документов {due}");
            var date = DateTime.Parse(Str(regParams["DOC_DATE"]), CultureInfo.InvariantCulture).ToString("yyyy-MM-ddTHH:mm:ss");
            var result = new JsonObject { ["DUE_DOCGROUP"] = due };
            if (set == "DOC_RC")
            {
                result["DOC_DATE"] = date;
                result["DUE_CARD_REG"] = cardId;
            }
            else
            {
                result["PRJ_DATE"] = date;
            }
            var list = set == "DOC_RC" ? "DOC_DEFAULT_VALUE_List" : "PRJ_DEFAULT_VALUE_List";
            foreach (var item in _records.Where(r => r.Parent == group && r.List == list))
                result[Str(item.Data["DEFAULT_ID"])] = item.Data["VALUE"]?.DeepClone();
            return result;
        }
    }

    /// <summary>Lowest or highest ISL_EVENT of the event feed.</summary>
    public JsonArray EventLimit(bool first)
    {
        lock (_sync)
        {
            var events = _records.Where(r => r.Set == "EVNT_FEED").Select(r => (long)r.Data["ISL_EVENT"]!).ToList();
            return events.Count == 0 ? new JsonArray() : new JsonArray(first ? events.Min() : events.Max());
        }
    }

    #endregion

    #region Files

    public string Upload(string fileName, byte[] content)
    {
        var stored = Guid.NewGuid().ToString("N") + Path.GetExtension(fileName);
        lock (_sync) _uploads[stored] = content;
        return stored;
    }

    /// <summary>Bytes attached to a REF_FILE or REF_FILE_EDS, or null.</summary>
    public byte[]? FileContent(string set, string id)
    {
        lock (_sync) return _records.FirstOrDefault(r => r.Set == set && KeyOf(r) == id)?.Content;
    }

    #endregion

    #region Changes

    /// <summary>Applies a $changes package in order, whole or not at all.</summary>
    public JsonArray ApplyChanges(JsonArray commands)
    {
        lock (_sync)
        {
            var undo = new List<Action>();
            var temps = new Dictionary<string, JsonNode>();
            try
            {
                var answers = new JsonArray();
                foreach (var command in commands)
                    answers.Add(Apply(command!.AsObject(), temps, undo));
                return answers;
            }
            catch
            {
                for (var i = undo.Count - 1; i >= 0; i--) undo[i]();
                throw;
            }
        }
    }

    private JsonObject Apply(JsonObject command, Dictionary<string, JsonNode> temps, List<Action> undo)
    {
        var method = Str(command["method"]);
        var url = Str(command["url"]);
        var data = command["data"] as JsonObject ?? new JsonObject();
        var query = url.Contains('?') ? url[(url.IndexOf('?') + 1)..] : "";
        var path = url.Contains('?') ? url[..url.IndexOf('?')] : url;

        if (method == "POST" && path.EndsWith("_SetFdulzContents"))
        {
            var args = query.Split('&').Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            var set = path[..^"_SetFdulzContents".Length];
            var id = Real(args.GetValueOrDefault("tf", "").Trim('\''), temps);
            var name = args.GetValueOrDefault("sf", "").Trim('\'');
            var rec = _records.FirstOrDefault(r => r.Set == set && KeyOf(r) == id)
                      ?? throw new ApiError(404, $"Не найдена запись {set}({id})");
            var bytes = _uploads.GetValueOrDefault(name) ?? throw new ApiError(404, $"Не найден загруженный файл {name}");
            var old = rec.Content;
            rec.Content = bytes;
            undo.Add(() => rec.Content = old);
            return Answered(2, rec, 200, null, undo);
        }

        var segments = Segments(path, temps);
        switch (method)
        {
            case "POST" when segments[^1].Key == null:
                return Create(segments, data, temps, undo);
            case "MERGE":
            {
                var rec = Resolve(segments);
                foreach (var (name, value) in data.Where(p => p.Value is not JsonArray).ToList())
                {
                    var had = rec.Data.TryGetPropertyValue(name, out var old);
                    rec.Data[name] = Mapped(value, temps);
                    undo.Add(() => { if (had) rec.Data[name] = old?.DeepClone(); else rec.Data.Remove(name); });
                }
                return Answered(2, rec, 200, null, undo);
            }
            case "DELETE":
            {
                var rec = Resolve(segments);
                var removed = _records.Where(r => IsWithin(r, rec)).ToList();
                var positions = removed.Select(r => _records.IndexOf(r)).ToList();
                _records.RemoveAll(removed.Contains);
                undo.Add(() => { for (var i = 0; i < removed.Count; i++) _records.Insert(positions[i], removed[i]); });
                return Answered(3, rec, 200, null, undo);
            }
            default:
                throw new ApiError(400, $"Команда {method} {url} не поддерживается");
        }
    }

    /// <summary>
    /// Creates a record: the first field carrying an unseen temporary value is its key; with none, the
    /// first field carrying a seen one (a list keyed by its parent's key).
    /// </summary>
    private JsonObject Create((string Name, string? Key)[] segments, JsonObject data, Dictionary<string, JsonNode> temps, List<Action> undo)
    {
        var list = segments.Length > 1 ? segments[^1].Name : null;
        var parent = list == null ? null : Resolve(segments[..^1]);
        var set = list == null ? segments[0].Name : SetOf(list);
        var fields = new JsonObject();
        string? keyField = null, seenField = null;
        JsonNode? tempId = null;
        foreach (var (name, value) in data.Where(p => p.Value is not JsonArray))
        {
            var text = Str(value);
            if (IsTemp(value) && !temps.ContainsKey(text))
            {
                temps[text] = value is JsonValue v && v.TryGetValue(out string? due)
                    ? AllocateDue(due, temps)
                    : JsonValue.Create(_nextId++);
                if (keyField == null) (keyField, tempId) = (name, value!.DeepClone());
            }
            else if (IsTemp(value))
            {
                seenField ??= name;
            }
            fields[name] = Mapped(value, temps);
        }
        keyField ??= seenField ?? _keys.GetValueOrDefault(set) ?? throw new ApiError(400, $"Не определён ключ записи {set}");
        if (!fields.ContainsKey(keyField)) fields[keyField] = _nextId++;
        _keys.TryAdd(set, keyField);

        var rec = new Rec { Set = set, Data = fields, Parent = parent, List = list };
        _records.Add(rec);
        undo.Add(() => _records.Remove(rec));
        return Answered(1, rec, 201, tempId, undo);
    }

    /// <summary>Adds the change to the event feed and forms the command's answer.</summary>
    private JsonObject Answered(long kind, Rec rec, int status, JsonNode? tempId, List<Action> undo)
    {
        var id = KeyOf(rec);
        var evnt = new Rec
        {
            Set = "EVNT_FEED",
            Data = new JsonObject
            {
                ["ISL_EVENT"] = _nextEvent++, ["KIND_EVENT"] = kind, ["OBJECT_ID"] = $"{rec.Set}({id})",
                ["TIME_STAMP"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")
            }
        };
        _records.Add(evnt);
        undo.Add(() => _records.Remove(evnt));
        return new JsonObject
        {
            ["statusCode"] = status,
            ["data"] = new JsonObject { ["ID"] = _keys.TryGetValue(rec.Set, out var key) ? rec.Data[key]?.DeepClone() : null, ["TempID"] = tempId }
        };
    }

    private string AllocateDue(string temp, Dictionary<string, JsonNode> temps)
    {
        var trimmed = temp.TrimEnd('.');
        var prefix = trimmed[..(trimmed.LastIndexOf(".-", StringComparison.Ordinal) + 1)];
        if (temps.TryGetValue(prefix.TrimEnd('.'), out var real)) prefix = Str(real);
        return prefix + _nextId++ + ".";
    }

    private static bool IsTemp(JsonNode? value) => value is JsonValue v &&
        (v.TryGetValue(out long n) ? n is >= -19999 and <= -10000 : v.TryGetValue(out string? s) && TempDue.IsMatch(s));

    private static JsonNode? Mapped(JsonNode? value, Dictionary<string, JsonNode> temps) =>
        IsTemp(value) && temps.TryGetValue(Str(value), out var real) ? real.DeepClone() : value?.DeepClone();

    private static string Real(string key, Dictionary<string, JsonNode>? temps) =>
        temps != null && temps.TryGetValue(key, out var real) ? Str(real) : key;

    private static bool IsWithin(Rec rec, Rec root) => rec == root || rec.Parent != null && IsWithin(rec.Parent, root);

    /// <summary>Splits A(1)/B_List('x')/C_List into names and keys, temporary keys made real.</summary>
    private static (string Name, string? Key)[] Segments(string path, Dictionary<string, JsonNode>? temps) =>
        path.Trim('/').Split('/').Select(s =>
        {
            var open = s.IndexOf('(');
            return open < 0
                ? (s, (string?)null)
                : (s[..open], Real(s[(open + 1)..s.LastIndexOf(')')].Trim('\''), temps));
        }).ToArray();

    private Rec Resolve((string Name, string? Key)[] segments)
    {
        Rec? rec = null;
        foreach (var (name, key) in segments)
        {
            var set = rec == null ? name : SetOf(name);
            rec = _records.FirstOrDefault(r => r.Set == set && (rec == null || r.Parent == rec && r.List == name) && KeyOf(r) == key)
                  ?? throw new ApiError(404, $"Не найдена запись {name}({key})");
        }
        return rec ?? throw new ApiError(400, "Пустой путь");
    }

    #endregion
}
