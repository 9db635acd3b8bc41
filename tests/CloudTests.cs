using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Xunit;

namespace ZaldeRen.Tests
{
    // Runs against the cloud stand-in that the test command starts (Update_Form.The_URL).
    public class CloudTests : IDisposable
    {
        private readonly string url = Update_Form.The_URL;

        public CloudTests()
        {
            Clean_Stores();
        }

        public void Dispose()
        {
            Update_Form.The_URL = url;
            Clean_Stores();
        }

        private static void Clean_Stores()
        {
            foreach (var place in new[] { Tuple.Create(StoreName.My, StoreLocation.LocalMachine), Tuple.Create(StoreName.My, StoreLocation.CurrentUser),
                Tuple.Create(StoreName.CertificateAuthority, StoreLocation.CurrentUser), Tuple.Create(StoreName.Root, StoreLocation.CurrentUser) })
            {
                var store = new X509Store(place.Item1, place.Item2);
                store.Open(OpenFlags.ReadWrite);
                foreach (X509Certificate2 cert in new X509Certificate2Collection(store.Certificates))
                    if (cert.Issuer.Contains("SOLMEREN"))
                        store.Remove(cert);
                store.Close();
            }
        }

        // The enrolment page's values: tenant, user and system expectation IDs, email.
        private static string[] Enroll(string cloud, string tenant = "")
        {
            string page = new WebClient().DownloadString(cloud + "/Enroll?S=" + Environment.MachineName + "&D=&T=" + tenant);
            return new[] { "Tenant_ID:", "User_Expectation_ID:", "System_Expectation_ID:", "Tenant_User_Email:" }
                .Select(name => Regex.Match(page, name + "([^<#]*)").Groups[1].Value).ToArray();
        }

        // Opens the cloud console from the tenant picture and waits until it shows the console page.
        private static string Open_Console(UI ui)
        {
            UI.Click(ui.Form.PictureBox2);
            Func<string> shown = () => Application.OpenForms.OfType<CloudForm>().Single().Controls.OfType<Control>().First().Text;
            UI.WaitFor(() => shown().Contains("SOLMEREN Console"), 60, "the console page");
            return shown();
        }

        [Fact]
        public void Tenant_picture_enrols_this_machine_and_opens_its_console()
        {
            Update_Form.Tenant_ID = Cloud.Get_Tenant_ID();
            Assert.Equal("", Update_Form.Tenant_ID);
            UI.Run(ui =>
            {
                string page = Open_Console(ui);

                Assert.Matches("^[0-9a-f-]{36}$", Update_Form.Tenant_ID);
                Assert.True(Cloud.Has_System_Cert(Update_Form.Tenant_ID));
                Assert.Contains("Machine: " + Environment.MachineName, page);
                Assert.Contains("Tenant: " + Update_Form.Tenant_ID, page);
                Assert.Equal(My.Resources.Resources.Tenant_ON.GetPixel(0, 0), ((System.Drawing.Bitmap)ui.Form.PictureBox2.Image).GetPixel(0, 0));
            });
        }

        [Fact]
        public void Certificates_the_cloud_no_longer_trusts_lead_to_a_fresh_enrolment()
        {
            // Enrolled with another cloud, as after the cloud's restart: the same stand-in on another port.
            var other = Process.Start(new ProcessStartInfo("dotnet", "\"" + Environment.GetEnvironmentVariable("SOLMEREN_CLOUD") + "\" http://127.0.0.1:5081/")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string oldTenant;
            try
            {
                other.StandardOutput.ReadLine();
                string[] enrolment = Enroll("http://127.0.0.1:5081");
                oldTenant = enrolment[0];
                Update_Form.The_URL = "http://127.0.0.1:5081";
                Cloud.CertReq(oldTenant, enrolment[2]);

                string helper = Path.Combine(Path.GetTempPath(), "SOLMEREN-GetCert-Test.exe");
                using (var file = File.Create(helper))
                    typeof(Update_Form).Assembly.GetManifestResourceStream("ZaldeRen.SOLMEREN-GetCert.exe").CopyTo(file);
                File.WriteAllText(helper + ".config", "<configuration><appSettings><add key=\"The_URL\" value=\"http://127.0.0.1:5081\" /></appSettings></configuration>");
                new Tools.ChangeProcessToken().Run_DeElavated_Process(helper, "DUMMY \"" + oldTenant + "\" \"" + enrolment[1] + "\" local \"" + enrolment[3] + "\"");
            }
            finally
            {
                if (!other.HasExited)
                    other.Kill();
                Update_Form.The_URL = url;
            }

            Update_Form.Tenant_ID = Cloud.Get_Tenant_ID();
            Assert.Equal(oldTenant, Update_Form.Tenant_ID);
            UI.Run(ui =>
            {
                string page = Open_Console(ui);

                Assert.NotEqual(oldTenant, Update_Form.Tenant_ID);
                Assert.False(Cloud.Has_System_Cert(oldTenant));
                Assert.True(Cloud.Has_System_Cert(Update_Form.Tenant_ID));
                Assert.Contains("Tenant: " + Update_Form.Tenant_ID, page);
            });
        }

        [Fact]
        public void Client_Cert_Asked_picks_only_a_deploy_certificate_with_a_two_certificate_chain()
        {
            string[] enrolment = Enroll(url);
            string[] answer = new WebClient().DownloadString(url + "/UserCert?T=" + enrolment[0] + "&E=" + enrolment[1] + "&M=" + enrolment[3]).Split('\n');
            var user = new X509Certificate2(Convert.FromBase64String(answer[0]), "");
            var root = new X509Certificate2(Convert.FromBase64String(answer[2]));
            UI.Run(ui =>
            {
                var form = new CloudForm();
                var refused = new CoreWebView2ClientCertificateRequestedEventArgs(new[] {
                    new CoreWebView2ClientCertificate(user, new[] { "tenant CA" }), new CoreWebView2ClientCertificate(root, new[] { "a", "b" }) });
                form.Client_Cert_Asked(null, refused);
                Assert.True(refused.Cancel);
                Assert.Null(refused.SelectedCertificate);

                var chosen = new CoreWebView2ClientCertificate(user, new[] { "tenant CA", "root" });
                var accepted = new CoreWebView2ClientCertificateRequestedEventArgs(new[] { new CoreWebView2ClientCertificate(root, new[] { "a", "b" }), chosen });
                form.Client_Cert_Asked(null, accepted);
                Assert.False(accepted.Cancel);
                Assert.True(accepted.Handled);
                Assert.Same(chosen, accepted.SelectedCertificate);
                form.Dispose();
            });
        }

        [Fact]
        public void Enrolment_page_too_short_for_its_IDs_ends_in_Unexpected()
        {
            string page = Path.Combine(Path.GetTempPath(), "SOLMEREN-short-enrolment.html");
            File.WriteAllText(page, "<html><body>Tenant_User_Email:e### Tenant_ID:1 User_Expectation_ID:2 System_Expectation_ID:3</body></html>");
            UI.Run(ui =>
            {
                new CloudForm { The_URL = new Uri(page).AbsoluteUri }.Show();
                UI.WaitFor(() => ui.Messages.Any(m => m.StartsWith("Unexpected:")), 30, "the Unexpected message");
            });
        }

        [Fact]
        public void System_certificate_is_issued_only_for_the_latest_expectation_ID()
        {
            Assert.Equal("", Cloud.Get_Tenant_ID());
            string[] enrolment = Enroll(url);
            string[] again = Enroll(url, enrolment[0]);
            Assert.Equal(enrolment[0], again[0]);

            var refused = Assert.Throws<WebException>(() => Cloud.CertReq(enrolment[0], enrolment[2]));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
            Assert.False(Cloud.Has_System_Cert(enrolment[0]));

            Cloud.CertReq(again[0], again[2]);
            Assert.True(Cloud.Has_System_Cert(again[0]));
            Assert.False(Cloud.Has_System_Cert(Guid.NewGuid().ToString()));
            Assert.Equal(again[0], Cloud.Get_Tenant_ID());
        }
    }
}
