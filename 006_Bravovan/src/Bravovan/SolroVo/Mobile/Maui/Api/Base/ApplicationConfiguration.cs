namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

/// <summary>
/// Configuration that the API's models read as Application.Configuration; while it is unset,
/// those models show no status image.
/// </summary>
public class ApplicationConfiguration
{
    public ReimbursementSettings ReimbursementSettings { get; set; }
}

public class ReimbursementSettings
{
    public string ReimbursementsImagesUrl { get; set; }
}

public static class ApplicationConfigurationExtensions
{
    private static ApplicationConfiguration _configuration;

    extension(Application)
    {
        public static ApplicationConfiguration Configuration
        {
            get => _configuration;
            set => _configuration = value;
        }
    }
}
