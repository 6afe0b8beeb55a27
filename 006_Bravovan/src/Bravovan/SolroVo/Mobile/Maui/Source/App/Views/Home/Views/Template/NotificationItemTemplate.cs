/*
 * Chooses a display template for each notification item by matching its NotificationType to one of
 * three templates assigned through the public properties, which must be set before items are
 * shown. Non-notification items and unmatched types get null.
 */
using Microsoft.Maui.Controls;
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home.Views.Template
{
    public class NotificationItemTemplate : DataTemplateSelector
    {
        /// <summary>
        /// Stays null until set, and a null property makes the matching case return null as well.
        /// </summary>
        public DataTemplate GenericNotification { get; set; }
        public DataTemplate UserNotification { get; set; }

        public DataTemplate InformationNotification { get; set; }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is NotificationModel notification)
            {
                switch (notification.NotificationType)
                {
                    case AppEnums.NotificationType.NotificationCenterGeneric:
                        return GenericNotification;
                    case AppEnums.NotificationType.NotificationCenterUser:
                        return UserNotification;
                    case AppEnums.NotificationType.NotificationCenterInformation:
                        return InformationNotification;
                    // Any other NotificationType logs a console message and returns null.
                    default:
                        Console.WriteLine("No se seleccionó ninguna plantilla válida");
                        return null;
                }
            }
            // Reached when the item is not a NotificationModel, including a null item.
            return null;
        }
    }
}
