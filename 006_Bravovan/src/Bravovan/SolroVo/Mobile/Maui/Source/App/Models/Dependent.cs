/*
 * Describes one plan member for the members bars, with fixed member data plus observable display
 * state.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// A member of the plan (dependent or main holder) as listed in the members bars.
/// </summary>
public partial class Dependent : ObservableObject
{
    public string MemberId { get; set; }

    public string FullName { get; set; }

    public string Relationship { get; set; }

    public int MemberAge { get; set; }

    public AppEnums.Gender Gender { get; set; }

    public string PostalAddress { get; set; }

    public bool HasStudentCoverageCertificate { get; set; }

    public bool IsCareMarkMember { get; set; }

    public bool IsOptOutMember { get; set; }

    /// <summary>
    /// The [ObservableProperty] fields make the CommunityToolkit generator emit Opacity,
    /// IsSelected, ProfileImage and ShowSeparator properties that raise PropertyChanged. This lets
    /// a bar restyle a member after it is shown. The plain properties above do not notify, and the
    /// class must stay partial for the generator.
    /// </summary>
    [ObservableProperty]
    private double _opacity;

    [ObservableProperty]
    private bool _isSelected;

    [ObservableProperty]
    private ImageSource _profileImage;

    [ObservableProperty]
    private bool _showSeparator = true;
}
