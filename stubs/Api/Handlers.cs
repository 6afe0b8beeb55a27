// Part of the member web API stand-in: the routes that do more than look up one list (sign-in, plan and
// dependents, claims, payments lookups, notifications, alerts, reimbursements, documents, tokens).
using System.Text.Json.Nodes;

namespace Bravovan.Stubs.Api;

public static partial class ApiHost
{
    const string PagerKey = "pager-stand-in-signing-key-0123456789";

    /// <summary>GET members?filters.objectid= : the signed-in user (the sign-up flow passes the whole token).</summary>
    static object SignIn(Req r)
    {
        var oid = r.Arg("objectid");
        if (oid?.Contains('.') == true) oid = S(ReadJwt(oid)?["oid"]);
        if (string.IsNullOrEmpty(r.Http.Request.Headers.Authorization)) throw new ApiError(401, "Missing access token");
        var user = ByObjectId(oid);
        if (user == null) return null;
        if (user != r.Caller) throw new ApiError(403, "The object id does not match the access token");
        if (I(user["Role"]) == 90 && !Connected(user, current: false).Any()) throw Custom(8);
        return User(user);
    }

    static JsonObject User(JsonObject m)
    {
        var u = m.DeepClone().AsObject();
        var terms = I(m["_Terms"]);
        u["Lob"] = new JsonObject { ["Id"] = Lob(m), ["Name"] = S(Data["Lobs"][Lob(m).ToString(Inv)]) };
        u["AcceptedTermsAndConditions"] = terms != null;
        u["PendingUpdateTermsAndConditions"] = terms < I(Data["Terms"]["Id"]);
        u["CanEditEthnicityRace"] = I(m["Role"]) == 80 && m["_Race"] == null && m["_Ethnicity"] == null;
        u["MemberGuests"] = Arr(Items(m["_Connections"]).Select(x => Find(S(x["MemberId"])) is { } t && !B(t["_Removed"]) ? Connection(m, x, t) : null).Where(x => x != null));
        return u;
    }

    /// <summary>A member-guest permission as the app's MemberGuest model: the connection plus the reached member's name and LOB.</summary>
    static JsonNode Connection(JsonObject user, JsonNode x, JsonObject t)
    {
        var o = x.DeepClone().AsObject();
        o["MemberGuestId"] = C(user["UserId"]);
        o["FirstName"] = S(t["FirstName"]);
        o["LastName"] = S(t["LastName"]);
        o["FullName"] = $"{S(t["FirstName"])} {S(t["LastName"])}";
        o["Lob"] = Lob(t);
        o["Cellphone"] = S(t["Cellphone"]);
        foreach (var k in new[] { "CreatedDate", "AcceptedTermsAndConditions" }) o[k] = S(x["EffectiveDate"]);
        foreach (var k in new[] { "MemberPhotoUrl", "MemberGuestPhotoUrl", "OtherGuestRelationshipDescription" }) o[k] = "";
        return o;
    }

    static byte[] Photo(JsonObject m) => S(m["_Photo"]) is { } p ? Convert.FromBase64String(p) : [];

    static string Setting(Req r, string key) => S(Data["Settings"][key ?? ""]) is var v && v == "@files" ? $"BlobEndpoint={r.Host}/api/v1/files" : v;

    static object UpdateInformation(Req r)
    {
        var m = r.Member;
        if (r.Arg("cellphone") is { } phone)
            m["Cellphone"] = phone.Count(char.IsDigit) == 10 ? phone : throw Invalid("Cellphone", "Must have 10 digits");
        foreach (var (arg, key, list) in new[] { ("raceId", "_Race", "Races"), ("ethnicityId", "_Ethnicity", "Ethnicities") })
            if (L(r.Arg(arg)) is { } id) m[key] = ById(Data[list], id) != null ? id : throw Invalid(arg);
        return "OK";
    }

    /// <summary>Links the signed-in account to another contract; the reply lists ChangePolicyResponseEnum values (empty = linked).</summary>
    static object ChangePolicy(Req r)
    {
        var caller = r.Caller;
        var target = Find(r.Arg("memberId"));
        var errors = new JsonArray();
        if (target == null || target.ContainsKey("_Holder")) errors.Add(2);
        else
        {
            if (ObjectId(target) != null && target != caller) errors.Add(1);
            if (S(target["_Ssn4"]) != r.Arg("last4SSN")) errors.Add(3);
            if (!B(target["IsElegible"])) errors.Add(4);
            if (Dt(target["BirthDate"])?.Date != Dt(r.Arg("dateOfBirth"))?.Date) errors.Add(5);
            if (Lob(target) == 0) errors.Add(6);
        }
        if (errors.Count == 0 && target != caller)
        {
            target["_ObjectId"] = ObjectId(caller);
            foreach (var k in new[] { "UserId", "UserRoleId", "Email", "_Terms", "_Connections" }) target[k] = C(caller[k]);
            caller["_ObjectId"] = null;
            if (r.Arg("cellPhone") is { Length: > 0 } phone) target["Cellphone"] = phone;
        }
        return errors;
    }

    static object PlanSummary(Req r)
    {
        var m = r.Member;
        var adults = !string.Equals(r.Arg("withAdultDependents"), "false", Ic);
        return new JsonObject
        {
            ["Plan"] = new JsonObject
            {
                ["PlanName"] = S(m["PlanName"]), ["MemberFullName"] = FullName(m),
                ["Dependents"] = Arr(Dependents(m).Where(d => adults || Age(d) < (I(Data["Settings"]["MemberLegalAge"]) ?? 21)).Select(d => new JsonObject
                {
                    ["MemberId"] = S(d["MemberId"]), ["FullName"] = FullName(d), ["Relationship"] = C(d["_Relationship"]), ["MemberAge"] = Age(d),
                    ["Lob"] = Lob(d), ["Gender"] = C(d["Gender"]), ["PostalAddress"] = S(d["PostalAddress"]),
                    ["HasStudentCoverageCertificate"] = B(d["HasStudentCoverageCertificate"]), ["IsCareMarkMember"] = B(d["IsCareMarkMember"]), ["IsOptOutMember"] = B(d["IsOptOutMember"])
                }))
            }
        };
    }

    static JsonObject Holder(Req r) =>
        r.Member == r.Acting && B(r.Member["IsMainHolder"]) && Lob(r.Member) == 3 ? r.Member : throw Custom(10);

    static object AddDependent(Req r)
    {
        var h = Holder(r);
        Require(r, "FullName", "DateOfBirth", "Relationship", "Gender");
        var names = r.Arg("fullName").Trim().Split(' ', 2);
        var relationship = r.Node("Relationship") is JsonObject ro ? ro["Id"] : r.Node("Relationship");
        var gender = r.Node("Gender") is JsonObject go ? go["Id"] : r.Node("Gender");
        var ssn = new string((r.Arg("socialSecurityNumber") ?? "").Where(char.IsDigit).ToArray());
        var id = $"{S(h["MemberId"])}{Members.Count(d => S(d["_Holder"]) == S(h["MemberId"])) + 1:D2}";
        Data["Members"].AsArray().Add(new JsonObject
        {
            ["MemberId"] = id, ["_Holder"] = S(h["MemberId"]),
            ["_Relationship"] = C(ById(Data["Relationships"], relationship)?["TranslatedRelationshipName"]) ?? r.Arg("optionalRelationship"),
            ["FirstName"] = names[0], ["LastName"] = names.Length > 1 ? names[1] : "", ["Gender"] = L(gender),
            ["BirthDate"] = Dt(r.Arg("dateOfBirth"))?.ToString("s", Inv), ["PostalAddress"] = S(h["PostalAddress"]),
            ["HasStudentCoverageCertificate"] = false, ["IsCareMarkMember"] = B(h["IsCareMarkMember"]), ["IsOptOutMember"] = false,
            ["_Ssn4"] = ssn.Length >= 4 ? ssn[^4..] : ssn, ["_Cards"] = new JsonArray("card"),
            ["_Files"] = Arr(Items(r.Node("Files")).Select(f => (JsonNode)Blob("dependents", f).Blob))
        });
        Notify(h, Tr("Dependent added", "Dependiente añadido"), Tr($"{r.Arg("fullName")} was added to your plan.", $"{r.Arg("fullName")} fue añadido a su plan."));
        return true;
    }

    static object RemoveDependent(Req r)
    {
        var h = Holder(r);
        var d = Find(r.Arg("dependentMemberId", "memberIdDependent", "dependentId"));
        if (d == null || S(d["_Holder"]) != S(h["MemberId"]) || B(d["_Removed"])) throw Invalid("DependentMemberId");
        d["_Removed"] = true;
        d["_RemovedReason"] = r.Arg("reason");
        Notify(h, Tr("Dependent removed", "Dependiente dado de baja"), Tr($"{FullName(d)} was removed from your plan.", $"{FullName(d)} fue dado de baja de su plan."));
        return "OK";
    }

    static void Notify(JsonObject m, JsonNode title, JsonNode description) => ListOf(m, "_Notifications").Add(new JsonObject
    {
        ["NotificationId"] = NextId(Members.SelectMany(x => Items(x["_Notifications"])), "NotificationId"), ["_Box"] = 3,
        ["Title"] = title, ["Description"] = description, ["CreationDate"] = Now, ["NotificationType"] = 5, ["Read"] = false, ["Actions"] = new JsonArray()
    });

    // ---- claims
    static JsonNode Claim(JsonNode c)
    {
        var services = Items(c["Services"]).ToList();
        decimal pay = services.Sum(s => Dec(s["MemberPaymentAmount"])), plan = services.Sum(s => Dec(s["PlanCoverageAmount"]));
        var o = c.DeepClone().AsObject();
        o["Category"] = C(ById(Data["ClaimCategories"], c["_Category"]));
        o["Summary"] = new JsonObject { ["ServiceCount"] = services.Count, ["MemberPaymentAmount"] = pay, ["PlanCoverageAmount"] = plan, ["MemberPayment"] = pay, ["PlanCoverage"] = plan };
        return o;
    }

    static object ClaimsSummary(Req r) => new JsonObject
    {
        ["RecentClaims"] = Arr(Items(r.Member["_Claims"]).OrderByDescending(c => Dt(c["Date"])).Take(5).Select(Claim)),
        ["Categories"] = C(Data["ClaimCategories"])
    };

    static object ClaimsByCategory(Req r)
    {
        var categories = r.List("categories", "categoryId");
        var page = Page(r, Items(r.Member["_Claims"]).Where(c => categories.Count == 0 || categories.Contains(S(c["_Category"]))), "Claims", "Date", Claim);
        var claims = page["Claims"].AsArray();
        decimal pay = claims.Sum(c => Dec(c["Summary"]["MemberPaymentAmount"])), plan = claims.Sum(c => Dec(c["Summary"]["PlanCoverageAmount"]));
        page["Summary"] = new JsonObject
        {
            ["ServiceCount"] = claims.Sum(c => I(c["Summary"]["ServiceCount"]) ?? 0), ["MemberPaymentAmount"] = pay, ["PlanCoverageAmount"] = plan, ["MemberPayment"] = pay, ["PlanCoverage"] = plan
        };
        return page;
    }

    /// <summary>Looks up another policy to pay for (DOB and last 4 of SSN must match) and saves it when asked.</summary>
    static object OtherPolicy(Req r)
    {
        var main = r.Member;
        var other = Find(r.Arg("memberId"));
        if (other == null || B(other["_Removed"]) || S(other["_Ssn4"]) != r.Arg("ssn") || Dt(other["BirthDate"])?.Date != Dt(r.Arg("dateOfBirth"))?.Date) throw Custom(4);
        if (!B(other["IsElegible"])) throw Custom(3);
        if (Lob(other) != 3) throw Custom(1);
        if (!B(other["HasIndividualAccountType"]) || !B(other["IsMainHolder"])) throw Custom(2);
        var pay = other["_Payments"] ?? throw Custom(5);
        if (!B(pay["MemberCanPay"])) throw Custom(6);
        var saved = ListOf(main, "_OtherPolicies");
        if (B(r.Node("isPresaved")) && !Items(saved).Any(x => S(x["MemberIdOtherPolicy"]) == S(other["MemberId"])))
            saved.Add(new JsonObject
            {
                ["Id"] = NextId(saved, "Id"), ["MemberIdMain"] = S(main["MemberId"]), ["MemberIdOtherPolicy"] = S(other["MemberId"]),
                ["SSNOtherPolicy"] = S(other["_Ssn4"]), ["NameOtherPolicy"] = FullName(other), ["BirthDateOtherPolicy"] = S(other["BirthDate"])
            });
        return new JsonObject
        {
            ["MemberID"] = S(other["MemberId"]), ["PlanName"] = S(other["PlanName"]), ["FullName"] = FullName(other), ["Balance"] = C(pay["Balance"]),
            ["Email"] = S(other["Email"]), ["Phone"] = S(other["PhoneNumber"]), ["ExpirationDate"] = C(pay["ExpirationDate"]), ["MemberCanAccessBalance"] = C(pay["MemberCanAccessBalance"])
        };
    }

    /// <summary>A payment-session token for the payment stand-in (the API's dynamics-payments/accesstoken and the provider's token route).</summary>
    static JsonObject PaymentToken(string amount, string customer)
    {
        var token = System.Security.Cryptography.RandomNumberGenerator.GetHexString(40, lowercase: true);
        ((JsonObject)(Data["_PaymentTokens"] ??= new JsonObject()))[token] = new JsonObject
        {
            ["Amount"] = amount, ["CustomerId"] = customer, ["Expires"] = DateTime.Now.AddMinutes(15).ToString("s", Inv)
        };
        return new JsonObject { ["access_token"] = token, ["token_type"] = "Bearer", ["expires_in"] = "900" };
    }

    static object PagerToken(JsonObject m)
    {
        var expires = DateTimeOffset.UtcNow.AddMinutes(10);
        var claims = new JsonObject
        {
            ["ExternalId"] = S(m["MemberId"]) ?? S(m["UserId"]), ["FirstName"] = S(m["FirstName"]), ["LastName"] = S(m["LastName"]), ["Email"] = S(m["Email"]),
            ["DateOfBirth"] = Dt(m["BirthDate"])?.ToString("MM-dd-yyyy", Inv), ["Gender"] = I(m["Gender"]) == 2 ? "Female" : "Male", ["CellPhone"] = S(m["Cellphone"]),
            ["Members"] = Arr(Dependents(m).Select(d => new JsonObject { ["ExternalId"] = S(d["MemberId"]), ["FirstName"] = S(d["FirstName"]), ["LastName"] = S(d["LastName"]) })).ToJsonString(),
            ["RefreshToken"] = MakeJwt(new JsonObject { ["sub"] = S(m["MemberId"]), ["exp"] = expires.AddMinutes(20).ToUnixTimeSeconds() }, PagerKey),
            ["aud"] = "pager", ["exp"] = expires.ToUnixTimeSeconds()
        };
        return new JsonObject
        {
            ["token_type"] = "Bearer", ["expires_in"] = expires.UtcDateTime.ToString("s", Inv) + "Z",
            ["ext_expires_in"] = expires.ToUnixTimeSeconds().ToString(Inv), ["token"] = MakeJwt(claims, PagerKey)
        };
    }

    /// <summary>The main applications (tabs, More menu, My Health, My Plan, quick access) for a LOB (0 = guest),
    /// kept when each "_If" condition matches the query (filterData.*) or the acting member.</summary>
    static object Apps(Req r, int lob) => new JsonObject
    {
        ["Items"] = Arr(Items(Data["MainApplications"])
            .Where(a => Items(a["_Lobs"]).Any(l => I(l) == lob)
                && (a["_If"] as JsonObject ?? new JsonObject()).All(c => string.Equals(r.Arg(c.Key) ?? S(r.Acting?[c.Key]), S(c.Value), Ic)))
            .OrderBy(a => I(a["AccessTypeId"])).ThenBy(a => I(a["OrderIndex"]) ?? 0)
            .Select(a =>
            {
                var o = a.DeepClone().AsObject();
                o["IsEnabled"] ??= true;
                o["ApplicationTypeId"] ??= 1;
                return (JsonNode)o;
            }))
    };

    // ---- notifications and alerts
    static object Notifications(Req r)
    {
        var type = r.Arg("notificationsType") ?? "";
        var box = type == "3" || type.Contains("Inbox", Ic) ? 3 : 2;
        var read = r.Arg("read");
        return Page(r, Items(r.Member["_Notifications"])
            .Where(n => I(n["_Box"]) == box && (box == 2 || read == null || string.Equals(S(n["Read"]), read, Ic))), "Items", "CreationDate");
    }

    static JsonObject Notification(Req r) =>
        r.Circle.Select(Find).SelectMany(m => Items(m["_Notifications"])).FirstOrDefault(n => S(n["NotificationId"]) == r.Arg("nid")) as JsonObject
        ?? throw new ApiError(404, "Notification not found");

    static object Alerts(Req r)
    {
        var role = r.Arg("userRoleId") ?? S(r.Caller["UserRoleId"]);
        int custom = I(r.Arg("validDaysCustomAlerts")) ?? 30, external = I(r.Arg("validDaysExternalAlert", "validDaysExternalAlerts")) ?? 30;
        return Page(r, Items(r.Member["_Alerts"]).Where(a => !Items(a["_ReadBy"]).Any(x => S(x) == role)
            && Dt(a["_Date"]) >= DateTime.Today.AddDays(-(S(a["_Type"]) == "custom" ? custom : external))), "AlertsList", "_Date");
    }

    // ---- reimbursements and files
    static JsonNode ReimbursementType(string id) =>
        id == null ? null : Items(Data["ReimbursementTypes"]).FirstOrDefault(t => S(t["Id"]["en"]) == id || S(t["Id"]["es"]) == id);

    static JsonNode Reimbursement(JsonNode x)
    {
        var o = x.DeepClone().AsObject();
        var type = ReimbursementType(S(x["ServiceTypeId"]));
        o["ServiceTypeTextResource"] ??= C(type?["Description"]);
        o["ServiceSubtypeTextResource"] ??= C(ById(type?["_Subtypes"], x["ServiceSubtypeId"])?["Description"]);
        return o;
    }

    static object CreateReimbursement(Req r)
    {
        var m = r.Member;
        Require(r, "ProviderName", "ServiceTypeId", "ApplicationDate");
        if (ReimbursementType(r.Arg("serviceTypeId")) == null) throw Invalid("ServiceTypeId");
        var o = r.BodyNode.DeepClone().AsObject();
        o["Id"] = NextId(Members.SelectMany(x => Items(x["_Reimbursements"])), "Id");
        o["Files"] = Arr(Items(r.Node("Files")).Select((f, i) =>
        {
            var (name, blob) = Blob("reimbursements", f);
            return new JsonObject { ["Id"] = i + 1, ["FileName"] = name, ["BlobName"] = blob };
        }));
        ListOf(m, "_Reimbursements").Add(o);
        Notify(Find(S(m["_Holder"])) ?? m, Tr("Reimbursement received", "Reembolso recibido"),
            Tr($"We received your reimbursement request for {r.Arg("providerName")}.", $"Recibimos su solicitud de reembolso de {r.Arg("providerName")}."));
        return true;
    }

    /// <summary>Stores an uploaded file (any "…name" and "…base64/content/data" keys) for files/{container}/{blob}.</summary>
    static (string Name, string Blob) Blob(string container, JsonNode file)
    {
        var props = (file as JsonObject)?.ToList() ?? [];
        string Value(params string[] parts) => S(props.FirstOrDefault(p => parts.Any(x => p.Key.Contains(x, Ic))).Value);
        var name = Value("name") ?? "file";
        var blob = $"{Guid.NewGuid():N}{Path.GetExtension(name)}";
        ((JsonObject)(Data["_Blobs"] ??= new JsonObject()))[$"{container}/{blob}"] = Value("base64", "content", "data", "bytes") ?? "";
        return (name, blob);
    }

    // ---- documents
    static object CareSummary(Req r)
    {
        var m = r.Member;
        var lines = new List<string> { $"{FullName(m)} - {S(m["MemberId"])}", $"{r.T(Tr("Date of birth", "Fecha de nacimiento"))}: {Dt(m["BirthDate"]):MM/dd/yyyy}", "", r.T(Tr("Medications", "Medicamentos")) };
        lines.AddRange(Items(m["_Medications"]).Select(x => $"- {r.T(x["MedicationName"])} ({Dt(x["MedicationDate"]):MM/dd/yyyy})"));
        lines.AddRange(["", r.T(Tr("Medical visits", "Visitas médicas"))]);
        lines.AddRange(Items(m["_MedicalVisits"]).Select(x => $"- {Dt(x["VisitDate"]):MM/dd/yyyy} {S(x["Physician"])}: {r.T(x["Diagnosis"])}"));
        lines.AddRange(["", r.T(Tr("Health alerts", "Alertas de salud"))]);
        lines.AddRange(Items(m["_Alerts"]).Select(x => "- " + r.T(x["AlertDescription"])));
        return Doc(r, "care-summary", Tr("Care summary", "Resumen médico"), lines);
    }

    static IEnumerable<string> Lines(Req r, JsonNode item) =>
        item.AsObject().Where(p => !p.Key.StartsWith('_')).Select(p => $"{p.Key}: {(Dt(p.Value) is { } d && S(p.Value).Length >= 10 ? d.ToString("MM/dd/yyyy", Inv) : r.T(p.Value))}");

    static IEnumerable<string> CoverageLines(Req r, JsonObject m)
    {
        var holder = Find(S(m["_Holder"])) ?? m;
        yield return $"{FullName(m)} - {S(m["MemberId"])}";
        yield return $"{r.T(Tr("Plan", "Plan"))}: {S(holder["PlanName"])} ({S(Data["Lobs"][Lob(m).ToString(Inv)])})";
        yield return $"{r.T(Tr("Date of birth", "Fecha de nacimiento"))}: {Dt(m["BirthDate"]):MM/dd/yyyy}";
        if (Items(holder["_Cob"]).FirstOrDefault() is { } cob) yield return $"{r.T(Tr("Effective date", "Fecha de efectividad"))}: {Dt(cob["EffectiveDate"]):MM/dd/yyyy}";
        if (S(holder["ElegibleOrgId"]) is { } sponsor) yield return $"{r.T(Tr("Sponsor", "Patrono"))}: {sponsor}";
        foreach (var d in Dependents(m)) yield return $"  {FullName(d)} ({r.T(d["_Relationship"])})";
        yield return $"{r.T(Tr("Issued", "Emitido"))}: {DateTime.Today:MM/dd/yyyy}";
    }
}
