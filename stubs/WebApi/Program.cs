// Replacement for the firm's Web API server, which cannot be had here: the routes that the proxies of
// LanvorioTools call, on an in-memory store seeded from seed.json. Listen on App.config's WebApiUrl (--urls).
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();
var db = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")))!.AsObject();
var gate = new SemaphoreSlim(1);
app.Use(async (context, next) => { await gate.WaitAsync(); try { await next(); } finally { gate.Release(); } });

JsonArray Table(string name) => (JsonArray)(db[name] ??= new JsonArray());
IEnumerable<JsonObject> Rows(string table) => Table(table).OfType<JsonObject>().ToList();
IEnumerable<JsonObject> Where(string table, string field, object value) => Rows(table).Where(o => string.Equals($"{o[field]}", $"{value}", StringComparison.OrdinalIgnoreCase));
JsonObject? Find(string table, string key, int id) => Where(table, key, id).FirstOrDefault();
decimal Sum(IEnumerable<JsonObject> rows) => rows.Sum(o => (decimal?)o["Montant"] ?? 0m);

IResult Replace(string table, string key, JsonObject item)
{
    var old = Find(table, key, (int?)item[key] ?? 0);
    if (old is null) return Results.NotFound();
    var rows = Table(table);
    rows[rows.IndexOf(old)] = item;
    return Results.Ok(1);
}

IResult Change(string table, JsonObject item, string field)
{
    var row = Find(table, "Id", (int?)item["Id"] ?? 0);
    if (row is null) return Results.NotFound();
    row[field] = item[field]?.DeepClone();
    return Results.Ok(1);
}

void Crud(string route, string table, string key)
{
    app.MapPost($"/{route}/insert", (JsonObject item) =>
    {
        var id = Rows(table).Select(o => (int?)o[key] ?? 0).DefaultIfEmpty().Max() + 1;
        item[key] = id;
        Table(table).Add(item);
        return Results.Ok(id);
    });
    app.MapPost($"/{route}/update", (JsonObject item) => Replace(table, key, item));
}

void Delete(string route, string table, string key)
{
    app.MapGet($"/{route}/delete", (int id) => Find(table, key, id) is { } row ? Results.Ok(Table(table).Remove(row)) : Results.NotFound());
    app.MapGet($"/{route}/truncate", () => { Table(table).Clear(); return Results.Ok(1); });
}

// Sets each consultant's field (AcomptePercu or AcompteRembourse) to the sum of its rows, and Solde to their difference
IResult UpdateConsultantsMontant(string table, string field)
{
    foreach (var consultant in Rows("consultants"))
    {
        consultant[field] = Sum(Where(table, "MatriculeConsultant", consultant["Matricule"]!));
        consultant["Solde"] = ((decimal?)consultant["AcomptePercu"] ?? 0m) - ((decimal?)consultant["AcompteRembourse"] ?? 0m);
    }
    return Results.Ok(1);
}

app.MapGet("/syntheses/getbyconsultant", (int idconsultant) => Where("syntheses", "IdConsultant", idconsultant));

Crud("versements", "versements", "IdVersement");
Delete("versements", "versements", "IdVersement");
app.MapGet("/versements/getbyid", (int id) => Find("versements", "IdVersement", id) is { } v ? Results.Ok(v) : Results.NotFound());
app.MapGet("/versements/getversements", (int matricule) => Where("versements", "MatriculeConsultant", matricule));
app.MapGet("/versements/updateconsultantsmontant", () => UpdateConsultantsMontant("versements", "AcomptePercu"));

Crud("remboursements", "remboursements", "IdRemboursement");
Delete("remboursements", "remboursements", "IdRemboursement");
app.MapGet("/remboursements/getbyid", (int id) => Find("remboursements", "IdRemboursement", id) is { } r ? Results.Ok(r) : Results.NotFound());
app.MapGet("/remboursements/getremboursements", (int matricule) => Where("remboursements", "MatriculeConsultant", matricule));
app.MapGet("/remboursements/updateconsultantsmontant", () => UpdateConsultantsMontant("remboursements", "AcompteRembourse"));

Crud("achats", "achats", "Id");
Delete("achats", "achats", "Id");
app.MapGet("/achats/getbyconsultant", (int idconsultant) => Where("achats", "IdConsultant", idconsultant));

app.MapGet("/consultants/getbynomcomplet", (string nomcomplet) => Where("consultants", "NomComplet", nomcomplet).FirstOrDefault() is { } c ? Results.Ok(c) : Results.NotFound());
app.MapPost("/consultants/update", (JsonObject item) => Replace("consultants", "Id", item));
app.MapGet("/consultants/updateachat", (int idconsultant) =>
{
    if (Find("consultants", "Id", idconsultant) is not { } consultant) return Results.NotFound();
    consultant["MontantAchats"] = Sum(Where("achats", "IdConsultant", idconsultant));
    return Results.Ok(1);
});

Crud("CompteRendu", "comptesRendu", "Id");
app.MapGet("/CompteRendu", () => Rows("comptesRendu"));

Crud("emails", "emails", "Id");
app.MapGet("/emails", (string? boite) => boite is null ? Results.Ok(Rows("emails")) : Results.Ok(Where("emails", "Boite", boite).Select(e => (int?)e["Id"] ?? 0).DefaultIfEmpty().Max()));
app.MapPost("/emails/updateemailheader", (JsonObject item) => Change("emails", item, "Header"));
app.MapPost("/emails/updateemailuidl", (JsonObject item) => Change("emails", item, "Uidl"));

Crud("simulations", "simulations", "IdSimulation");
app.MapGet("/simulations", () => Rows("simulations"));

app.MapGet("/utilisateurs/getbylogin", (string login) => Where("utilisateurs", "Login", login).FirstOrDefault() is { } u ? Results.Ok(u) : Results.NotFound());
app.MapGet("/configurations/value", (string section, string key) =>
    Rows("configurations").FirstOrDefault(c => $"{c["Section"]}" == section && $"{c["Key"]}" == key) is { } c ? Results.Ok($"{c["Value"]}") : Results.NotFound());

app.Run();
