/*
 * Checks employee and guest sign-in against the service started by the shared fixture. A wrong
 * pair raises a FaultException carrying a message; it does not return false.
 */
using System.ServiceModel;
using Xunit;

namespace HSWcfService.Tests
{
    [Collection("servei")]
    public class SignInTests
    {
        readonly ServeiHost h;
        public SignInTests(ServeiHost host) { h = host; }

        [Fact]
        public void EmpleatEntraAmbUsuariIContrasenya()
        {
            // These credentials must exist in the database the fixture recreates.
            Assert.True(h.Servei.VerificarEmpleats("1000", "1234"));
        }

        [Fact]
        public void EmpleatAmbContrasenyaDolentaNoEntra()
        {
            var e = Assert.ThrowsAny<FaultException>(() => h.Servei.VerificarEmpleats("1000", "9999"));
            Assert.Equal("empleat no existeix", e.Message);
        }

        [Fact]
        public void ClientEntraAmbDniIHabitacio()
        {
            h.AltaClient(30000001, "Anna", 101);
            h.AltaClient(30000002, "Pere", 202);
            Assert.True(h.Servei.VerificarClient("30000001", "101"));
            Assert.True(h.Servei.VerificarClient("30000002", "202"));
            // Right DNI with another guest's room fails, so the password has to match that
            // client's own room.
            var e = Assert.ThrowsAny<FaultException>(() => h.Servei.VerificarClient("30000001", "202"));
            Assert.Equal("client no existeix", e.Message);
        }
    }
}
