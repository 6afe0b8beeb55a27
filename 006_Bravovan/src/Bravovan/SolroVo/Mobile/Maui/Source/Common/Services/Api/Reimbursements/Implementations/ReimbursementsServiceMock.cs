/*
 * Answers IReimbursementsService calls from in-memory data, with delays on the read calls. A
 * lazily built list of 22 seeded reimbursements is kept per instance. GetReimbursements filters,
 * orders and pages that list, and SaveReimbursement appends to it through MapReimbursement, so
 * saved items appear in later queries on the same instance. The category and subcategory lookups
 * ignore their arguments and return fixed lists that are built fresh on every call. Nothing
 * outlives the instance.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Implementations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Implementations;
public class ReimbursementsServiceMock : IReimbursementsService
{
    /// <summary>
    /// Backing field for Reimbursements. It is null until the first read, then holds the one
    /// response object that every query and save on this instance shares.
    /// </summary>
    private ReimbursementsResponse _reimbursements;

    /// <summary>
    /// Builds the seed set on first access and returns that same object on every later access, so
    /// items added by SaveReimbursement are never lost to a rebuild. The seed has 22 items, with
    /// ids 1 to 19 and 21 to 23. TotalItems is not set here.
    /// </summary>
    protected ReimbursementsResponse Reimbursements
    {
        get
        {
            if (_reimbursements == null)
            {
                // The seed's ServiceTypeId values match the ids returned by
                // GetReimbursementCategories (4 Surgery, 6 Medical Equipment, 7, 8 Pharmacy, 9
                // Others), so filtering by those category ids selects these items. Only id 2
                // carries files. Only ids 1 and 2 fill the Line1, City, State and ZipCode fields.
                _reimbursements = new ReimbursementsResponse
                {
                    Items = new List<Reimbursement>
                    {
                        new Reimbursement { Id = 1, MemberId = "10", ApplicationDate = new DateTime(2023, 10, 17), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 4, ServiceTypeTextResource = "Surgery", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad", Line1 = "sample address", City = "Colombia", State = "State", ZipCode = "12" },
                        new Reimbursement { Id = 2, MemberId = "10", ApplicationDate = new DateTime(2023, 05, 31), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", Line1 = "Avenida Line 1", Line2 = "45 Line 2", ZipCode = "12312", State = "PR", City = "Bogotá", ServiceTypeId = 7, ServiceTypeTextResource = "Nursey", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad", Files = new List<ReimbursementFile>{ new ReimbursementFile{ Id = 0, FileName = "FileName.pdf", BlobName = "PdfTestSample8880ca98c63b407daf6a9f7fcd80e642.pdf" },
                        new ReimbursementFile{ Id = 0, FileName = "FileName.jpg", BlobName = "medrect47ff9b8e20064e2e87a3b0b057fbc47a.png" },
                        new ReimbursementFile{ Id = 0, FileName = "FileName.png", BlobName = "medrect47ff9b8e20064e2e87a3b0b057fbc47a.png" } } },
                        new Reimbursement { Id = 3, MemberId = "10", ApplicationDate = new DateTime(2023, 07, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 8, ServiceTypeTextResource = "Pharmacy", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 4, MemberId = "10", ApplicationDate = new DateTime(2022, 11, 24), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 6, ServiceTypeTextResource = "Medical equipment", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 5, MemberId = "10", ApplicationDate = new DateTime(2022, 09, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad" },
                        new Reimbursement { Id = 6, MemberId = "10", ApplicationDate = new DateTime(2020, 03, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad" },
                        new Reimbursement { Id = 7, MemberId = "10", ApplicationDate = new DateTime(2020, 06, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad" },
                        new Reimbursement { Id = 8, MemberId = "10", ApplicationDate = new DateTime(2020, 01, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad" },
                        new Reimbursement { Id = 9, MemberId = "10", ApplicationDate = new DateTime(2020, 05, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com", Speciality = "Especialidad" },
                        new Reimbursement { Id = 10, MemberId = "10", ApplicationDate = new DateTime(2020, 06, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 11, MemberId = "10", ApplicationDate = new DateTime(2019, 08, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 12, MemberId = "10", ApplicationDate = new DateTime(2019, 11, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 13, MemberId = "10", ApplicationDate = new DateTime(2019, 12, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 14, MemberId = "10", ApplicationDate = new DateTime(2019, 06, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 15, MemberId = "10", ApplicationDate = new DateTime(2018, 02, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 16, MemberId = "10", ApplicationDate = new DateTime(2018, 05, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 17, MemberId = "10", ApplicationDate = new DateTime(2018, 05, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 18, MemberId = "10", ApplicationDate = new DateTime(2017, 02, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 19, MemberId = "10", ApplicationDate = new DateTime(2017, 04, 28), ProviderName = "Alex Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 21, MemberId = "10", ApplicationDate = new DateTime(2023, 11, 28), ProviderName = "test", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" },
                        new Reimbursement { Id = 22, MemberId = "10", ApplicationDate = new DateTime(2023, 11, 28), ProviderName = "test Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.",Email = "testemail.com" },
                        new Reimbursement { Id = 23, MemberId = "10", ApplicationDate = new DateTime(2022, 11, 28), ProviderName = "test Sample", ProviderOfficeNumber = "5550100100", PhysicalAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", ServiceTypeId = 9, ServiceTypeTextResource = "Other", ProviderAddress = "Av. Sample Street 100. Sample City, 00000 Example Region.", Email = "testemail.com" }
                    }
                };
            }

            return _reimbursements;
        }
    }



    /// <summary>
    /// Returns one page of reimbursements after a one-second delay. When ServiceTypeIds has
    /// entries, an item must fall within DateFrom to DateTo inclusive and have a listed service
    /// type, and results keep list order: seeded items first, then saved ones. Otherwise dates are
    /// ignored and all items come back newest first. PageNumber is 1-based, and TotalItems is the
    /// count before paging.
    /// </summary>
    public async Task<ReimbursementsResponse> GetReimbursements(GetReimbursementsRequest request)
    {
        // A fresh response on each call; only Items and TotalItems are set on it.
        ReimbursementsResponse response = new ReimbursementsResponse();
        // Defaults to the whole shared list, so in the unfiltered branch TotalItems counts every
        // item, seeded and saved.
        IEnumerable<Reimbursement> filtered = Reimbursements.Items;
        await Task.Delay(1000);

        // The date range applies only together with a service-type filter. A request that has
        // dates but no type ids gets the unfiltered, date-ordered listing.
        if (request.ServiceTypeIds != null &&
            request.ServiceTypeIds.Count() > 0)
        {
            // ToList fixes the result once, so the paging below and the count at the end work on
            // the same items. Example: ServiceTypeIds {9} with a range that covers only the
            // application date shared by ids 21 and 22 yields those two, in that order, and
            // TotalItems becomes 2.
            filtered = Reimbursements.Items.Where(x =>
            x.ApplicationDate >= request.DateFrom && x.ApplicationDate <= request.DateTo).Where(x => request.ServiceTypeIds.Contains(x.ServiceTypeId)).ToList();
            // No ordering is applied in this branch, so pages follow list order rather than date.
            // Skip (PageNumber - 1) * PageSize, then Take PageSize: PageNumber 2 with PageSize 10
            // skips 10 items and returns items 11 to 20.
            response.Items = filtered.
            Skip((request.PageNumber - 1) * request.PageSize).
            Take(request.PageSize).
            ToList();
        }
        else
        {
            // OrderByDescending is stable, so items with equal dates keep their list order. With
            // the 22 seeded items and PageSize 5, page 1 returns ids 21, 22, 1, 3, 2, and page 5
            // returns the last 2. A saved item carries the save time, so it sorts ahead of the
            // seeded ones whenever the clock is later than their dates.
            response.Items = Reimbursements.Items.OrderByDescending(x => x.ApplicationDate).
            Skip((request.PageNumber - 1) * request.PageSize).
            Take(request.PageSize).
            ToList();
        }

        // Counts the filtered list in the first branch and the whole shared list in the second, in
        // both cases before paging. Reimbursements.TotalItems is not read.
        response.TotalItems = filtered.Count();
        return response;
    }

    /// <summary>
    /// Returns ten fixed categories after a two-second delay. Neither lob nor useCache is read, and
    /// every entry reports Lob 3 whatever lob was passed. The list is rebuilt on each call, so a
    /// caller that changes it does not affect later calls.
    /// </summary>
    public async Task<List<ReimbursementCategoriesResponse>> GetReimbursementCategories(int lob, bool useCache)
    {
        var response = new List<ReimbursementCategoriesResponse>();
        var item = new ReimbursementCategoriesResponse()
        {
            Id = 1,
            Description = "Medical Servie",
            Lob = 3,
        };
        var item2 = new ReimbursementCategoriesResponse()
        {
            Id = 2,
            Description = "Orthodoncy",
            Lob = 3,
        };
        var item6 = new ReimbursementCategoriesResponse()
        {
            Id = 3,
            Description = "Dental",
            Lob = 3,
        };
        var item3 = new ReimbursementCategoriesResponse()
        {
            Id = 4,
            Description = "Surgery",
            Lob = 3,

        };
        var item4 = new ReimbursementCategoriesResponse()
        {
            Id = 5,
            Description = "Ambulatory",
            Lob = 3,
        };
        var item5 = new ReimbursementCategoriesResponse()
        {
            Id = 6,
            Description = "Medical Equipment",
            Lob = 3,
        };
        var item7 = new ReimbursementCategoriesResponse()
        {
            Id = 7,
            Description = "Nursey",
            Lob = 3,
        };
        var item8 = new ReimbursementCategoriesResponse()
        {
            Id = 8,
            Description = "Pharmacy",
            Lob = 3,
        };
        var item9 = new ReimbursementCategoriesResponse()
        {
            Id = 9,
            Description = "Others",
            Lob = 3,
        };
        var item10 = new ReimbursementCategoriesResponse()
        {
            Id = 10,
            Description = "Natural fit",
            Lob = 3,
        };
        // The add order yields ids 1 through 10 in sequence, even though the variable numbering
        // differs: item6 holds id 3, item3 id 4, item4 id 5 and item5 id 6.
        response.Add(item);
        response.Add(item2);
        response.Add(item6);
        response.Add(item3);
        response.Add(item4);
        response.Add(item5);

        response.Add(item7);

        response.Add(item8);

        response.Add(item9);

        response.Add(item10);

        await Task.Delay(2000);
        return response;
    }

    /// <summary>
    /// Returns the same nine subcategories, ids 1 to 9, for any categoryId after a two-second
    /// delay; useCache is not read. A new list is created on every call, so the entries do not
    /// depend on the chosen category.
    /// </summary>
    public async Task<List<ReimbursementSubcategoriesResponse>> GetReimbursementSubCategories(int categoryId, bool useCache)
    {
        var response = new List<ReimbursementSubcategoriesResponse>();
        var item = new ReimbursementSubcategoriesResponse()
        {
            Id = 1,
            Description = "SubMedical Servie",

        };

        var item2 = new ReimbursementSubcategoriesResponse()
        {
            Id = 2,
            Description = "SubOrthodoncy",
        };
        var item3 = new ReimbursementSubcategoriesResponse()
        {
            Id = 3,
            Description = "SubDental",
        };
        var item4 = new ReimbursementSubcategoriesResponse()
        {
            Id = 4,
            Description = "SubSurgery",

        };
        var item5 = new ReimbursementSubcategoriesResponse()
        {
            Id = 5,
            Description = "SubAmbulatory",
        };
        var item6 = new ReimbursementSubcategoriesResponse()
        {
            Id = 6,
            Description = "SubMedical Equipment",
        };
        var item7 = new ReimbursementSubcategoriesResponse()
        {
            Id = 7,
            Description = "SubSubNursey",
        };
        var item8 = new ReimbursementSubcategoriesResponse()
        {
            Id = 8,
            Description = "SubPharmacy",
        };
        var item9 = new ReimbursementSubcategoriesResponse()
        {
            Id = 9,
            Description = "SubOthers",
        };
        response.Add(item);
        response.Add(item2);
        response.Add(item3);
        response.Add(item4);
        response.Add(item5);
        response.Add(item6);
        response.Add(item7);
        response.Add(item8);
        response.Add(item9);
        await Task.Delay(2000);
        return response;
    }

    /// <summary>
    /// Appends the mapped request to the shared list and always reports success. Unlike the read
    /// methods it has no delay, because Task.FromResult returns an already completed task. The new
    /// item shows up in later GetReimbursements results from this instance.
    /// </summary>
    public async Task<bool> SaveReimbursement(CreateReimmbursementRequest reimbursement)
    {
        // The argument is evaluated before Add runs, so the maximum id that MapReimbursement reads
        // does not include the item being added.
        Reimbursements.Items.Add(MapReimbursement(reimbursement));
        // This is the only line that changes Reimbursements.TotalItems. GetReimbursements ignores
        // it and counts items itself.
        Reimbursements.TotalItems++;
        return await Task.FromResult(true);
    }

    /// <summary>
    /// Copies the request's member, provider, service type, contact and address fields into a new
    /// Reimbursement. ApplicationDate comes from the clock rather than the request, and Files is
    /// left unset.
    /// </summary>
    private Reimbursement MapReimbursement(CreateReimmbursementRequest reimbursement)
    {
        // Id is one more than the current maximum. The seed's highest id is 23, so the first save
        // gets 24 and the next gets 25, and the gap at 20 is never filled. Max needs a non-empty
        // list, which holds because nothing removes items.
        return new Reimbursement()
        {
            Id = Reimbursements.Items.Max(x => x.Id) + 1,
            MemberId = reimbursement.MemberId,
            ApplicationDate = DateTime.Now,
            ProviderName = reimbursement.ProviderName,
            ProviderOfficeNumber = reimbursement.ProviderOfficeNumber,
            PhysicalAddress = reimbursement.PhysicalAddress,
            ServiceTypeId = reimbursement.ServiceTypeId,
            ServiceTypeTextResource = reimbursement.ServiceTypeTextResource,
            ProviderAddress = reimbursement.ProviderAddress,
            Email = reimbursement.Email,
            Speciality = reimbursement.Speciality,
            Line1 = reimbursement.Line1,
            Line2 = reimbursement.Line2,
            City = reimbursement.City,
            State = reimbursement.State,
            ZipCode = reimbursement.ZipCode
        };
    }
}
