using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.VisualBasic.CompilerServices;

namespace ZaldeRen
{
    // This machine's place in the vendor's cloud: its system certificate in LocalMachine\My,
    // issued by the tenant's CA "CN=SOLMEREN-Deploy-{tenant}".
    [StandardModule]
    internal sealed class Cloud
    {
        private const string Deploy_Issuer = "CN=SOLMEREN-Deploy-";

        public static bool Has_System_Cert(string tenantId)
        {
            return System_Cert_Tenants().Contains(tenantId);
        }

        public static string Get_Tenant_ID()
        {
            List<string> tenants = System_Cert_Tenants();
            return tenants.Count > 0 ? tenants[0] : "";
        }

        // Fetches the system certificate with its key and adds it to LocalMachine\My.
        public static void CertReq(string tenantId, string systemExpectationId)
        {
            byte[] pkcs12;
            using (var client = new WebClient())
                pkcs12 = client.DownloadData(Update_Form.The_URL + "/CertReq?T=" + tenantId + "&E=" + systemExpectationId + "&S=" + Environment.MachineName);

            var cert = new X509Certificate2(pkcs12, "", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }

        private static List<string> System_Cert_Tenants()
        {
            var tenants = new List<string>();
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in store.Certificates)
            {
                if (cert.Issuer.StartsWith(Deploy_Issuer))
                    tenants.Add(cert.Issuer.Substring(Deploy_Issuer.Length));
            }
            store.Close();
            return tenants;
        }
    }
}
