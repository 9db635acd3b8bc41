/*
 * Shows an embedded WebView2 browser that opens a given URL behind a loading spinner and reads
 * each finished page for tagged values. When a page carries all four tags, it requests a
 * certificate if needed, writes an embedded helper executable and its config to a temp folder, and
 * runs the helper without elevation using the parsed values. It then reopens the browser on the
 * console page. A page reporting an untrusted client certificate makes it remove matching machine
 * certificates and navigate to the enrollment page. Client certificate requests are answered
 * automatically with a matching certificate. The WebView2 environment and its profile folder are
 * created once on load and reused when the browser control is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.DirectoryServices;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web.WebView2.Core;

namespace ZaldeRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class CloudForm : System.Windows.Forms.Form
    {
        public CloudForm()
            : base()
        {
            // The lambda discards the returned Task, so the Load handler returns at the first
            // await and the rest of loading continues later on the UI thread.
            this.Load += new EventHandler((object sender, EventArgs e) => this.CloudForm_LoadAsync(sender, e));
            // Callers must set this to an absolute URL before the form loads, because loading
            // builds a Uri from it and an empty string throws there.
            this.The_URL = "";
            // The browser control is created here but is added to the form only after navigation
            // has started in the load handler.
            this.webw1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The components container is disposed only on an explicit Dispose, and only when
                // it exists.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base form is still disposed if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CloudForm));
            this.Spinner_PictureBox1 = new PictureBox();
            this.Spinner_Label = new Label();
            ((ISupportInitialize)this.Spinner_PictureBox1).BeginInit();
            this.SuspendLayout();
            this.Spinner_PictureBox1.BackColor = SystemColors.ControlLightLight;
            this.Spinner_PictureBox1.Cursor = Cursors.WaitCursor;
            this.Spinner_PictureBox1.Dock = DockStyle.Fill;
            this.Spinner_PictureBox1.Image = My.Resources.Resources.Spinner;
            this.Spinner_PictureBox1.Location = new Point(0, 0);
            this.Spinner_PictureBox1.Name = "Spinner_PictureBox1";
            this.Spinner_PictureBox1.Size = new Size(1284, 1011);
            this.Spinner_PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Spinner_PictureBox1.TabIndex = 0;
            this.Spinner_PictureBox1.TabStop = false;
            this.Spinner_PictureBox1.Visible = false;
            this.Spinner_Label.BackColor = SystemColors.ControlLightLight;
            this.Spinner_Label.Dock = DockStyle.Top;
            this.Spinner_Label.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Spinner_Label.Image = My.Resources.Resources.solmeren_25_25;
            this.Spinner_Label.Location = new Point(0, 0);
            this.Spinner_Label.Name = "Spinner_Label";
            this.Spinner_Label.Size = new Size(1284, 303);
            this.Spinner_Label.TabIndex = 1;
            this.Spinner_Label.Text = "Loading Inventory";
            this.Spinner_Label.TextAlign = ContentAlignment.BottomCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(1284, 1011);
            this.Controls.Add(this.Spinner_Label);
            this.Controls.Add(this.Spinner_PictureBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "CloudForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SOLMEREN-Inventory";
            ((ISupportInitialize)this.Spinner_PictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hidden at design time, the spinner fills the form and is shown while pages load and are
        /// parsed.
        /// </summary>
        internal PictureBox Spinner_PictureBox1;
        internal Label Spinner_Label;
        private IContainer components;
        /// <summary>
        /// Start address for the first navigation; a "/CONSOLE" substring in it, in any case, turns
        /// on automatic certificate selection.
        /// </summary>
        public string The_URL;
        private Microsoft.Web.WebView2.WinForms.WebView2 webw1;

        /// <summary>
        /// Prepares a fresh browser profile, creates the WebView2 environment, hooks navigation
        /// events and starts navigation before the browser is placed on top of the spinner.
        /// </summary>
        private async System.Threading.Tasks.Task CloudForm_LoadAsync(object sender, EventArgs e)
        {
            this.Spinner_PictureBox1.Visible = true;
            this.Spinner_Label.Visible = true;
            this.webw1.Visible = true;
            // The profile folder is deleted and recreated on each load, so cookies and cache from
            // an earlier run are not kept.
            this.userdatafolder = Path.GetTempPath() + @"\ABC-Update_WebView2";
            try
            {
                // Failures are ignored, such as the folder not existing on first run or files
                // still locked.
                Directory.Delete(this.userdatafolder, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            try
            {
                // Grants the current user full control, inherited by subfolders and files, so the
                // browser can write its profile there.
                Directory.CreateDirectory(this.userdatafolder);
                SecurityIdentifier currentUser = WindowsIdentity.GetCurrent().User;
                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(currentUser, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                var dInfo = new DirectoryInfo(this.userdatafolder);
                var dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(accessRule);
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // A failure is only reported; loading goes on and environment creation may still
                // succeed with the existing rights.
                Interaction.MsgBox("webview2 error setting access rights at " + this.userdatafolder + "\r\n" + ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }

            // No extra browser arguments, language or version requirement; the last argument turns
            // off single sign-on with the operating system's primary account.
            this.options = new Microsoft.Web.WebView2.Core.CoreWebView2EnvironmentOptions(null, null, null, false);
            // An empty browser folder uses the installed WebView2 runtime; the environment is kept
            // so a replacement browser can share the same profile.
            this.env = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync("", this.userdatafolder, this.options);

            // CoreWebView2 is only available after this completes, so the event hooks below must
            // follow it.
            await this.webw1.EnsureCoreWebView2Async(this.env);

            // Listen for the NavigationCompleted event
            webw1.CoreWebView2.NavigationCompleted += OnNavigationCompleted;

            // If Console, listen for cert required
            if (this.The_URL.ToUpper().Contains("/CONSOLE"))
            {
                webw1.CoreWebView2.ClientCertificateRequested += Client_Cert_Asked;
            }


            // Setting Source and calling Navigate both request the same address.
            webw1.Source = new Uri(this.The_URL);
            webw1.CoreWebView2.Navigate(this.The_URL);

            try
            {
                // Added after navigation starts; until PostBackAsync hides it, the spinner stays
                // visible behind the browser.
                this.Controls.Add(this.webw1);
                this.webw1.Dock = DockStyle.Fill;
                this.webw1.BringToFront();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("Unexpected: " + ex.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Called after every completed navigation; it reads the page body and picks one of three
        /// branches: tagged values found, untrusted-certificate error, or an ordinary page.
        /// </summary>
        public async Task PostBackAsync(object sender, EventArgs e)
        {

            // Get page content
            var pageContent = await webw1.ExecuteScriptAsync("document.body.innerHTML");

            // Access the HTML content
            if (pageContent.Contains("User_Expectation_ID:") & pageContent.Contains("System_Expectation_ID:") & pageContent.Contains("Tenant_User_Email:") & pageContent.Contains("Tenant_ID:"))
            {
                this.Spinner_PictureBox1.Visible = true;
                this.Spinner_PictureBox1.BringToFront();
                this.Spinner_Label.Visible = true;

                string User_Expectation_ID = "";
                string System_Expectation_ID = "";
                string Tenant_User_Email = "";
                string Tenant_ID = "";
                try
                {
                    // Each value starts after the first occurrence of its tag, and the skip count
                    // equals the tag's length. For example, "Tenant_ID:" is 10 characters, so
                    // Substring(10) starts at the value, and exactly 36 characters are kept.
                    Tenant_ID = pageContent.Substring(pageContent.IndexOf("Tenant_ID:"));
                    Tenant_ID = Tenant_ID.Substring(10);
                    // Fewer than 36 remaining characters throw ArgumentOutOfRangeException, which
                    // the catch below reports.
                    Tenant_ID = Tenant_ID.Substring(0, 36);

                    User_Expectation_ID = pageContent.Substring(pageContent.IndexOf("User_Expectation_ID:"));
                    User_Expectation_ID = User_Expectation_ID.Substring(20);
                    User_Expectation_ID = User_Expectation_ID.Substring(0, 36);

                    System_Expectation_ID = pageContent.Substring(pageContent.IndexOf("System_Expectation_ID:"));
                    System_Expectation_ID = System_Expectation_ID.Substring(22);
                    System_Expectation_ID = System_Expectation_ID.Substring(0, 36);

                    Tenant_User_Email = pageContent.Substring(pageContent.IndexOf("Tenant_User_Email:"));
                    Tenant_User_Email = Tenant_User_Email.Substring(18);
                    // The email runs up to the next "###"; if none follows, IndexOf gives -1 and
                    // Substring throws.
                    Tenant_User_Email = Tenant_User_Email.Substring(0, Tenant_User_Email.IndexOf("###"));

                    // The three fixed-length values are always 36 characters here, so only an
                    // email with "###" directly after its tag can fail this test.
                    if (Tenant_User_Email != "" & User_Expectation_ID != "" & System_Expectation_ID != "" & Tenant_ID != "")
                    {
                        // A certificate is requested only when the tenant does not already have a
                        // system certificate.
                        if (!Cloud.Has_System_Cert(Tenant_ID))
                        {
                            Cloud.CertReq(Tenant_ID, System_Expectation_ID);
                        }
                        // Run the Certificate Store SOLMEREN_GetCert.exe ###########################

                        string path = Environment.GetEnvironmentVariable("Temp") + @"\ABC-Deploy";
                        Directory.CreateDirectory(path);
                        try
                        {
                            Directory.CreateDirectory(path + @"\");
                            if (Tools.FileOrDirExists(path + @"\") == false)
                                Interaction.MsgBox("SOLMEREN-GetCert.exe, error creating directory: " + path, MsgBoxStyle.OkOnly);
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox("SOLMEREN-GetCert.exe, error creating directory: " + path + " " + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }
                        try
                        {
                            // Old copies are removed first. A missing file does not throw, and a
                            // failure such as the file being in use is ignored; the later write
                            // then reports it.
                            File.Delete(path + @"\ABC-GetCert.Exe");
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        try
                        {
                            File.Delete(path + @"\ABC-GetCert.Exe.Config");
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        try
                        {
                            // A missing resource yields null and the Length access throws into the
                            // catch. The loop runs exactly Length times, so ReadByte never returns
                            // -1 and the checked byte cast does not overflow.
                            using var resource_stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ZaldeRen.SOLMEREN-GetCert.exe");
                            using var file_stream = new FileStream(path + @"\ABC-GetCert.Exe", FileMode.Create);
                            int i0 = checked((int)resource_stream.Length);
                            for (int i = 1; i <= i0; i = checked(i + 1))
                            {
                                file_stream.WriteByte(checked((byte)resource_stream.ReadByte()));
                            }
                            file_stream.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox("Error writing file: " + path + @"\ABC-GetCert.Exe" + "\r\n" + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }
                        try
                        {
                            using var resource_stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ZaldeRen.SOLMEREN-GetCert.exe.config");
                            using var file_stream = new FileStream(path + @"\ABC-GetCert.Exe.config", FileMode.Create);
                            int i0 = checked((int)resource_stream.Length);
                            for (int i = 1; i <= i0; i = checked(i + 1))
                            {
                                file_stream.WriteByte(checked((byte)resource_stream.ReadByte()));
                            }
                            file_stream.Close();
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Interaction.MsgBox("Error writing file: " + path + @"\ABC-GetCert.Exe.config" + "\r\n" + ex.Message, MsgBoxStyle.OkOnly);
                            ProjectData.ClearProjectError();
                        }

                        Tools.ChangeProcessToken processToken = new Tools.ChangeProcessToken();
                        // Arguments: a literal first token, then the tenant ID, user ID, domain
                        // name and email. Every value except the domain goes through QuoteArgument
                        // so spaces and quotes survive command-line parsing.
                        processToken.Run_DeElavated_Process(path + @"\ABC-GetCert.Exe", "DUMMY " + QuoteArgument(Tenant_ID) + " " + QuoteArgument(User_Expectation_ID) + " " + Update_Form.My_DomainName + " " + QuoteArgument(Tenant_User_Email));

                        Update_Form.Tenant_ID = Cloud.Get_Tenant_ID();

                        My.MyProject.Forms.Update_Form.PictureBox2.Image = My.Resources.Resources.Tenant_ON;

                        // The browser is replaced by a new control on the same environment and
                        // profile, which now uses the console navigation handler.
                        this.webw1.Dispose();
                        this.webw1 = new Microsoft.Web.WebView2.WinForms.WebView2();
                        this.webw1.Visible = true;
                        await this.webw1.EnsureCoreWebView2Async(this.env);
                        this.webw1.CoreWebView2.NavigationCompleted += OnConsoleNavigationCompleted;
                        this.webw1.CoreWebView2.ClientCertificateRequested += Client_Cert_Asked;
                        // Cookies are cleared so the console session starts without the earlier
                        // page's session.
                        this.webw1.CoreWebView2.CookieManager.DeleteAllCookies();
                        webw1.Source = new Uri(Update_Form.The_URL + "/Console?S=" + Environment.MachineName);
                        webw1.CoreWebView2.Navigate(Update_Form.The_URL + "/Console?S=" + Environment.MachineName);
                        // Waits about one second while pumping window messages, so the form stays
                        // responsive before the new browser is shown.
                        DateTime finish = System.DateTime.Now;
                        TimeSpan sleepTime = System.TimeSpan.FromSeconds(1);
                        while ((System.DateTime.Now - finish) < sleepTime)
                            Application.DoEvents();
                        this.Controls.Add(this.webw1);
                        this.webw1.Dock = DockStyle.Fill;
                        this.webw1.BringToFront();
                    }
                    else
                    {
                        // Reached only when the email is empty; the start page is reloaded.
                        webw1.Source = new Uri(this.The_URL);
                        webw1.CoreWebView2.Navigate(this.The_URL);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox("Unexpected: " + ex.Message, MsgBoxStyle.OkOnly);
                    ProjectData.ClearProjectError();
                }
            }
            else if (pageContent.Contains("403.16 - Client certificate Is untrusted Or invalid"))
            {
                // Opening the local machine personal store for writing needs rights to change
                // machine certificates.
                System.Security.Cryptography.X509Certificates.X509Store certStore = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine);
                certStore.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
                foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 mCert in new System.Security.Cryptography.X509Certificates.X509Certificate2Collection(certStore.Certificates))
                {
                    // Every certificate whose issuer begins with this prefix is removed, so
                    // enrollment can install a new one.
                    if (mCert.Issuer.StartsWith("CN=SOLMEREN-Deploy-"))
                        certStore.Remove(mCert);
                }
                certStore.Close();

                // The enrollment address passes the machine name, domain and tenant ID as query
                // values.
                webw1.Source = new Uri(Update_Form.The_URL + "/Enroll?S=" + Environment.MachineName + "&D=" + Update_Form.My_DomainName + "&T=" + Update_Form.Tenant_ID);
                webw1.CoreWebView2.Navigate(Update_Form.The_URL + "/Enroll?S=" + Environment.MachineName + "&D=" + Update_Form.My_DomainName + "&T=" + Update_Form.Tenant_ID);
            }
            else
            {
                // An ordinary page: the spinner is hidden so the browser shows through.
                this.Spinner_PictureBox1.Visible = false;
                this.Spinner_Label.Visible = false;
            }
        }

        /// <summary>
        /// Cancels the request by default; it is answered only when a mutually trusted certificate
        /// has a matching issuer and exactly two entries in its issuer chain. The loop does not
        /// stop at a match, so the last matching certificate is used, and Handled avoids the
        /// browser's certificate prompt.
        /// </summary>
        public void Client_Cert_Asked(object sender, EventArgs e)
        {
            var eventArgs = (CoreWebView2ClientCertificateRequestedEventArgs)e;
            eventArgs.Cancel = true;
            foreach (var mCert in eventArgs.MutuallyTrustedCertificates)
            {
                if ((mCert.Issuer.ToUpper().Contains("SOLMEREN-DEPLOY-") && mCert.PemEncodedIssuerCertificateChain.Count == 2))
                {
                    eventArgs.SelectedCertificate = mCert;
                    eventArgs.Handled = true;
                    eventArgs.Cancel = false;
                    this.webw1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Both navigation handlers call PostBackAsync, so every completed navigation, including
        /// redirects to enrollment, is parsed again.
        /// </summary>
        private async void OnNavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            await PostBackAsync(sender, e);
        }

        private async void OnConsoleNavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            await PostBackAsync(sender, e);
        }

        /// <summary>
        /// Wraps a value in double quotes using the Windows command-line escaping rules.
        /// Backslashes are counted and written only when the next character is known. Before a
        /// quote, n backslashes become 2n+1 so the quote stays literal. At the end, they are
        /// doubled so the closing quote is not escaped. Example: C:\dir\ becomes "C:\dir\\", and an
        /// empty value becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            var sb = new System.Text.StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Temp-folder profile shared by the first and replacement browsers.
        /// </summary>
        private string userdatafolder;
        private Microsoft.Web.WebView2.Core.CoreWebView2Environment env;
        private Microsoft.Web.WebView2.Core.CoreWebView2EnvironmentOptions options;
    }
}
