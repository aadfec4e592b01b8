/*
 * Exercises the hotel-spa service end to end through xUnit: each test registers guests,
 * activities, spaces or room-service types through the ServeiHost fixture, reads them back,
 * changes or removes them, and checks that a repeated id or a value the database refuses comes
 * back as a FaultException carrying the service's or the database's message. All tests of the
 * collection "servei" share one fixture instance, and each test uses ids of its own (310000xx,
 * 50x, 60x, 70x), so rows one test leaves behind do not collide with another test's.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace HSWcfService.Tests
{
    /// <summary>Register, look up, change and remove guests, activities, spaces and room-service types.</summary>
    [Collection("servei")]
    public class FitxesTests
    {
        /// <summary>
        /// Given by xUnit from the "servei" collection; the same instance serves every test of that
        /// collection, so whatever one test stores is still there for the next.
        /// </summary>
        readonly ServeiHost h;
        public FitxesTests(ServeiHost host) { h = host; }

        [Fact]
        public void AltaClient()
        {
            // Assert.Equal on sequences compares element by element in order, so the combo lists
            // must come back in exactly this order; every room the tests below register a guest in
            // is one of these four.
            Assert.Equal(new[] { 101, 102, 201, 202 }, h.Servei.LlistahabitacioperCombo().Select(x => x.idHabitacio));
            Assert.Contains(h.Servei.LlistaprovinciaperCombo(), p => p._01 == 17 && p.nomProvincia == "Girona");
            h.AltaClient(31000001, "Laia", 102);
            h.AltaClient(31000002, "Jordi", 201);
            var laia = h.Servei.ConsultaClient(31000001);
            Assert.Equal("Laia", laia.nomClient);
            Assert.Equal(102, laia.idHabitacio);
            // The departure date is not among the three values passed to h.AltaClient, so it is
            // set by that helper or by the service, and a change there changes this expected date.
            Assert.Equal(new DateTime(2026, 12, 8), laia.dataSortidaClient);
            Assert.Equal(201, h.Servei.ConsultaClient(31000002).idHabitacio);
        }

        [Fact]
        public void AltaClientRepetitOMassaLlargEsRebutja()
        {
            h.AltaClient(31000003, "Nuria", 101);
            // ThrowsAny also accepts subclasses such as FaultException<T>, and the message must
            // match word for word.
            var e = Assert.ThrowsAny<FaultException>(() => h.AltaClient(31000003, "Nuria", 101));
            Assert.Equal("client ja existeix", e.Message);
            // La base de dades refusa un nom de més de 50 caràcters, i el missatge arriba al client.
            e = Assert.ThrowsAny<FaultException>(() => h.AltaClient(31000004, new string('x', 60), 101));
            Assert.Contains("too long", e.Message);
            // The refused insert leaves no row behind, even though the id itself was new.
            Assert.Null(h.Servei.ConsultaClient(31000004));
        }

        [Fact]
        public void ConsultaModificaIBaixaClient()
        {
            h.AltaClient(31000005, "Marc", 202);
            h.AltaClient(31000006, "Clara", 101);
            var marc = h.Servei.ConsultaClient(31000005);
            // provinciaClient is nullable, and .Value throws if the client was stored without a
            // province.
            Assert.Equal("Girona", h.Servei.ConsultaProvinciaC(marc.provinciaClient.Value).nomProvincia);
            marc.nomClient = "Marc Antoni";
            marc.provinciaClient = 8;
            h.Servei.ModificaClient(marc);
            marc = h.Servei.ConsultaClient(31000005);
            Assert.Equal("Marc Antoni", marc.nomClient);
            Assert.Equal(8, marc.provinciaClient);
            h.Servei.BaixaClient(31000005);
            Assert.Null(h.Servei.ConsultaClient(31000005));
            // Una baixa que falla (el client ja no hi és) arriba al client com a error.
            Assert.ThrowsAny<FaultException>(() => h.Servei.BaixaClient(31000005));
            // Clara's row survives, so BaixaClient removed only the id it was given.
            Assert.Equal("Clara", h.Servei.ConsultaClient(31000006).nomClient);
        }

        [Fact]
        public void AltaActivitat()
        {
            // The order makes type 1 Esport and type 2 Spa, which the later test relies on when it
            // expects ConsultaTipusActivitatC of type 1 to give Esport.
            Assert.Equal(new[] { "Esport", "Spa" }, h.Servei.LlistatipusactivitatperCombo().Select(t => t.tipusActivitat1));
            h.Servei.AfegirActivitat(501, 1, "Tennis", "Pista 1", "Classe de tennis", new TimeSpan(9, 0, 0), new TimeSpan(13, 0, 0), new TimeSpan(1, 0, 0));
            h.Servei.AfegirActivitat(502, 2, "Massatge", "Cabina 2", "Massatge relaxant", new TimeSpan(10, 0, 0), new TimeSpan(20, 0, 0), new TimeSpan(0, 45, 0));
            var massatge = h.Servei.ConsultaActivitat(502);
            Assert.Equal("Massatge", massatge.nomActivitat);
            Assert.Equal(2, massatge.idTipusActivitat);
            Assert.Equal(new TimeSpan(0, 45, 0), massatge.duracio);
            Assert.Equal("Pista 1", h.Servei.ConsultaActivitat(501).llocActivitat);
            // Only the id repeats here and every other value differs, so the rejection comes from
            // the id alone.
            var e = Assert.ThrowsAny<FaultException>(() => h.Servei.AfegirActivitat(501, 1, "Pàdel", "Pista 2", "", TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero));
            Assert.Equal("activitat ja existeix", e.Message);
        }

        [Fact]
        public void ConsultaModificaIBaixaActivitat()
        {
            h.Servei.AfegirActivitat(503, 1, "Ioga", "Sala 1", "Ioga suau", new TimeSpan(8, 0, 0), new TimeSpan(9, 0, 0), new TimeSpan(1, 0, 0));
            h.Servei.AfegirActivitat(504, 1, "Natació", "Piscina", "Natació lliure", new TimeSpan(7, 0, 0), new TimeSpan(21, 0, 0), new TimeSpan(0, 30, 0));
            var ioga = h.Servei.ConsultaActivitat(503);
            Assert.Equal("Esport", h.Servei.ConsultaTipusActivitatC(ioga.idTipusActivitat.Value).tipusActivitat1);
            ioga.idTipusActivitat = 2;
            ioga.horariActivitatfi = new TimeSpan(9, 30, 0);
            h.Servei.ModificaActivitat(ioga);
            ioga = h.Servei.ConsultaActivitat(503);
            Assert.Equal(2, ioga.idTipusActivitat);
            Assert.Equal(new TimeSpan(9, 30, 0), ioga.horariActivitatfi);
            h.Servei.BaixaActivitat(503);
            Assert.Null(h.Servei.ConsultaActivitat(503));
            Assert.NotNull(h.Servei.ConsultaActivitat(504));
        }

        [Fact]
        public void AltaEspai()
        {
            // Type 1 is Restaurant, which the later test checks through ConsultaTipusEspaiC before
            // it removes space 603.
            Assert.Equal(new[] { "Restaurant", "Bar" }, h.Servei.LlistatipuseespaiperCombo().Select(t => t.tipusEspais));
            h.Servei.AfegirEspai(601, 1, "Menjador", "Menjador principal", new TimeSpan(13, 0, 0), new TimeSpan(16, 0, 0), 80, 20);
            h.Servei.AfegirEspai(602, 2, "Terrassa", "Bar de la terrassa", new TimeSpan(18, 0, 0), new TimeSpan(23, 0, 0), 30, 8);
            var terrassa = h.Servei.ConsultaEspais(602);
            Assert.Equal("Terrassa", terrassa.nomEspai);
            Assert.Equal(8, terrassa.taulesEspai);
            Assert.Equal(80, h.Servei.ConsultaEspais(601).aforamentEspai);
            var e = Assert.ThrowsAny<FaultException>(() => h.Servei.AfegirEspai(601, 1, "Altre", "", TimeSpan.Zero, TimeSpan.Zero, 1, 1));
            Assert.Equal("espai ja existeix", e.Message);
        }

        [Fact]
        public void ConsultaModificaIBaixaEspai()
        {
            h.Servei.AfegirEspai(603, 1, "Brasa", "Cuina a la brasa", new TimeSpan(20, 0, 0), new TimeSpan(23, 0, 0), 40, 10);
            // Closing at 2:00 after opening at 21:00 is accepted, as the test later still finds
            // this space, so the service requires no order between the two times.
            h.Servei.AfegirEspai(604, 2, "Piano bar", "Música", new TimeSpan(21, 0, 0), new TimeSpan(2, 0, 0), 25, 6);
            var brasa = h.Servei.ConsultaEspais(603);
            Assert.Equal("Restaurant", h.Servei.ConsultaTipusEspaiC(brasa.idTipusEspai.Value).tipusEspais);
            brasa.aforamentEspai = 50;
            brasa.descripcioEspai = "Carn i peix a la brasa";
            h.Servei.ModificaEspai(brasa);
            brasa = h.Servei.ConsultaEspais(603);
            Assert.Equal(50, brasa.aforamentEspai);
            Assert.Equal("Carn i peix a la brasa", brasa.descripcioEspai);
            h.Servei.BaixaEspai(603);
            Assert.Null(h.Servei.ConsultaEspais(603));
            Assert.NotNull(h.Servei.ConsultaEspais(604));
        }

        [Fact]
        public void AltaServeiHabitacions()
        {
            h.Servei.AfegirServeiE(701, "Neteja");
            h.Servei.AfegirServeiE(702, "Esmorzar");
            Assert.Equal("Esmorzar", h.Servei.ConsultaServeiE(702).nomServei);
            Assert.Equal("Neteja", h.Servei.ConsultaServeiE(701).nomServei);
            var e = Assert.ThrowsAny<FaultException>(() => h.Servei.AfegirServeiE(701, "Tovalloles"));
            Assert.Equal("servei d'habitacions ja existeix", e.Message);
        }

        [Fact]
        public void ConsultaModificaIBaixaServeiHabitacions()
        {
            h.Servei.AfegirServeiE(703, "Bugaderia");
            h.Servei.AfegirServeiE(704, "Minibar");
            var bugaderia = h.Servei.ConsultaServeiE(703);
            bugaderia.nomServei = "Bugaderia express";
            h.Servei.ModificaServeiE(bugaderia);
            Assert.Equal("Bugaderia express", h.Servei.ConsultaServeiE(703).nomServei);
            h.Servei.BaixaServeiE(703);
            Assert.Null(h.Servei.ConsultaServeiE(703));
            // Minibar is still there, so BaixaServeiE removed only service 703.
            Assert.NotNull(h.Servei.ConsultaServeiE(704));
        }
    }
}
