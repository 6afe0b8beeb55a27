using System.Security.Cryptography.X509Certificates;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

/// <summary>
/// Reads the parts of a server certificate that public-key pinning compares.
/// </summary>
public static class CertificateHelper
{
    /// <summary>The certificate's DER-encoded SubjectPublicKeyInfo.</summary>
    public static byte[] GetSubjectPublicKeyInfoRaw(X509Certificate certificate) =>
        new X509Certificate2(certificate).PublicKey.ExportSubjectPublicKeyInfo();
}
