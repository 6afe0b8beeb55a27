// Stands in for the member web API that the app's services reach through RequestProvider at
// BRAVOVAN_API_BASE_URL (http://127.0.0.1:5080/api/v1 by default), and for the payment provider's token
// route and payment site under /payments (billing: it never completes a payment, it answers unpaid).
// Each reply is looked up in data.json by the member in the bearer token (its "oid" claim), the route, the
// query or body, and their dates, paging and filters; what the app posts changes the in-memory copy only.
using System.Text.Json.Nodes;
using Bravovan.Stubs.Api;

var url = args.SkipWhile(a => a != "--urls").Skip(1).FirstOrDefault()
    ?? Environment.GetEnvironmentVariable("ASPNETCORE_URLS")
    ?? (Uri.TryCreate(Environment.GetEnvironmentVariable("BRAVOVAN_API_BASE_URL"), UriKind.Absolute, out var b)
        ? b.GetLeftPart(UriPartial.Authority) : ApiHost.DefaultUrl);
var app = await ApiHost.StartAsync(url);
Console.WriteLine($"Member API stand-in on {url}/api/v1, payment stand-in on {url}/payments");
await app.WaitForShutdownAsync();

namespace Bravovan.Stubs.Api
{
    public static partial class ApiHost
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        /// <summary>Starts the stand-in on <paramref name="url"/> with a fresh copy of data.json (tests call this in process).</summary>
        public static async Task<WebApplication> StartAsync(string url = DefaultUrl)
        {
            lock (Gate) Data = Load();
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            MapApi(app.MapGroup("/api/v1"));
            MapSites(app);
            await app.StartAsync();
            return app;
        }

        static void MapApi(RouteGroupBuilder api)
        {
            void On(string methods, string pattern, Func<Req, object> handler, bool auth = true) =>
                api.MapMethods(pattern, methods.Split(','), (RequestDelegate)(c => Run(c, handler, auth)));

            // Sign-in, profile and account
            On("GET", "members", SignIn, auth: false);
            On("GET", "members/{id}", r => User(r.Member));
            On("GET", "members/{id}/photo", r => Photo(r.Member));
            On("GET", "dependents/{id}/photo", r => Photo(r.Member));
            On("POST", "members/{id}/update-information", UpdateInformation);
            On("POST", "members/{id}/profile-picture", r => Set(r.Member, "_Photo", Base64(r.Form?.Files.GetFile("image") ?? throw Invalid("image"))));
            On("POST", "members/{id}/remove-account", r => Set(r.Own(r.Member), "_Removed", true));
            On("POST", "members/change-policy", ChangePolicy);
            On("GET", "{id}/race-ethnicity", r => new JsonObject
            {
                ["RaceName"] = C(ById(Data["Races"], r.Member["_Race"])?["Name"]),
                ["EthnicityName"] = C(ById(Data["Ethnicities"], r.Member["_Ethnicity"])?["Name"])
            });
            On("GET", "races", _ => Data["Races"], auth: false);
            On("GET", "ethnicities", _ => Data["Ethnicities"], auth: false);
            On("GET", "agreements/terms-and-conditions", _ => Data["Terms"], auth: false);
            On("GET", "agreements/privacy-policies", _ => Data["Privacy"], auth: false);
            On("POST", "agreements/terms-and-conditions/{userRoleId}", r => Done(Set(r.OwnRole(), "_Terms", C(Data["Terms"]["Id"]))));
            On("POST", "agreements/cellphone-reminder/{userRoleId}", r => Done(Set(r.OwnRole(), "SawUpdateCellphoneReminder", true)));
            On("GET", "main-applications", r => Apps(r, Lob(r.Acting)));
            On("GET", "main-applications/guest", r => Apps(r, 0), auth: false);
            On("GET", "maintenance", _ => new JsonObject { ["Info"] = C(Data["Maintenance"]) }, auth: false);
            On("GET", "settings", r => new JsonObject { ["SettingValue"] = Setting(r, r.Arg("key")) }, auth: false);
            On("POST", "logs", r => { foreach (var l in r.BodyNode as JsonArray ?? []) Keep(Data, "_Logs", l); return new JsonArray(); }, auth: false);

            // My plan, dependents and cards
            On("GET", "members/{id}/plan", PlanSummary);
            On("GET", "members/{id}/plan-details", r => new JsonObject { ["PlanDetail"] = C(r.Member["_PlanDetail"]) });
            On("GET", "members/{id}/portal-plan-details", r => C(r.Member["_PortalPlanDetail"])
                ?? new JsonObject { ["GeneralBenefits"] = new JsonArray(), ["AdditionalBenefits"] = new JsonArray() });
            On("GET,POST", "members/{id}/coordination-of-benefits", r => Page(r, Items(r.Member["_Cob"])
                .Where(x => (Dt(x["_EndDate"]) ?? DateTime.MaxValue) >= (Dt(r.Arg("asOfDate")) ?? DateTime.MinValue)), "CoordinationOfBenefits", "EffectiveDate"));
            On("POST", "members/{id}/remove-dependent", RemoveDependent);
            On("GET", "members/{id}/proof-of-coverage", r => Doc(r, "proof-of-coverage", Tr("Proof of coverage", "Certificación de cubierta"), CoverageLines(r, r.Member)));
            On("GET", "members/{id}/student-coverage-certificate", r => B(r.Member["HasStudentCoverageCertificate"])
                ? Doc(r, "student-coverage-certificate", Tr("Student coverage certificate", "Certificado de cubierta de estudiante"), CoverageLines(r, r.Member))
                : throw new ApiError(404, "Member has no student coverage certificate"));
            On("GET", "health-insurance-certification/{id}", r => Doc(r, "health-insurance-certification", Tr("Health insurance certification", "Certificación de seguro de salud"), CoverageLines(r, r.Member)));
            On("GET", "dependents/genders", _ => new JsonObject { ["Genders"] = C(Data["Genders"]) }, auth: false);
            On("GET", "dependents/relationships", _ => new JsonObject { ["Relationships"] = C(Data["Relationships"]) }, auth: false);
            On("POST", "dependents/add", AddDependent);
            On("GET", "members/{id}/cards", r => new JsonObject
            {
                ["Members"] = Arr(Family(r.Member).Select(m => new JsonObject
                {
                    ["MemberId"] = S(m["MemberId"]), ["Relation"] = C(m["_Relationship"]) ?? Tr("Self", "Titular"),
                    ["Cards"] = Arr(Items(m["_Cards"]).Select(k => C(Data["Images"][S(k)])))
                }))
            });
            On("POST", "members/{id}/sendcard", r => Keep(r.Member, "_SentCards", r.BodyNode));
            On("POST", "members/{id}/requestDuplicateCard", r => Keep(r.Member, "_CardRequests", r.BodyNode));

            // Services (claims)
            On("GET", "members/{id}/claims-summary", ClaimsSummary);
            On("GET", "dependents/{id}/claims-summary", ClaimsSummary);
            On("GET,POST", "members/{id}/claims", ClaimsByCategory);
            On("GET,POST", "dependents/{id}/claims", ClaimsByCategory);
            On("POST", "members/{id}/claims-by-category", ClaimsByCategory);
            On("GET", "members/{id}/services", r => With(Page(r, Items(r.Member["_Claims"]), "RecentClaims", "Date", Claim), "Categories", C(Data["ClaimCategories"])));
            On("GET", "claims/{claimId}", r => new JsonObject
            {
                ["Claim"] = Claim(r.Circle.Select(Find).SelectMany(m => Items(m?["_Claims"])).FirstOrDefault(c => S(c["Id"]) == r.Arg("claimId"))
                    ?? throw new ApiError(404, "Claim not found"))
            });

            // Payments
            On("GET", "members/{id}/payment-summary", r => C(r.Member["_Payments"]) is JsonObject p ? With(p, "StatusCode", 0)
                : new JsonObject { ["StatusCode"] = 1, ["MemberCanAccessBalance"] = false, ["MemberCanAccessHistory"] = false, ["MemberCanPay"] = false });
            On("GET", "members/{id}/payment-summary/allowed", r => r.Member["_Payments"] is { } p
                ? new JsonObject { ["Balance"] = C(p["MemberCanAccessBalance"]), ["History"] = C(p["MemberCanAccessHistory"]), ["Pay"] = C(p["MemberCanPay"]), ["StatusCode"] = 0 }
                : new JsonObject { ["Balance"] = false, ["History"] = false, ["Pay"] = false, ["StatusCode"] = 1 });
            On("POST", "members/{id}/other-policy-summary", OtherPolicy);
            On("GET", "members/{id}/other-policies/{userRoleId}", r => C(r.Member["_OtherPolicies"]) ?? new JsonArray());
            On("POST", "members/{presavedId}/delete-other-policy", r =>
                Remove(Items(r.Acting["_OtherPolicies"]).FirstOrDefault(x => S(x["Id"]) == r.Arg("presavedId")) ?? throw new ApiError(404, "Saved policy not found")));
            On("POST", "dynamics-payments/accesstoken", r => PaymentToken(r.Arg("amount"), r.Arg("customerid")));
            On("GET", "rx-payment", r => $"{r.Host}/portal/rx-payment?memberId={S(r.Member["MemberId"])}&language={r.Lang}");
            On("GET", "cost-estimator/medical-services", r => $"{r.Host}/portal/medical-services?memberId={S(r.Acting["MemberId"])}&language={r.Lang}");

            // Contact us
            On("GET", "contact/reasons", _ => Data["ContactReasons"], auth: false);
            On("GET", "contact/offices", _ => Data["Offices"], auth: false);
            On("GET", "contact/office-photos/{photoId}", r => Image(Items(Data["Offices"]).SelectMany(o => Items(o["Photos"]))
                .FirstOrDefault(p => S(p["Id"]) == r.Arg("photoId"))?["_Image"]), auth: false);
            On("GET", "contact/phones", r => Arr(Items(Data["Phones"]).Where(p => Lob(r.Acting) is 0 or 4 || Items(p["Lobs"]).Any(l => I(l) == Lob(r.Acting)))), auth: false);
            On("POST", "contact/form", r =>
            {
                Require(r, "FirstName", "LastName", "Email", "Message", "ContactReasonId");
                return Keep(Data, "_ContactForms", With(r.BodyNode.DeepClone(), "ReceivedFrom", S(r.Caller?["UserRoleId"])));
            }, auth: false);

            // Notifications and inbox
            On("GET,POST", "notifications", Notifications);
            On("GET", "notifications/anonymous", r => Page(r, Items(Data["GuestNotifications"]), "Items", "CreationDate"), auth: false);
            On("POST", "notifications/{nid}/read", r => Set(Notification(r), "Read", true));
            On("POST", "notifications/{nid}/remove", r => Remove(Notification(r)));

            // Health records: one generic paged list per record kind (member from filters.MemberId).
            foreach (var (method, path, key, list, date) in new[]
            {
                ("GET", "health/medications", "_Medications", "Medications", "MedicationDate"),
                ("GET", "health/medical-equipment", "_Equipment", "MedicalEquipments", "RequestingDate"),
                ("GET", "health/emergency-room-visits", "_EmergencyRooms", "EmergencyRooms", "VisitDate"),
                ("POST", "health/medical-visits", "_MedicalVisits", "MedicalVisits", "VisitDate"),
                ("GET", "health/ambulatory-procedures", "_Ambulatory", "OtherAmbulatoryProcedures", "Date"),
                ("GET", "health/referrals", "_Referrals", "ConsultationsAndReferrals", "Date"),
                ("GET", "health/hospital-admissions", "_Admissions", "Items", "AdmissionDate"),
                ("GET", "health/radiology-imagings", "_Radiology", "Items", "RadiologyDate"),
                ("GET", "health/preauthorizations", "_Preauthorizations", "Preauthorizations", "Requested"),
            })
                On(method, path, r => Page(r, Items(r.Member[key]), list, date));
            On("POST", "health/alerts", Alerts);
            On("POST", "health/alerts/accept", r =>
            {
                Keep(Items(r.Member["_Alerts"]).FirstOrDefault(a => S(a["AlertMasterId"]) == r.Arg("alertMasterId")) ?? throw new ApiError(404, "Alert not found"),
                    "_ReadBy", r.Arg("userRoleId") ?? S(r.Caller["UserRoleId"]));
                return true;
            });
            On("GET", "health/referrals/pdf", r => Doc(r, "referral", Tr("Consultation and referral", "Consulta y referido"),
                Lines(r, Items(r.Member["_Referrals"]).FirstOrDefault(x => S(x["Id"]) == r.Arg("referralConsultationId")) ?? throw new ApiError(404, "Referral not found"))));
            On("GET", "timeline/care-summary-pdf/{id}", CareSummary);
            On("GET", "timeline/events", r => Page(r, Items(r.Member["_Timeline"]).GroupBy(e => Dt(e["Date"])?.Date).OrderByDescending(g => g.Key)
                .Select(g => new JsonObject { ["Date"] = g.Key?.ToString("s"), ["HealthTimeLines"] = Arr(g) }), "HealthTimeLineGroups", null));
            On("GET", "health/lab-results/GetLabResultCategoriesByMember", r => Page(r, Items(r.Member["_LabResults"])
                .Where(c => Items(c["_Tests"]).Any(t => InWindow(Dt(t["LabResulTestDate"]), r.From, r.To))), "LabResultsCategories", null,
                c => With(c.DeepClone(), "MemberId", S(r.Member["MemberId"]))));
            On("GET", "health/lab-results/GetLabResultStudiesByMemberAndCPT", r => Page(r, Items(Items(r.Member["_LabResults"])
                .FirstOrDefault(c => S(c["PatientLabTestCptId"]) == r.Arg("labResultCategory"))?["_Tests"]), "LabResultsCategories", "LabResulTestDate"));

            // Reimbursements
            On("GET", "reimbursements/types", r => Arr(Items(Data["ReimbursementTypes"]).Where(t => r.Arg("lob", "lobId") is not { } l || S(t["Lob"]) == l)));
            On("GET", "reimbursements/subtypes", r => C(ReimbursementType(r.Arg("categoryId", "typeId"))?["_Subtypes"]) ?? new JsonArray());
            On("GET", "reimbursements", r =>
            {
                var types = r.List("serviceTypeIds").Select(ReimbursementType).ToList();
                return Page(r, Items(r.Member["_Reimbursements"]).Where(x => types.Count == 0 || types.Contains(ReimbursementType(S(x["ServiceTypeId"])))),
                    "Items", "ApplicationDate", Reimbursement);
            });
            On("POST", "reimbursements", CreateReimbursement);
            On("GET", "files/{container}/{name}", r => Convert.FromBase64String(S(Data["_Blobs"]?[$"{r.Arg("container")}/{r.Arg("name")}"])
                ?? throw new ApiError(404, "File not found")), auth: false);

            // Assistant and telehealth
            On("GET", "assistant/options", r => new JsonObject
            {
                ["AssistantOptions"] = Arr(Items(Data["AssistantOptions"]).Where(o => Items(o["_Lobs"]).Any(l => I(l) == Lob(r.Acting))))
            });
            On("GET", "assistant/registration-pdf", r => Items(Data["AssistantOptions"]).FirstOrDefault(o => S(o["ActionParam"]) == r.Arg("blobName", "name")) is { } o
                ? Doc(r, "registration", o["Title"], [r.T(o["Description"]), FullName(r.Acting), S(r.Acting["Email"])])
                : throw new ApiError(404, "Document not found"));
            On("GET", "pager/token", r => PagerToken(r.Acting));
        }
    }
}
