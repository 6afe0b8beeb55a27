/*
 * Holds one reimbursement as read from JSON and turns its enum fields into labels, style keys and
 * image sources for display. The application date, analysis status and practitioner type use
 * custom converters under camelCase JSON names. A static placeholder item carries the LoadState
 * status. A single static command hands a tapped item to the reimbursements view model's detail
 * navigation. Property change notifications go to the base entity first and are then raised on
 * this class's own event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Base = Bravovan.SolroVo.Mobile.Maui.Api.Base;
using Bravovan.SolroVo.Mobile.Maui.Api.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Resources.Strings;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement.Detail;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;

public class Reimbursement : Base.Entity
{
    /// <summary>
    /// Prefix of every style key built by ReimbursementStatusStyle; each key is this prefix, an
    /// underscore and the status's enum description.
    /// </summary>
    private const string ReimbursementStatusKey = @"ReimbursementStatus";

    public ReimbursementViewModel ReimbursementViewModel { get; set; }

    public bool ShowSeparator { get; set; }

    public int Id { get; set; }

    public string MemberId { get; set; }

    public int ServiceTypeId { get; set; }

    public string ProviderName { get; set; }

    public string ProviderOfficeNumber { get; set; }

    public string ProviderAddress { get; set; }

    public string Speciality { get; set; }

    public string PhysicalAddress { get; set; }

    public string Line1 { get; set; }

    public string Line2 { get; set; }

    public string City { get; set; }

    public string State { get; set; }

    public string ZipCode { get; set; }

    public string Email { get; set; }

    public List<ReimbursementFile> Files { get; set; }

    public ReimbursementStatus ReimbursementStatus { get; set; }

    /// <summary>
    /// Created once in the static constructor and shared by all instances, so item templates bind
    /// to one command and receive the tapped reimbursement as its parameter.
    /// </summary>
    public static DelegateCommand<Reimbursement> GoToDetailReimbursementCommand { get; }

    /// <summary>
    /// Placeholder item: its status text is empty and its style key falls to the Load arm, because
    /// LoadState is not named in either switch.
    /// </summary>
    public static Reimbursement LoadView { get; }
        = new()
        {
            ReimbursementStatus = ReimbursementStatus.LoadState
        };

    /// <summary>
    /// Both serializers read "applicationDate", but the converter attribute is the System.Text.Json
    /// one, so only that serializer applies the custom converter.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(PropertyName = "applicationDate")]
    [JsonPropertyName("applicationDate")]
    [JsonConverter(typeof(UtcMinAllowedDateTimeConverter))]
    public DateTimeOffset ApplicationDate { get; set; }

    /// <summary>
    /// JSON "status" fills the analysis status, not ReimbursementStatus, which has no JSON
    /// attribute and is matched by its own property name.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(PropertyName = "status")]
    [JsonPropertyName("status")]
    [JsonConverter(typeof(ReimbursementAnalysisStatusConverter))]
    public ReimbursementAnalysisStatus ReimbursementAnalysisStatus { get; set; }

    [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
    [JsonPropertyName("type")]
    [JsonConverter(typeof(ReimbursementPractitionersTypeConverter))]
    public ReimbursementPractitionersType PractitionersType { get; set; }

    private string _serviceTypeTextResource;

    /// <summary>
    /// A set value wins, even an empty string; only null falls back to the label for
    /// PractitionersType. For example, Dental gives the dental label and an unlisted type gives an
    /// empty string.
    /// </summary>
    public string ServiceTypeTextResource
    {
        set => _serviceTypeTextResource = value;
        get
        {
            return _serviceTypeTextResource ?? PractitionersType switch
            {
                ReimbursementPractitionersType.Medical => ReimbursementStrings.Common_MedicalType_Label,
                ReimbursementPractitionersType.Dental => ReimbursementStrings.Common_DentalType_Label,
                ReimbursementPractitionersType.Vision => ReimbursementStrings.Common_VisionType_Label,
                ReimbursementPractitionersType.Hearing => ReimbursementStrings.Common_HearingType_Label,
                ReimbursementPractitionersType.Assistance => ReimbursementStrings.Common_AssistanceType_Label,
                _ => string.Empty,
            };
        }
    }

    /// <summary>
    /// Load and any unlisted status give an empty label.
    /// </summary>
    public string ReimbursementStatusTextResource
    {
        get
        {
            return ReimbursementStatus switch
            {
                ReimbursementStatus.InProcess => ReimbursementStrings.Common_InProcess_Label,
                ReimbursementStatus.VerificationPending => ReimbursementStrings.Common_VerificationPending_Label,
                ReimbursementStatus.Approved => ReimbursementStrings.Common_Approved_Label,
                ReimbursementStatus.Finished => ReimbursementStrings.Common_Finished_Label,
                ReimbursementStatus.Declined => ReimbursementStrings.Common_Declined_Label,
                ReimbursementStatus.SentToKantar => ReimbursementStrings.Common_SentToKantar_Label,
                ReimbursementStatus.Load => string.Empty,
                _ => string.Empty,
            };
        }
    }

    public string AnalysisStatusTextResource
    {
        get
        {
            return ReimbursementAnalysisStatus switch
            {
                ReimbursementAnalysisStatus.Paid => ReimbursementStrings.Common_Status_Ready_Label,
                ReimbursementAnalysisStatus.NotPaid => ReimbursementStrings.Common_Status_Issue_Label,
                _ => string.Empty,
            };
        }
    }

    /// <summary>
    /// Reuses the processing-status images: Paid shows the Approved image and NotPaid shows the
    /// Declined image; any other value gives an empty name.
    /// </summary>
    public string AnalysisStatusImageResource
    {
        get
        {
            return ReimbursementAnalysisStatus switch
            {
                ReimbursementAnalysisStatus.Paid => ReimbursementStatus.Approved.GetImage(),
                ReimbursementAnalysisStatus.NotPaid => ReimbursementStatus.Declined.GetImage(),
                _ => string.Empty,
            };
        }
    }

    /// <summary>
    /// Joins the configured image base URL and the image name with no separator added. It returns
    /// the default value when the configuration or its reimbursement settings are missing, or when
    /// the image name is empty.
    /// </summary>
    public IconImageSource AnalysisStatusImage
    {
        get
        {
            if (Application.Configuration != null
                && Application.Configuration.ReimbursementSettings != null
                && !string.IsNullOrEmpty(AnalysisStatusImageResource))
            {
                return $"{Application.Configuration.ReimbursementSettings.ReimbursementsImagesUrl}{AnalysisStatusImageResource}";
            }
            return default;
        }
    }

    /// <summary>
    /// For example, Approved gives "ReimbursementStatus_" followed by Approved's enum description;
    /// any status not listed, including LoadView's, uses the Load description.
    /// </summary>
    public string ReimbursementStatusStyle =>
          ReimbursementStatus switch
          {
              ReimbursementStatus.VerificationPending => $"{ReimbursementStatusKey}_{ReimbursementStatus.VerificationPending.GetDescriptionFromEnumValue()}",
              ReimbursementStatus.InProcess => $"{ReimbursementStatusKey}_{ReimbursementStatus.InProcess.GetDescriptionFromEnumValue()}",
              ReimbursementStatus.Approved => $"{ReimbursementStatusKey}_{ReimbursementStatus.Approved.GetDescriptionFromEnumValue()}",
              ReimbursementStatus.Finished => $"{ReimbursementStatusKey}_{ReimbursementStatus.Finished.GetDescriptionFromEnumValue()}",
              ReimbursementStatus.Declined => $"{ReimbursementStatusKey}_{ReimbursementStatus.Declined.GetDescriptionFromEnumValue()}",
              ReimbursementStatus.SentToKantar => $"{ReimbursementStatusKey}_{ReimbursementStatus.SentToKantar.GetDescriptionFromEnumValue()}",
              _ => $"{ReimbursementStatusKey}_{ReimbursementStatus.Load.GetDescriptionFromEnumValue()}",
          };

    static Reimbursement()
    {
        GoToDetailReimbursementCommand =
            new DelegateCommand<Reimbursement>(
                async (reimbursement) =>
                {
                    await ReimbursementsViewModel.GoToDetailReimbursementCommandAsync(reimbursement);
                }
            );
    }

    public override event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Calls the base first and then raises this class's overriding event from a local copy, so a
    /// handler removed in between can't cause a null call. Handlers added through this type's event
    /// are kept apart from the base event's handlers.
    /// </summary>
    public override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        var propertyChanged = PropertyChanged;
        propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
