// Stand-in for the vendor's cloud (a sign-in and management service): enrols machines and issues
// their certificates, and shows the console to a client certificate that one of its tenants' CAs
// issued. Usage: SOLMEREN-Cloud [prefix, default http://127.0.0.1:5080/] [signed-in user's email]
// Tenants live in memory with a root made at start, so after a restart old certificates are untrusted.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
string email = args.Length > 1 ? args[1] : "admin@localhost";
var root = Issue("CN=SOLMEREN-Cloud-Root", null, true);
var tenants = new Dictionary<string, Tenant>();

var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine("SOLMEREN cloud stand-in at " + prefix + " for " + email);
while (true)
{
    HttpListenerContext context = listener.GetContext();
    var query = context.Request.QueryString;
    int status = 200;
    string type = "text/html";
    byte[] body;
    lock (tenants)
    {
        string path = context.Request.Url.AbsolutePath;
        tenants.TryGetValue(query["T"] ?? "", out Tenant tenant);
        if (path == "/Enroll")
        {
            if (tenant == null)
            {
                tenant = new Tenant { Id = Guid.NewGuid().ToString() };
                tenant.CA = Issue("CN=SOLMEREN-Deploy-" + tenant.Id, root, true);
                tenants[tenant.Id] = tenant;
            }
            tenant.UserExpectation = Guid.NewGuid().ToString();
            tenant.SystemExpectation = Guid.NewGuid().ToString();
            body = Page("<p>Tenant_ID:" + tenant.Id + "</p><p>User_Expectation_ID:" + tenant.UserExpectation
                + "</p><p>System_Expectation_ID:" + tenant.SystemExpectation + "</p><p>Tenant_User_Email:" + email + "###</p>");
        }
        else if (path == "/CertReq" && tenant != null && query["E"] == tenant.SystemExpectation)
        {
            body = Issue("CN=" + query["S"], tenant.CA, false).Export(X509ContentType.Pkcs12, "");
            type = "application/x-pkcs12";
        }
        else if (path == "/UserCert" && tenant != null && query["E"] == tenant.UserExpectation && query["M"] == email)
        {
            // The GetCert stand-in's call: the user's certificate with its key, then its issuer chain.
            byte[] user = Issue("CN=" + email, tenant.CA, false).Export(X509ContentType.Pkcs12, "");
            type = "text/plain";
            body = Encoding.ASCII.GetBytes(Convert.ToBase64String(user) + "\n" + Convert.ToBase64String(tenant.CA.RawData) + "\n" + Convert.ToBase64String(root.RawData) + "\n");
        }
        else if (path == "/Console")
        {
            Tenant issuer = Trusted_Issuer(context.Request.Headers["X-Client-Cert"]);
            if (issuer != null)
                body = Page("<h1>SOLMEREN Console</h1><p>Machine: " + WebUtility.HtmlEncode(query["S"]) + "</p><p>Tenant: " + issuer.Id + "</p>");
            else
            {
                status = 403;
                body = Page("<h2>403.16 - Client certificate Is untrusted Or invalid</h2>");
            }
        }
        else
        {
            status = path == "/CertReq" || path == "/UserCert" ? 403 : 404;
            body = Page("<h2>" + status + "</h2>");
        }
    }
    Console.WriteLine(status + " " + context.Request.Url.PathAndQuery);
    context.Response.StatusCode = status;
    context.Response.ContentType = type;
    context.Response.OutputStream.Write(body);
    context.Response.Close();
}

// The tenant whose CA issued the certificate (base64 DER), where its chain leads to this cloud's root.
Tenant Trusted_Issuer(string certificate)
{
    if (string.IsNullOrEmpty(certificate))
        return null;
    X509Certificate2 client;
    try
    {
        client = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certificate));
    }
    catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
    {
        return null;
    }
    Tenant tenant = tenants.Values.FirstOrDefault(t => t.CA.Subject == client.Issuer);
    if (tenant == null)
        return null;
    using var chain = new X509Chain();
    chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
    chain.ChainPolicy.CustomTrustStore.Add(root);
    chain.ChainPolicy.ExtraStore.Add(tenant.CA);
    chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
    return chain.Build(client) ? tenant : null;
}

static byte[] Page(string body) => Encoding.UTF8.GetBytes("<html><body>" + body + "</body></html>");

// A certificate with its RSA key, signed by the issuer (self-signed without one).
static X509Certificate2 Issue(string subject, X509Certificate2 issuer, bool authority)
{
    using RSA key = RSA.Create(2048);
    var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(authority, false, 0, true));
    request.CertificateExtensions.Add(authority
        ? new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true)
        : new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.2") }, false));
    DateTimeOffset from = DateTimeOffset.UtcNow.AddMinutes(-5);
    if (issuer == null)
        return request.CreateSelfSigned(from, from.AddYears(10));
    byte[] serial = RandomNumberGenerator.GetBytes(16);
    serial[0] &= 0x7F;
    using X509Certificate2 signed = request.Create(issuer, from, issuer.NotAfter.AddDays(-1), serial);
    return signed.CopyWithPrivateKey(key);
}

class Tenant
{
    public string Id, UserExpectation, SystemExpectation;
    public X509Certificate2 CA;
}
