/*
 * Produces locally signed JWTs shaped like a pager token response, with no network call.
 * GenerateToken waits two seconds, then calls CreateRefreshToken for a token that expires in 30
 * minutes and reads it back to get its exp claim. It then embeds the refresh token string as a
 * claim inside a new 10-minute access token that carries fixed user claims. Both tokens use
 * HMAC-SHA256 with the same key constant and audience.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Implementations;

using Claim = System.Security.Claims.Claim;

public class PagerApiServiceMock : IPagerApiService
{
    private const string MockSigningKey = "YOUR_MOCK_JWT_SIGNING_KEY_PLACEHOLDER";

    public async Task<TokenResponse> GenerateToken()
        {
            await Task.Delay(2000);

            var handler = new JwtSecurityTokenHandler();

            var refreshToken = CreateRefreshToken();

            // Parsed without validation, only so that its exp claim can be copied into
            // ext_expires_in below.
            var token = handler.ReadJwtToken(refreshToken);

            // Serializes to "[]", so the Members claim holds an empty JSON array.
            var members = new List<object>();

            var securityTokenDescription = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim("ExternalId", "1234"),
                    new Claim("FirstName", "Test"),
                    new Claim("LastName", "User"),
                    new Claim("Email", "test.user@example.com"),
                    new Claim("DateOfBirth", "12-23-1992"),
                    new Claim("Gender", "Male"),
                    new Claim("CellPhone", "+1983934983"),
                    new Claim("Members", JsonConvert.SerializeObject(members)),
                    new Claim("RefreshToken", refreshToken)
                }),

                Expires = DateTime.UtcNow.AddMinutes(10),
                Audience = "com.example.healthapp",
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(MockSigningKey)), SecurityAlgorithms.HmacSha256Signature)
            };

            var tokenHandler = new JwtSecurityTokenHandler();
            // Setting Expires adds an exp claim, so ValidTo below is about ten minutes after the
            // call, in UTC and truncated to whole seconds.
            var jsonToken = tokenHandler.CreateJwtSecurityToken(securityTokenDescription);
            
            // expires_in gets the access token's expiry as a DateTime, while ext_expires_in gets
            // the refresh token's exp claim as a string of Unix seconds about 30 minutes ahead;
            // First throws if no exp claim exists.
            return new TokenResponse
            {
                token_type = "Bearer",
                expires_in = jsonToken.ValidTo,
                ext_expires_in = token.Claims.First(x => x.Type == "exp")?.Value,
                token = tokenHandler.WriteToken(jsonToken)
            };
        }

    /// <summary>
    /// Builds a token with only an expiry 30 minutes ahead and the audience, with the key bytes
    /// taken as ASCII. Any failure to create or write it is printed to the console and rethrown
    /// with its stack trace intact.
    /// </summary>
    public string CreateRefreshToken()
    {
        var tokenDescriptor = new SecurityTokenDescriptor
        {
            Expires = DateTime.UtcNow.AddMinutes(30),
            Audience = "com.example.healthapp",
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.ASCII.GetBytes(MockSigningKey)), SecurityAlgorithms.HmacSha256Signature)
        };

        var tokenHandler = new JwtSecurityTokenHandler();
        try
        {
            var jsonToken = tokenHandler.CreateJwtSecurityToken(tokenDescriptor);
            return tokenHandler.WriteToken(jsonToken);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }
}
