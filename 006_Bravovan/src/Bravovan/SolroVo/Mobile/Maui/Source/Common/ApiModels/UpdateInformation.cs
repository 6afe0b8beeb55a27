namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// Contact and demographic data the member changes from the app.
/// </summary>
public class UpdateInformation
{
    public string Cellphone { get; set; }

    public bool CanEditEthnicityRace { get; set; }

    public long? EthnicityId { get; set; }

    public long? RaceId { get; set; }
}
