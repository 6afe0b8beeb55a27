using MC = Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OurOffices.OfficeDetail
{
    public partial class OfficeDetailPage : MC.ContentPage
    {
        private readonly OfficeDetailViewModel _viewModel;

        /// <summary>
        /// Constructor de la vista.
        /// </summary>
        /// <param name="viewModel">ViewModel de  esta vista <see cref="OfficeDetailPage"/>. </param>
        public OfficeDetailPage(OfficeDetailViewModel viewModel)
        {

            InitializeComponent();

            BindingContext = _viewModel = viewModel;
            TabMenu.SelectionChangedCommand = new TabSelectionChangedCommand(viewModel);
            AddFeatures();

        }

        protected override void OnAppearing()
        {

            base.OnAppearing();

            // Agregar el pin si está disponible
            var pin = _viewModel.GetOfficeMapPin();
            if (pin != null)
            {
                OfficeMap.Pins.Add(pin);
            }
            else
            {
                // No hay coordenadas: no dibujamos pines.
                OfficeMap.Pins?.Clear();
            }

            // Establecer la región visible del mapa
            var region = _viewModel.GetOfficeMapRegion();
            if (region != null)
            {
                OfficeMap.MoveToRegion(region);
            }

        }

        protected override void OnDisappearing()
        {

            base.OnDisappearing();

            // Limpiar pins para evitar referencias nativas vivas.
            OfficeMap.Pins?.Clear();

        }

        protected override void OnParentChanged()
        {

            base.OnParentChanged();

            // Desconectar el handler del mapa cuando la página sale de la navegación.
            if (Parent == null)
            {
                OfficeMap.Handler?.DisconnectHandler();
            }

        }
    }
}
