// Part of the stand-ins: the web pages the app opens. /payments stands in for the payment provider's token
// route and payment site (billing: no card is charged, every attempt is declined, so balances stay unpaid);
// /portal serves the cost-estimator and Rx-payment-plan pages whose addresses the member API hands out;
// /sites stands in for the outside sites the app names (the plans site, the pharmacy calculators) with a plain page each.
using System.Net;
using System.Text.Json.Nodes;

namespace Bravovan.Stubs.Api;

public static partial class ApiHost
{
    static void MapSites(WebApplication app)
    {
        MapOutsideSites(app);
        app.MapPost("/payments/oauth/paymenttoken", async c =>
        {
            var f = await Fields(c);
            string json;
            lock (Gate) json = PaymentToken(f.GetValueOrDefault("amount"), f.GetValueOrDefault("customerid")).ToJsonString();
            c.Response.ContentType = "application/json";
            await c.Response.WriteAsync(json);
        });

        app.MapMethods("/payments/Payment", ["GET", "POST"], async c =>
        {
            var f = await Fields(c);
            var es = f.GetValueOrDefault("culture") == "es";
            var token = f.GetValueOrDefault("token") ?? "";
            JsonNode session;
            lock (Gate) session = C(Data["_PaymentTokens"]?[token]);
            if (session == null || Dt(session["Expires"]) < DateTime.Now)
            {
                c.Response.StatusCode = 401;
                await Html(c, es ? "Sesión de pago no válida" : "Invalid payment session", "");
                return;
            }
            JsonNode payment = null;
            try { payment = JsonNode.Parse(f.GetValueOrDefault("Detail") ?? "{}", new JsonNodeOptions { PropertyNameCaseInsensitive = true })?["Payments"]?[0]; }
            catch (System.Text.Json.JsonException) { }
            var amount = Dec(payment?["Amount"] ?? session["Amount"]);
            await Html(c, es ? "Pago" : "Payment",
                $"<p>{H(f.GetValueOrDefault("Names"))}</p><p>{H(S(payment?["Description"]))}: ${amount:0.00}</p>" +
                $"<form method=\"post\" action=\"/payments/Process\"><input type=\"hidden\" name=\"token\" value=\"{H(token)}\">" +
                $"<input type=\"hidden\" name=\"culture\" value=\"{(es ? "es" : "en")}\"><button type=\"submit\">{(es ? "Pagar" : "Pay")}</button></form>");
        });

        app.MapPost("/payments/Process", async c =>
        {
            var f = await Fields(c);
            lock (Gate) Keep(Data, "_PaymentAttempts", new JsonObject { ["Token"] = f.GetValueOrDefault("token"), ["Result"] = "declined" });
            c.Response.Redirect($"/payments/Success?culture={WebUtility.UrlEncode(f.GetValueOrDefault("culture"))}");
        });

        // The app reads the outcome from the hidden "result" field of the page at the success address.
        app.MapGet("/payments/Success", c =>
        {
            var es = c.Request.Query["culture"] == "es";
            var result = new JsonObject { ["Transaction"] = new JsonObject { ["ResponseCode"] = "05", ["ResponseMessage"] = "Declined: this payment stand-in never completes a payment" } };
            return Html(c, es ? "Pago no completado" : "Payment not completed", $"<input type=\"hidden\" id=\"result\" value=\"{H(result.ToJsonString())}\">");
        });

        app.MapGet("/payments", c => Html(c, "Payments", "<p>Return to the app.</p>"));

        app.MapGet("/portal/medical-services", c => Portal(c, Tr("Cost estimator", "Estimador de costos"), (m, lang) =>
            $"<p>{H(S(m["PlanName"]))}</p><table>" + string.Concat(Items(Data["CostEstimatorServices"])
                .Select(s => $"<tr><td>{H(S(s["Code"]))}</td><td>{H(Loc(s["Name"], lang))}</td><td>${Dec(s["Cost"]):0.00}</td></tr>")) + "</table>"));

        app.MapGet("/portal/rx-payment", c => Portal(c, Tr("Rx payment plan", "Plan de pago Rx"), (m, lang) => m["_RxPayment"] is { } rx && B(rx["Enrolled"])
            ? $"<p>{(lang == "es" ? "Pago mensual" : "Monthly payment")}: ${Dec(rx["MonthlyAmount"]):0.00}</p><p>{(lang == "es" ? "Pagado este año" : "Paid this year")}: ${Dec(rx["YearToDate"]):0.00}</p>"
            : $"<p>{(lang == "es" ? "No está inscrito." : "You are not enrolled.")}</p>"));
    }

    static void MapOutsideSites(WebApplication app)
    {
        app.MapGet("/sites/plans", c =>
        {
            var lang = c.Request.Query["language"] == "es" ? "es" : "en";
            string lobs;
            lock (Gate) lobs = string.Concat(((JsonObject)Data["Lobs"]).Select(l => S(l.Value)).Where(l => l != "MemberGuest").Select(l => $"<li>{H(l)}</li>"));
            return Html(c, lang == "es" ? "Planes médicos" : "Health insurance plans", $"<ul>{lobs}</ul>");
        });
        app.MapGet("/sites/caremark", c => Html(c, "CareMark: check drug cost", "<p>Stand-in for the pharmacy benefit manager's drug cost calculator.</p>"));
        app.MapGet("/sites/abarca", c => Html(c, "Abarca: copay calculator", "<p>Stand-in for the pharmacy benefit manager's copay calculator.</p>"));
    }

    static Task Portal(HttpContext c, JsonNode title, Func<JsonObject, string, string> body)
    {
        var lang = c.Request.Query["language"] == "es" ? "es" : "en";
        string html = null;
        lock (Gate)
            if (Find(c.Request.Query["memberId"]) is { } m) html = $"<p>{H(FullName(m))} - {H(S(m["MemberId"]))}</p>" + body(m, lang);
        if (html == null) c.Response.StatusCode = 404;
        return Html(c, Loc(title, lang), html ?? "<p>Member not found.</p>");
    }

    static async Task<Dictionary<string, string>> Fields(HttpContext c)
    {
        var d = c.Request.Query.ToDictionary(q => q.Key, q => q.Value.ToString(), StringComparer.OrdinalIgnoreCase);
        if (c.Request.HasFormContentType)
            foreach (var (k, v) in await c.Request.ReadFormAsync()) d[k] = v.ToString();
        else if (c.Request.ContentType?.Contains("json", Ic) == true && await JsonNode.ParseAsync(c.Request.Body) is JsonObject o)
            foreach (var (k, v) in o) d[k] = S(v);
        return d;
    }

    static Task Html(HttpContext c, string title, string body)
    {
        c.Response.ContentType = "text/html; charset=utf-8";
        return c.Response.WriteAsync($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{H(title)}</title></head><body><h1>{H(title)}</h1>{body}</body></html>");
    }

    static string H(string s) => WebUtility.HtmlEncode(s ?? "");
}
