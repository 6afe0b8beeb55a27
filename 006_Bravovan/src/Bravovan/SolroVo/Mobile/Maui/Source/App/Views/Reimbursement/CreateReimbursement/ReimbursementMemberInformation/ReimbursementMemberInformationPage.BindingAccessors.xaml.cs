/*
 * Supplies the page with static accessor functions, grouped by view-model property, that read a
 * value from, write a value into, and name the owning object of a
 * ReimbursementMemberInformationViewModel. Each group follows one pattern: GetBinding returns the
 * property value paired with a success flag, SetBinding assigns a value back, and GetOwner returns
 * the view model itself. The functions take the view model as a parameter and keep no fields, so
 * they share no state and need no call order. Every function accepts a null view model: reads
 * report failure through the flag, writes are skipped, and owners come back null.
 */
using System.Collections.Generic;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementMemberInformation;

public partial class ReimbursementMemberInformationPage : ContentPageBase
{
    /// <summary>
    /// With a view model present the result is (TabMenuItems, true); with null it is default, which
    /// for this tuple is (null, false). The false flag, not the null list, marks that nothing was
    /// read, because a present view model whose TabMenuItems is null also yields a null list,
    /// paired with true.
    /// </summary>
    static (List<TabMenuItem>, bool) TabMenuItems_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.TabMenuItems, true) : default;
    }

    /// <summary>
    /// Assigns the incoming list reference as is; when the view model is null the value is dropped
    /// without an exception, so a write that arrives before any view model is set has no effect.
    /// </summary>
    static void TabMenuItems_SetBinding(ReimbursementMemberInformationViewModel bindable, List<TabMenuItem> value)
    {
        if (bindable != null)
            bindable.TabMenuItems = value;
    }

    /// <summary>
    /// Returns its argument unchanged, null included, because every property in these groups sits
    /// directly on the view model and not on a nested object.
    /// </summary>
    static object TabMenuItems_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// For a bool property the default tuple is (false, false), so a hidden tab read from a real
    /// view model gives (false, true) and the flag alone separates it from the no-view-model case.
    /// </summary>
    static (bool, bool) IsNewAddressTabVisible_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsNewAddressTabVisible, true) : default;
    }

    /// <summary>
    /// Writes the visibility flag only when a view model exists; IsOldAddressTabVisible further
    /// down has its own accessors, so the two tabs are set independently here.
    /// </summary>
    static void IsNewAddressTabVisible_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsNewAddressTabVisible = value;
    }

    static object IsNewAddressTabVisible_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// String getters keep the same shape: a view model whose Line1Value is null yields (null,
    /// true), while a null view model yields (null, false).
    /// </summary>
    static (string, bool) Line1Value_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.Line1Value, true) : default;
    }

    static void Line1Value_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.Line1Value = value;
    }

    static object Line1Value_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Line1 gets a trio of accessors, the entered value, this alert visibility flag and the
    /// AlertLine1Value message text, and City, State, ZipCode and Email repeat that trio below.
    /// </summary>
    static (bool, bool) IsVisibleLine1Alert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleLine1Alert, true) : default;
    }

    static void IsVisibleLine1Alert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleLine1Alert = value;
    }

    static object IsVisibleLine1Alert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Returns the alert message paired with true; like the other getters it never reads the
    /// property when the view model is null.
    /// </summary>
    static (string, bool) AlertLine1Value_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AlertLine1Value, true) : default;
    }

    static void AlertLine1Value_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.AlertLine1Value = value;
    }

    static object AlertLine1Value_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Line2Value has only value accessors, with no alert flag or alert message among these groups.
    /// </summary>
    static (string, bool) Line2Value_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.Line2Value, true) : default;
    }

    static void Line2Value_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.Line2Value = value;
    }

    static object Line2Value_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// City follows the Line1 pattern: a value, then IsVisibleCityAlert and AlertCityValue.
    /// </summary>
    static (string, bool) CityValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.CityValue, true) : default;
    }

    static void CityValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.CityValue = value;
    }

    static object CityValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (bool, bool) IsVisibleCityAlert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleCityAlert, true) : default;
    }

    static void IsVisibleCityAlert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleCityAlert = value;
    }

    static object IsVisibleCityAlert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (string, bool) AlertCityValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AlertCityValue, true) : default;
    }

    static void AlertCityValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.AlertCityValue = value;
    }

    static object AlertCityValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// State follows the same value, flag and message pattern as City.
    /// </summary>
    static (string, bool) StateValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.StateValue, true) : default;
    }

    static void StateValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.StateValue = value;
    }

    static object StateValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (bool, bool) IsVisibleStateAlert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleStateAlert, true) : default;
    }

    static void IsVisibleStateAlert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleStateAlert = value;
    }

    static object IsVisibleStateAlert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (string, bool) AlertStateValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AlertStateValue, true) : default;
    }

    static void AlertStateValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.AlertStateValue = value;
    }

    static object AlertStateValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// ZipCode values are passed through as strings; nothing here parses or checks their format.
    /// </summary>
    static (string, bool) ZipCodeValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.ZipCodeValue, true) : default;
    }

    static void ZipCodeValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.ZipCodeValue = value;
    }

    static object ZipCodeValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (bool, bool) IsVisibleZipCodeAlert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleZipCodeAlert, true) : default;
    }

    static void IsVisibleZipCodeAlert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleZipCodeAlert = value;
    }

    static object IsVisibleZipCodeAlert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (string, bool) AlertZipCodeValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AlertZipCodeValue, true) : default;
    }

    static void AlertZipCodeValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.AlertZipCodeValue = value;
    }

    static object AlertZipCodeValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Email is read and written as a plain string, and IsVisibleEmailAlert and AlertEmailValue
    /// follow it.
    /// </summary>
    static (string, bool) EmailValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.EmailValue, true) : default;
    }

    static void EmailValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.EmailValue = value;
    }

    static object EmailValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (bool, bool) IsVisibleEmailAlert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleEmailAlert, true) : default;
    }

    static void IsVisibleEmailAlert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleEmailAlert = value;
    }

    static object IsVisibleEmailAlert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    static (string, bool) AlertEmailValue_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AlertEmailValue, true) : default;
    }

    static void AlertEmailValue_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.AlertEmailValue = value;
    }

    static object AlertEmailValue_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Reads AttestationCommand under the group name Command and returns (null, false) for a null
    /// view model. No Command_SetBinding exists, so this property can only be read through these
    /// accessors.
    /// </summary>
    static (CommunityToolkit.Mvvm.Input.IRelayCommand, bool) Command_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.AttestationCommand, true) : default;
    }

    /// <summary>
    /// Owner for the command group; like the other owners it returns the view model passed in.
    /// </summary>
    static object Command_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Returns the IsCheckedAut flag with true, or (false, false) when there is no view model.
    /// </summary>
    static (bool, bool) IsCheckedAut_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsCheckedAut, true) : default;
    }

    /// <summary>
    /// Writes IsCheckedAut only when a view model is present.
    /// </summary>
    static void IsCheckedAut_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsCheckedAut = value;
    }

    static object IsCheckedAut_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Reads the second tab flag the same way as IsNewAddressTabVisible.
    /// </summary>
    static (bool, bool) IsOldAddressTabVisible_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsOldAddressTabVisible, true) : default;
    }

    static void IsOldAddressTabVisible_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsOldAddressTabVisible = value;
    }

    static object IsOldAddressTabVisible_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// PostalAddressUser is a single string, unlike the split Line1, Line2, City, State and ZipCode
    /// values above.
    /// </summary>
    static (string, bool) PostalAddressUser_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.PostalAddressUser, true) : default;
    }

    static void PostalAddressUser_SetBinding(ReimbursementMemberInformationViewModel bindable, string value)
    {
        if (bindable != null)
            bindable.PostalAddressUser = value;
    }

    static object PostalAddressUser_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Reads IsVisibleEmptyAddressAlert paired with true, or (false, false) when there is no view
    /// model.
    /// </summary>
    static (bool, bool) IsVisibleEmptyAddressAlert_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleEmptyAddressAlert, true) : default;
    }

    static void IsVisibleEmptyAddressAlert_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleEmptyAddressAlert = value;
    }

    static object IsVisibleEmptyAddressAlert_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }

    /// <summary>
    /// Reads the same IsVisibleEmptyAddressAlert property as the group above, so both groups always
    /// return the same value for the same view model.
    /// </summary>
    static (bool, bool) IsVisibleEmptyAddressAlertSecond_GetBinding(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable != null ? (bindable.IsVisibleEmptyAddressAlert, true) : default;
    }

    /// <summary>
    /// Assigns IsVisibleEmptyAddressAlert as well, so a write through either group changes what
    /// both groups then read.
    /// </summary>
    static void IsVisibleEmptyAddressAlertSecond_SetBinding(ReimbursementMemberInformationViewModel bindable, bool value)
    {
        if (bindable != null)
            bindable.IsVisibleEmptyAddressAlert = value;
    }

    /// <summary>
    /// Returns the same view model as the owner for this second empty-address group.
    /// </summary>
    static object IsVisibleEmptyAddressAlertSecond_GetOwner(ReimbursementMemberInformationViewModel bindable)
    {
        return bindable;
    }
}
