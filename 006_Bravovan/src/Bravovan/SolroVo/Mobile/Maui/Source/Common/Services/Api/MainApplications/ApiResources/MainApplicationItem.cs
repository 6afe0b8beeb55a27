namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.ApiResources
{
    public class MainApplicationItem
    {
        /// <summary>
        /// Id
        /// </summary>
        public long? MainApplicationId;

        /// <summary>
        /// Title
        /// </summary>
        public string Title;

        /// <summary>
        /// OrderIndex
        /// </summary>
        public int? OrderIndex;
        
        /// <summary>
        /// QuickAccessOrderIndex
        /// </summary>
        public int? QuickAccessOrderIndex;

        /// <summary>
        /// IconName
        /// </summary>
        public string IconName;

        /// <summary>
        /// NavigationRoute
        /// </summary>
        public string NavigationRoute;
        
        /// <summary>
        /// ExternalNavigationRoute
        /// </summary>
        public string ExternalNavigationRoute;

        /// <summary>
        /// AccessTypeId
        /// </summary>
        public long AccessTypeId;
        
        /// <summary>
        /// ApplicationTypeId
        /// </summary>
        public int ApplicationTypeId;
        
        /// <summary>
        /// IsEnabled
        /// </summary>
        public bool IsEnabled;
        
        /// <summary>
        /// ReasonDisabledTitle
        /// </summary>
        public string ReasonDisabledTitle;
        
        /// <summary>
        /// ReasonDisabledMessage
        /// </summary>
        public string ReasonDisabledMessage;
        
        /// <summary>
        /// TypePageNamespace
        /// </summary>
        public string TypePageNamespace;
        
        /// <summary>
        /// OptionalValue
        /// </summary>
        public string OptionalValue;
        
        /// <summary>
        /// OptionalMessage
        /// </summary>
        public string OptionalMessage;
    }
}
