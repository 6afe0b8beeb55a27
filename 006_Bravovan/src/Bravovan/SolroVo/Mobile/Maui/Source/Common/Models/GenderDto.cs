using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A gender choice that can be selected on a form; converts to and from the API's Gender.
/// </summary>
public partial class GenderDto : ObservableObject
{
    public long Id { get; set; }

    public string GenderName { get; set; }

    public string TranslatedGenderName { get; set; }

    [ObservableProperty]
    private bool _isSelected;

    public static explicit operator GenderDto(Gender gender) => gender == null ? null
        : new GenderDto { Id = gender.Id, GenderName = gender.GenderName, TranslatedGenderName = gender.TranslatedGenderName };

    public static explicit operator Gender(GenderDto gender) => gender == null ? null
        : new Gender { Id = gender.Id, GenderName = gender.GenderName, TranslatedGenderName = gender.TranslatedGenderName };
}
