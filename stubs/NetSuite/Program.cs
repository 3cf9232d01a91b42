// A plain stand-in for NetSuite's REST web services, not NetSuite: records are kept in memory by record
// type, and SuiteQL and the list's q run in an in-memory SQLite database built from them on each call.
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Data.Sqlite;

var app = WebApplication.CreateBuilder(args).Build();
var records = new Dictionary<string, Dictionary<string, JsonObject>>();
var lastId = 0;

app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (SqliteException e)
    {
        context.Response.StatusCode = 400;
        await context.Response.WriteAsJsonAsync(new { status = 400, detail = e.Message });
    }
});

var rest = app.MapGroup("/services/rest");
// Lists only the record types that currently hold records, each with just a name; NetSuite's
// catalog covers every record type whether or not any records exist.
rest.MapGet("/record/v1/metadata-catalog", () => new { items = records.Keys.Select(name => new { name }) });
rest.MapGet("/record/v1/{type}/{id}", (string type, string id, string? fields) => Find(type, id) is not { } record ? Results.NotFound()
    : Results.Json(fields == null ? record : new JsonObject(record.Where(p => p.Key == "id" || fields.Split(',').Contains(p.Key))
        .Select(p => KeyValuePair.Create(p.Key, p.Value?.DeepClone())))));
// With q the text becomes a SQLite WHERE clause, so NetSuite's own query operators are not
// understood here; without q every id is listed, and items carry only id, without the links
// NetSuite adds.
rest.MapGet("/record/v1/{type}", (string type, string? q, int? limit, int? offset) => Page(q == null
    ? records.GetValueOrDefault(type)?.Keys.Select(id => new Dictionary<string, object?> { ["id"] = id }).ToList() ?? []
    : Query($"SELECT id FROM \"{type}\" WHERE {q}"), limit, offset));
rest.MapPost("/record/v1/{type}", (HttpContext context, string type, JsonObject record) => Store(context, type, record));
rest.MapPatch("/record/v1/{type}/{id}", (string type, string id, JsonObject body) =>
{
    if (Find(type, id) is not { } record)
        return Results.NotFound();
    foreach (var (key, value) in body)
        record[key] = value?.DeepClone();
    return Results.NoContent();
});
rest.MapDelete("/record/v1/{type}/{id}", (string type, string id) =>
    records.GetValueOrDefault(type)?.Remove(id) == true ? Results.NoContent() : Results.NotFound());
rest.MapPost("/record/v1/{type}/{id}/!transform/{target}", (HttpContext context, string type, string id, string target, JsonObject body) =>
{
    if (Find(type, id) is not { } source)
        return Results.NotFound();
    var record = (JsonObject)source.DeepClone();
    foreach (var (key, value) in body)
        record[key] = value?.DeepClone();
    record["createdFrom"] = new JsonObject { ["id"] = id };
    return Store(context, target, record);
});
// Runs the text as SQLite rather than SuiteQL, so only syntax the two share behaves alike.
rest.MapPost("/query/v1/suiteql", (JsonObject body, int? limit, int? offset) => Page(Query((string)body["q"]!), limit, offset));
app.Run();

JsonObject? Find(string type, string id) => records.GetValueOrDefault(type)?.GetValueOrDefault(id);

IResult Store(HttpContext context, string type, JsonObject record)
{
    var id = (++lastId).ToString();
    record["id"] = id;
    (records.TryGetValue(type, out var ofType) ? ofType : records[type] = [])[id] = record;
    context.Response.Headers.Location = $"{context.Request.Scheme}://{context.Request.Host}/services/rest/record/v1/{type}/{id}";
    return Results.NoContent();
}

object Page(List<Dictionary<string, object?>> rows, int? limit, int? offset)
{
    var start = offset ?? 0;
    var items = rows.Skip(start).Take(limit ?? 1000).ToList();
    return new { items, count = items.Count, hasMore = start + items.Count < rows.Count, offset = start, totalResults = rows.Count };
}

// One table a record type, one column a top-level field name lower-cased; a reference is stored as its id.
List<Dictionary<string, object?>> Query(string sql)
{
    using var db = new SqliteConnection("Data Source=:memory:");
    db.Open();
    foreach (var (type, ofType) in records)
    {
        var columns = ofType.Values.SelectMany(record => record.Select(p => p.Key.ToLowerInvariant())).Append("id").Distinct();
        Command(db, $"CREATE TABLE \"{type}\" ({string.Join(", ", columns.Select(c => $"\"{c}\""))})").ExecuteNonQuery();
        foreach (var record in ofType.Values)
        {
            var fields = record.ToList();
            using var insert = Command(db, $"INSERT INTO \"{type}\" ({string.Join(", ", fields.Select(p => $"\"{p.Key.ToLowerInvariant()}\""))}) " +
                $"VALUES ({string.Join(", ", fields.Select((_, i) => $"$p{i}"))})");
            for (var i = 0; i < fields.Count; i++)
                insert.Parameters.AddWithValue($"$p{i}", Value(fields[i].Value));
            insert.ExecuteNonQuery();
        }
    }
    using var reader = Command(db, sql).ExecuteReader();
    var rows = new List<Dictionary<string, object?>>();
    while (reader.Read())
        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, i => reader.IsDBNull(i) ? null : reader.GetValue(i)));
    return rows;
}

static SqliteCommand Command(SqliteConnection db, string sql)
{
    var command = db.CreateCommand();
    command.CommandText = sql;
    return command;
}

static object Value(JsonNode? node) => node?.GetValueKind() switch
{
    null or JsonValueKind.Null => DBNull.Value,
    JsonValueKind.String => node.GetValue<string>(),
    JsonValueKind.Number => node.GetValue<double>(),
    JsonValueKind.True or JsonValueKind.False => node.GetValue<bool>(),
    JsonValueKind.Object when node["id"] is { } id => Value(id),
    _ => node.ToJsonString()
};
