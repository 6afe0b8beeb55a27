/*
 * Holds one dependent's data from the cards API, plus a computed Opacity that depends on age
 * against a configured legal age.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.ApiResources;

public class Dependent
{
    public string MemberId { get; set; }

    public string FullName { get; set; }

    public string Relationship { get; set; }

    public int MemberAge { get; set; }

    public AppEnums.Lob Lob { get; set; }

    public long Gender { get; set; }

    public double Opacity
    {
        get
        {
            // Only ages strictly below MemberLegalAge give 1.0; with a setting of 18, age 17 gives
            // 1.0 and age 18 gives 0.5.
            if (MemberAge < ConfigurationManager.Settings.MemberLegalAge)
                return 1.0;

            else
                return 0.5;
        }
    }

    public string PostalAddress { get; set; }
}
