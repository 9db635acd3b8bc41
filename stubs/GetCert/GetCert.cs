// Stand-in for the vendor's GetCert helper, which the program extracts and runs as the desktop user:
//   DUMMY "{tenant}" "{userExpectationId}" {domain} "{email}"
// It fetches the user's certificate from the cloud (appSettings The_URL of its own config) and puts
// it into CurrentUser\My in place of older SOLMEREN-Deploy certificates, with its issuers in the
// user's CA and Root stores.
using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace ZaldeRen
{
    internal static class GetCert
    {
        private static int Main(string[] args)
        {
            try
            {
                // The domain is passed unquoted, so an empty one leaves four arguments; the email is last.
                if (args.Length != 4 && args.Length != 5)
                    throw new ArgumentException("Usage: DUMMY \"{tenant}\" \"{userExpectationId}\" {domain} \"{email}\"");

                string answer;
                using (var client = new WebClient())
                    answer = client.DownloadString(ConfigurationManager.AppSettings["The_URL"] + "/UserCert?T=" + Uri.EscapeDataString(args[1])
                        + "&E=" + Uri.EscapeDataString(args[2]) + "&M=" + Uri.EscapeDataString(args[args.Length - 1]));

                // Three lines: the user's certificate with its key (PKCS#12), the tenant's CA, the root.
                string[] lines = answer.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                var user = new X509Certificate2(Convert.FromBase64String(lines[0]), "", X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);

                var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                foreach (X509Certificate2 older in new X509Certificate2Collection(store.Certificates))
                {
                    if (older.Issuer.StartsWith("CN=SOLMEREN-Deploy-"))
                        store.Remove(older);
                }
                store.Add(user);
                store.Close();

                Add(StoreName.CertificateAuthority, lines[1]);
                Add(StoreName.Root, lines[2]);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SOLMEREN-GetCert: " + ex.Message);
                return 1;
            }
        }

        private static void Add(StoreName name, string certificate)
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(new X509Certificate2(Convert.FromBase64String(certificate)));
            store.Close();
        }
    }
}
