// Stand-in for the Edge WebView2 core API (Microsoft.Web.WebView2.Core), which runs only on Windows:
// just the members that the program calls. Navigate loads the address with a web request; a client
// certificate chosen in ClientCertificateRequested goes with it as base64 DER in the header
// X-Client-Cert. NavigationCompleted is raised on the thread that navigated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null, string language = null, string targetCompatibleBrowserVersion = null, bool allowSingleSignOnUsingOSPrimaryAccount = false)
        {
        }
    }

    public class CoreWebView2Environment
    {
        internal CookieContainer Cookies = new CookieContainer();

        // As the real one, creation completes through the calling UI thread's message loop.
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            var created = new TaskCompletionSource<CoreWebView2Environment>();
            (SynchronizationContext.Current ?? new SynchronizationContext()).Post(_ => created.SetResult(new CoreWebView2Environment()), null);
            return created.Task;
        }
    }

    public class CoreWebView2CookieManager
    {
        private readonly CoreWebView2Environment environment;

        internal CoreWebView2CookieManager(CoreWebView2Environment environment)
        {
            this.environment = environment;
        }

        public void DeleteAllCookies()
        {
            environment.Cookies = new CookieContainer();
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }

    public class CoreWebView2ClientCertificate
    {
        internal readonly X509Certificate2 Certificate;

        internal CoreWebView2ClientCertificate(X509Certificate2 certificate, IReadOnlyList<string> issuerChain)
        {
            Certificate = certificate;
            PemEncodedIssuerCertificateChain = issuerChain;
        }

        public string Issuer => Certificate.Issuer;
        public IReadOnlyList<string> PemEncodedIssuerCertificateChain { get; }
    }

    public class CoreWebView2ClientCertificateRequestedEventArgs : EventArgs
    {
        internal CoreWebView2ClientCertificateRequestedEventArgs(IReadOnlyList<CoreWebView2ClientCertificate> certificates)
        {
            MutuallyTrustedCertificates = certificates;
        }

        public IReadOnlyList<CoreWebView2ClientCertificate> MutuallyTrustedCertificates { get; }
        public CoreWebView2ClientCertificate SelectedCertificate { get; set; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 view;
        private readonly CoreWebView2Environment environment;
        internal string Page = "";

        internal CoreWebView2(WinForms.WebView2 view, CoreWebView2Environment environment)
        {
            this.view = view;
            this.environment = environment;
            CookieManager = new CoreWebView2CookieManager(environment);
        }

        public CoreWebView2CookieManager CookieManager { get; }
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2ClientCertificateRequestedEventArgs> ClientCertificateRequested;

        public void Navigate(string uri)
        {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            string clientCertificate = null;
            if (ClientCertificateRequested != null)
            {
                var request = new CoreWebView2ClientCertificateRequestedEventArgs(User_Certificates());
                ClientCertificateRequested(this, request);
                if (request.Cancel)
                {
                    context.Post(_ => Completed("", false), null);
                    return;
                }
                if (request.Handled && request.SelectedCertificate != null)
                    clientCertificate = Convert.ToBase64String(request.SelectedCertificate.Certificate.RawData);
            }
            CookieContainer cookies = environment.Cookies;
            Task.Run(() => Load(uri, clientCertificate, cookies)).ContinueWith(loaded => context.Post(_ => Completed(loaded.Result.Item1, loaded.Result.Item2), null));
        }

        private void Completed(string page, bool isSuccess)
        {
            Page = page;
            view.Show_Page();
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(isSuccess));
        }

        // The page and whether it loaded with a success status; an error status's page is still the page.
        private static Tuple<string, bool> Load(string uri, string clientCertificate, CookieContainer cookies)
        {
            WebRequest request = WebRequest.Create(uri);
            if (request is HttpWebRequest http)
            {
                http.CookieContainer = cookies;
                if (clientCertificate != null)
                    http.Headers["X-Client-Cert"] = clientCertificate;
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                    return Tuple.Create(Read(response), true);
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    return Tuple.Create("", false);
                using (ex.Response)
                    return Tuple.Create(Read(ex.Response), false);
            }
        }

        private static string Read(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        // The user's certificates (CurrentUser\My), each with the issuer certificates found in the
        // user's stores, up to the self-signed root.
        private static List<CoreWebView2ClientCertificate> User_Certificates()
        {
            List<X509Certificate2> mine = User_Store(StoreName.My);
            List<X509Certificate2> known = mine.Concat(User_Store(StoreName.CertificateAuthority)).Concat(User_Store(StoreName.Root)).ToList();
            var offered = new List<CoreWebView2ClientCertificate>();
            foreach (X509Certificate2 certificate in mine)
            {
                var chain = new List<string>();
                X509Certificate2 current = certificate;
                while (current.Subject != current.Issuer && chain.Count < known.Count)
                {
                    current = known.FirstOrDefault(c => c.Subject == current.Issuer);
                    if (current == null)
                        break;
                    chain.Add("-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(current.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
                }
                offered.Add(new CoreWebView2ClientCertificate(certificate, chain));
            }
            return offered;
        }

        private static List<X509Certificate2> User_Store(StoreName name)
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            List<X509Certificate2> certificates = store.Certificates.Cast<X509Certificate2>().ToList();
            store.Close();
            return certificates;
        }
    }
}
