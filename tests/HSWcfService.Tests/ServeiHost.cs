using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using HSWcfService;
using Xunit;

namespace HSWcfService.Tests
{
    /// <summary>
    /// Starts what the README starts: the SQL Server stand-in with HotelSpa made anew, then the
    /// service host under mono; the tests call it through WCF, as the client does.
    /// </summary>
    public sealed class ServeiHost : IDisposable
    {
        public const string Adreca = "http://localhost:8733/HSWcfService/HSService/";
        readonly Process host;
        readonly ChannelFactory<HSIService> factory;

        public ServeiHost()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            using (Process db = Process.Start("bash", Path.Combine(root, "stubs/sqlserver/sqlserver.sh") + " --recreate"))
            {
                db.WaitForExit();
                Assert.Equal(0, db.ExitCode);
            }
            host = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HSWcfService.exe"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Assert.StartsWith("HSService escolta a", host.StandardOutput.ReadLine());
            factory = new ChannelFactory<HSIService>(new BasicHttpBinding(), Adreca);
        }

        public HSIService Servei => factory.CreateChannel();

        /// <summary>A guest as "Alta client" registers one: the user is the DNI, the password the room.</summary>
        public void AltaClient(int dni, string nom, int habitacio)
        {
            Servei.AfegirClient(dni, nom, "Puig", "Serra", "Carrer Nou 3", "Girona", 17, "Espanya", "600000000", nom + "@mail.cat",
                dni, habitacio, new DateTime(2026, 12, 1), new DateTime(2026, 12, 8), habitacio, "4000");
        }

        public void Dispose()
        {
            factory.Abort();
            host.Kill();
            host.Dispose();
        }
    }

    [CollectionDefinition("servei")]
    public class ServeiCollection : ICollectionFixture<ServeiHost> { }
}
