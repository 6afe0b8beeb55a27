/*
 * Holds one pre-authorization for its list page. It has fixed data, computed display strings, and
 * full and shown lists of service and diagnosis codes with observable show-more flags.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Common.Attibutes;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A pre-authorization as listed on its page, with its first codes and a show-more switch.
/// </summary>
public partial class PreauthorizationsModel : ObservableObject
{
    public long Id { get; set; }

    public string EventId { get; set; }

    public AppEnums.PreauthorizationStatus Status { get; set; }

    /// <summary>
    /// Reflection finds the enum field named by Status and takes its TranslateEnum ResourceKey. If
    /// the field or the attribute is missing, for example when Status is not a defined member and
    /// ToString gives a number, the enum text itself is the key. That key is read from AppResources
    /// in AppResources.Culture, and ResourceManager.GetString returns null when no resource has
    /// that key.
    /// </summary>
    public string StatusAccessor => AppResources.ResourceManager.GetString(
        typeof(AppEnums.PreauthorizationStatus).GetField(Status.ToString())?.GetCustomAttribute<TranslateEnum>()?.ResourceKey ?? Status.ToString(),
        AppResources.Culture);

    public string StatusDetail { get; set; }

    public DateTimeOffset Requested { get; set; }

    /// <summary>
    /// Month and day get two digits and the year four. In a .NET custom format the '/' becomes the
    /// current culture's date separator.
    /// </summary>
    public string RequestedDate => Requested.ToString("MM/dd/yyyy");

    public DateTimeOffset Determination { get; set; }

    public string MemberId { get; set; }

    public string MemberName { get; set; }

    public string MemberLastName { get; set; }

    public string OrderingProviderNpi { get; set; }

    public string OrderingProviderName { get; set; }

    public string OrderingProviderLastName { get; set; }

    /// <summary>
    /// Trim drops the joining space when either part is null or empty, so two null names give an
    /// empty string.
    /// </summary>
    public string OrderingProviderFullName => $"{OrderingProviderName} {OrderingProviderLastName}".Trim();

    public string ServicingProviderNpi { get; set; }

    public string ServicingProviderName { get; set; }

    public string ServicingProviderLastName { get; set; }

    public string ServicingProviderFullName => $"{ServicingProviderName} {ServicingProviderLastName}".Trim();

    public string PcpNpi { get; set; }

    public string PcpName { get; set; }

    public string PcpLastName { get; set; }

    /// <summary>
    /// The All collections are get-only and start empty, so they are never null and can only be
    /// filled in place.
    /// </summary>
    public ObservableCollection<PreAuthorizationCodeServiceModel> AllCodeServices { get; } = [];

    public ObservableCollection<PreAuthorizationCodeDiagnosisModel> AllCodeDiagnosis { get; } = [];

    /// <summary>
    /// CodeServices and CodeDiagnosis are the lists the page shows. They are observable, so
    /// assigning a new collection updates the view. The Visible and Active show-more flags are kept
    /// separately for each list.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<PreAuthorizationCodeServiceModel> _codeServices;

    [ObservableProperty]
    private ObservableCollection<PreAuthorizationCodeDiagnosisModel> _codeDiagnosis;

    [ObservableProperty]
    private bool _isShowMoreServicesVisible;

    [ObservableProperty]
    private bool _isShowMoreServicesActive;

    [ObservableProperty]
    private bool _isShowMoreDiagnosisVisible;

    [ObservableProperty]
    private bool _isShowMoreDiagnosisActive;

    [ObservableProperty]
    private bool _hasSeparator = true;
}
