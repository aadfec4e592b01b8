/*
 * Exercises the hotel service's guest bookings for activities and restaurant spaces, and its
 * room-service requests, over WCF through the shared ServeiHost fixture. The constructor gives
 * each test its own clients, activities, spaces and service types, and the three helpers create
 * records for them on one fixed day. Each test then creates records, reads them back or lists them
 * through the client-side and employee-side queries, and checks the ids, fields and order it gets.
 * The database lives for the whole collection, so records from other tests stay in it.
 */
using System;
using System.Linq;
using Xunit;

namespace HSWcfService.Tests
{
    /// <summary>Bookings and room-service requests, their listings and cancellation.</summary>
    [Collection("servei")]
    public class ReservesTests
    {
        /// <summary>
        /// Lies inside the stay window that ServeiHost.AltaClient gives every client, so the
        /// bookings below fall during the guests' stay.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 12, 3);
        /// <summary>
        /// Static, so it survives the fresh class instance xUnit builds for each test; each
        /// instance takes the next value as its n.
        /// </summary>
        static int seguent = 1;
        readonly ServeiHost h;
        // Cada prova té els seus dos clients, dues activitats, dos espais i dos tipus de servei.
        readonly int client1, client2, act1, act2, espai1, espai2, tipus1, tipus2;

        /// <summary>
        /// Spaces each instance's ids ten apart, so no two tests share a record. For n = 1 this
        /// gives clients 33000010 and 33000011, activities 810 and 811, spaces 910 and 911, and
        /// types 1010 and 1011. The client range stays clear of the DNIs that SignInTests
        /// registers.
        /// </summary>
        public ReservesTests(ServeiHost host)
        {
            h = host;
            int n = seguent++;
            client1 = 33000000 + n * 10;
            client2 = client1 + 1;
            act1 = 800 + n * 10;
            act2 = act1 + 1;
            espai1 = 900 + n * 10;
            espai2 = espai1 + 1;
            tipus1 = 1000 + n * 10;
            tipus2 = tipus1 + 1;
            h.AltaClient(client1, "Berta", 101);
            h.AltaClient(client2, "Oriol", 202);
            h.Servei.AfegirActivitat(act1, 1, "Pàdel " + n, "Pista 3", "", new TimeSpan(9, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(1, 30, 0));
            h.Servei.AfegirActivitat(act2, 2, "Sauna " + n, "Spa", "", new TimeSpan(10, 0, 0), new TimeSpan(20, 0, 0), new TimeSpan(0, 30, 0));
            h.Servei.AfegirEspai(espai1, 1, "Buffet " + n, "", new TimeSpan(8, 0, 0), new TimeSpan(11, 0, 0), 60, 15);
            // This space opens at 19:00 and closes at 01:00, past midnight; the helper below books
            // it at 21:00.
            h.Servei.AfegirEspai(espai2, 2, "Cocteleria " + n, "", new TimeSpan(19, 0, 0), new TimeSpan(1, 0, 0), 20, 5);
            h.Servei.AfegirServeiE(tipus1, "Tovalloles " + n);
            h.Servei.AfegirServeiE(tipus2, "Sopar " + n);
        }

        /// <summary>
        /// Fixes the day and the 10:00 to 11:00 slot, so bookings made through it differ only by
        /// client and activity.
        /// </summary>
        int ReservaActivitat(int client, int act) =>
            h.Servei.AfegirReservaSE(client, act, Dia, new TimeSpan(10, 0, 0), new TimeSpan(11, 0, 0));

        int ReservaEspai(int client, int espai) => h.Servei.AfegirReservaREST(client, espai, Dia, new TimeSpan(21, 0, 0));

        int Peticio(int client, int tipus) => h.Servei.AfegirServei(client, tipus, "Habitació " + client, Dia, new TimeSpan(8, 30, 0));

        [Fact]
        public void ClientReservaActivitat()
        {
            Assert.Contains(h.Servei.LlistatipuseactivitatperCombo(), a => a.idActivitat == act2);
            Assert.Equal(new TimeSpan(0, 30, 0), h.Servei.ConsultaActivitat(act2).duracio);
            int primera = ReservaActivitat(client1, act1);
            // Passes its own slot so the test can check that the fifth argument, the end time,
            // comes back as horaReservaS.
            int segona = h.Servei.AfegirReservaSE(client2, act2, Dia, new TimeSpan(12, 0, 0), new TimeSpan(12, 30, 0));
            // New ids grow in creation order, which the ordered listing checks further down depend
            // on.
            Assert.True(primera > 0 && segona > primera);
            var reserva = h.Servei.ConsultaReservaSE(segona);
            Assert.Equal(client2, reserva.idClient);
            Assert.Equal(act2, reserva.idActivitat);
            Assert.Equal(Dia, reserva.dataReserva);
            Assert.Equal(new TimeSpan(12, 30, 0), reserva.horaReservaS);
        }

        [Fact]
        public void ClientReservaEspai()
        {
            Assert.Contains(h.Servei.LlistatipuseresturaperCombo(), e => e.idEspai == espai1);
            Assert.Equal(15, h.Servei.ConsultaEspais(espai1).taulesEspai);
            int primera = ReservaEspai(client1, espai1);
            int segona = ReservaEspai(client2, espai2);
            Assert.True(primera > 0 && segona > primera);
            var reserva = h.Servei.ConsultaReservaREST(primera);
            Assert.Equal(espai1, reserva.idEspai);
            // A space booking comes back in the same shape as an activity booking, with no
            // activity set.
            Assert.Null(reserva.idActivitat);
            Assert.Equal(new TimeSpan(21, 0, 0), reserva.horaReserva);
        }

        [Fact]
        public void ClientDemanaServei()
        {
            Assert.Contains(h.Servei.LlistatipusserveiperCombo(), t => t.idServei == tipus2);
            int primer = Peticio(client1, tipus1);
            int segon = Peticio(client2, tipus2);
            Assert.True(primer > 0 && segon > primer);
            var peticio = h.Servei.ConsultaServei(segon);
            Assert.Equal(client2, peticio.idClient);
            Assert.Equal(tipus2, peticio.idTipusServei);
            Assert.Equal("Habitació " + client2, peticio.textServei);
        }

        [Fact]
        public void ConsultaIModificaReservesIPeticions()
        {
            var activitat = h.Servei.ConsultaReservaSE(ReservaActivitat(client1, act1));
            activitat.idActivitat = act2;
            activitat.horaReserva = new TimeSpan(16, 0, 0);
            // Each change is read back from the service, so the test checks what was stored and
            // not the local copy.
            h.Servei.ModificaReservaSE(activitat);
            activitat = h.Servei.ConsultaReservaSE(activitat.idReserva);
            Assert.Equal(act2, activitat.idActivitat);
            Assert.Equal(new TimeSpan(16, 0, 0), activitat.horaReserva);

            var espai = h.Servei.ConsultaReservaREST(ReservaEspai(client1, espai1));
            espai.dataReserva = Dia.AddDays(1);
            h.Servei.ModificaReservaREST(espai);
            Assert.Equal(Dia.AddDays(1), h.Servei.ConsultaReservaREST(espai.idReserva).dataReserva);

            var peticio = h.Servei.ConsultaServei(Peticio(client2, tipus1));
            peticio.textServei = "Dues tovalloles més";
            peticio.idTipusServei = tipus2;
            h.Servei.ModificaServei(peticio);
            peticio = h.Servei.ConsultaServei(peticio.idServei);
            Assert.Equal("Dues tovalloles més", peticio.textServei);
            Assert.Equal(tipus2, peticio.idTipusServei);
            // An unknown id gives null rather than a fault.
            Assert.Null(h.Servei.ConsultaReservaSE(999999));
        }

        [Fact]
        public void EmpleatLlistaReservesActivitats()
        {
            var clients = h.Servei.LlistanomsClients();
            // The client list ends with an entry whose DNI is 0; the listing queries below take 0
            // to mean no filter on that field.
            Assert.Equal(0, clients.Last().DNI);
            // NomComplet joins the first name with the two surnames that AltaClient sends.
            Assert.Contains(clients, c => c.DNI == client1 && c.NomComplet == "Berta Puig Serra");
            var activitats = h.Servei.LlistatipuseactivitatAmbTotesperCombo();
            Assert.Equal("Totes", activitats.Last().nomActivitat);
            Assert.Equal(0, activitats.Last().idActivitat);
            int r11 = ReservaActivitat(client1, act1), r12 = ReservaActivitat(client1, act2), r21 = ReservaActivitat(client2, act1);
            int espai = ReservaEspai(client1, espai1);

            // With both filters at 0 the result also holds other tests' bookings, so only a subset
            // is checked. Space bookings must not appear here.
            var totes = h.Servei.LlistareservesQueryEmpleat(0, 0).Select(r => r.idReserva).ToList();
            Assert.Subset(totes.ToHashSet(), new[] { r11, r12, r21 }.ToHashSet());
            Assert.DoesNotContain(espai, totes);
            // Exact sequences check both the filter and the order, which here is creation order.
            Assert.Equal(new[] { r11, r12 }, h.Servei.LlistareservesQueryEmpleat(client1, 0).Select(r => r.idReserva));
            Assert.Equal(new[] { r11, r21 }, h.Servei.LlistareservesQueryEmpleat(0, act1).Select(r => r.idReserva));
            var una = Assert.Single(h.Servei.LlistareservesQueryEmpleat(client1, act2));
            Assert.Equal(r12, una.idReserva);
            Assert.StartsWith("Sauna", una.nomActivitat);
            Assert.Null(una.nomEspai);
            // DNIClient and idHabitacio come back as strings, for example "101" for room 101.
            Assert.Equal(client1.ToString(), una.DNIClient);
            Assert.Equal("Berta", una.nomClient);
            Assert.Equal("101", una.idHabitacio);
        }

        [Fact]
        public void EmpleatLlistaReservesEspais()
        {
            var espais = h.Servei.LlistatipuseresturaAmbTotsperCombo();
            Assert.Equal("Tots", espais.Last().nomEspai);
            Assert.Equal(0, espais.Last().idEspai);
            int r11 = ReservaEspai(client1, espai1), r22 = ReservaEspai(client2, espai2), r21 = ReservaEspai(client2, espai1);
            int activitat = ReservaActivitat(client2, act1);

            var totes = h.Servei.LlistarespaisQueryEmpleats(0, 0).Select(r => r.idReserva).ToList();
            Assert.Subset(totes.ToHashSet(), new[] { r11, r22, r21 }.ToHashSet());
            Assert.DoesNotContain(activitat, totes);
            // r22 was made before r21, so creation order, not space id, decides the order here.
            Assert.Equal(new[] { r22, r21 }, h.Servei.LlistarespaisQueryEmpleats(client2, 0).Select(r => r.idReserva));
            Assert.Equal(new[] { r11, r21 }, h.Servei.LlistarespaisQueryEmpleats(0, espai1).Select(r => r.idReserva));
            var una = Assert.Single(h.Servei.LlistarespaisQueryEmpleats(client2, espai2));
            Assert.StartsWith("Cocteleria", una.nomEspai);
            Assert.Equal("Oriol", una.nomClient);
            Assert.Equal("202", una.idHabitacio);
        }

        [Fact]
        public void EmpleatLlistaPeticionsServeis()
        {
            var tipus = h.Servei.LlistatipusserveiAmbTotsperCombo();
            Assert.Equal("Tots", tipus.Last().nomServei);
            Assert.Equal(0, tipus.Last().idServei);
            int p11 = Peticio(client1, tipus1), p12 = Peticio(client1, tipus2), p21 = Peticio(client2, tipus1);

            // Both filters at 0 return every request in the shared database, so only this test's
            // three are checked.
            Assert.Subset(h.Servei.LlistareservesserveihabitacionsQueryEmpleats(0, 0).Select(p => p.idServei).ToHashSet(), new[] { p11, p12, p21 }.ToHashSet());
            Assert.Equal(new[] { p11, p12 }, h.Servei.LlistareservesserveihabitacionsQueryEmpleats(client1, 0).Select(p => p.idServei));
            Assert.Equal(new[] { p11, p21 }, h.Servei.LlistareservesserveihabitacionsQueryEmpleats(0, tipus1).Select(p => p.idServei));
            var una = Assert.Single(h.Servei.LlistareservesserveihabitacionsQueryEmpleats(client1, tipus2));
            Assert.StartsWith("Sopar", una.nomServei);
            Assert.Equal(client1.ToString(), una.DNIClient);
            // cognom1Client is the first surname, "Puig", from AltaClient.
            Assert.Equal("Puig", una.cognom1Client);
        }

        [Fact]
        public void ClientLlistaIAnullaPeticions()
        {
            int p1 = Peticio(client1, tipus1), p2 = Peticio(client1, tipus2);
            // Another client's request, which must not show up in client1's list.
            Peticio(client2, tipus1);
            Assert.Equal(new[] { p1, p2 }, h.Servei.LlistareservesserveihabitacionsQuery(client1).Select(p => p.idServei));
            // After cancellation the request is gone from the client's list and the others keep
            // their order.
            h.Servei.BaixaServei(p1);
            Assert.Equal(new[] { p2 }, h.Servei.LlistareservesserveihabitacionsQuery(client1).Select(p => p.idServei));
        }

        [Fact]
        public void ClientLlistaIAnullaReservesActivitats()
        {
            int r1 = ReservaActivitat(client1, act1), r2 = ReservaActivitat(client1, act2);
            ReservaActivitat(client2, act1);
            // A space booking for the same client, which the activity list must leave out.
            ReservaEspai(client1, espai1);
            Assert.Equal(new[] { r1, r2 }, h.Servei.LlistareservesQuery(client1).Select(r => r.idReserva));
            h.Servei.BaixaReservaSE(r2);
            Assert.Equal(new[] { r1 }, h.Servei.LlistareservesQuery(client1).Select(r => r.idReserva));
        }

        [Fact]
        public void ClientLlistaIAnullaReservesEspais()
        {
            int r1 = ReservaEspai(client2, espai1), r2 = ReservaEspai(client2, espai2);
            ReservaEspai(client1, espai1);
            // An activity booking for the same client, which the space list must leave out.
            ReservaActivitat(client2, act1);
            Assert.Equal(new[] { r1, r2 }, h.Servei.LlistarestauracioQuery(client2).Select(r => r.idReserva));
            h.Servei.BaixaReservaREST(r1);
            Assert.Equal(new[] { r2 }, h.Servei.LlistarestauracioQuery(client2).Select(r => r.idReserva));
        }
    }
}
