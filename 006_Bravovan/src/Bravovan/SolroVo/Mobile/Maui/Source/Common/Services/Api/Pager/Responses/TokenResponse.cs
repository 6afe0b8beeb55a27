/*
 * Token reply with snake_case property names; expires_in is a DateTime while ext_expires_in is a
 * string.
 */
using System;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Responses;

public class TokenResponse
{
   public string token_type { get; set; }
   public DateTime expires_in { get; set; }
   public string? ext_expires_in { get; set; }       
   public string token { get; set; }
}
