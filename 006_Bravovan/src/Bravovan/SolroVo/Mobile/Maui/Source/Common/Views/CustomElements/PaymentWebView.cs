/*
 * Extends WebView with the address, payload and token request used for a payment page, plus a
 * LoadForm delegate that sends an address and form data to the platform handler.
 */
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements
{
    public class PaymentWebView : WebView
    {
        public String SourceUrl { get; set; }

        public DynamicsPaymentsPayload PostData { get; set; }

        public GetAccessTokenRequest RequestParameters { get; set; }

        public Action<string, string> LoadForm;

        /// <summary>
        /// Handler is null until the view is attached to a platform, so LoadForm does nothing
        /// before then.
        /// </summary>
        public PaymentWebView()
        {
            // The platform's web view posts the form (handler command "LoadForm": address, fields).
            LoadForm = (url, data) => Handler?.Invoke(nameof(LoadForm), new[] { url, data });
        }
    }
}
