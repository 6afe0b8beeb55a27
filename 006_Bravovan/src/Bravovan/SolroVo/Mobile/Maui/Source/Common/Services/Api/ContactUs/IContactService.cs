/*
 * Declares contact-us calls: listing offices and phones, fetching an office photo by id, listing
 * the contact form reasons and sending a contact form.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;

public interface IContactService
{
	Task<GetOfficesResponse> GetOffices();

	Task<GetOfficePhotoResponse> GetOfficePhoto(long officePhotoId);

	Task<GetPhonesResponse> GetPhones();

	Task SendContactForm(ContactForm form);

	Task<GetContactFormReasonsResponse> GetContactFormReasons();
}
