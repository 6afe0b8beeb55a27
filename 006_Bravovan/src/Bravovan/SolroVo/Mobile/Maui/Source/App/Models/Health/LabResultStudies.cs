using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A lab test date with its studies, showing the first ones until "show more" is tapped.
/// </summary>
public partial class LabResultStudies : ObservableObject
{
    public int LabResulTestID { get; set; }

    public DateTime LabResulTestDate { get; set; }

    public List<LabResultStudy> All_LabResultStudiesTest { get; set; }

    [ObservableProperty]
    private List<LabResultStudy> _labResultStudiesTest;

    [ObservableProperty]
    private bool _isShowMore;

    [ObservableProperty]
    private bool _isShowMoreActive;

    [ObservableProperty]
    private bool _hasSeparator = true;
}
