/*
 * The contact message sent by a member or guest. It holds who is writing, the subject and text,
 * the chosen reason group and reason (each as id plus description) and any attached files.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// The contact form the member (or a guest) sends.
/// </summary>
public class ContactForm
{
    public string MemberId { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Email { get; set; }

    public string Phone { get; set; }

    public string Subject { get; set; }

    public string Message { get; set; }

    /// <summary>
    /// Both ids are nullable, so either can be left unset.
    /// </summary>
    public long? ContactReasonGroupId { get; set; }

    public string ContactReasonGroupDescription { get; set; }

    public int? ContactReasonId { get; set; }

    public string ContactReasonDescription { get; set; }

    public List<Models.File> Files { get; set; }
}
