/*
 * Declares the WCF service contract that HSService implements. Each method marked
 * OperationContract becomes a remote operation that clients call by name. The operations fall into
 * regions with Afegir, Baixa, Consulta and Modifica operations per entity, plus list operations,
 * two login checks and listing queries keyed by dni. The QuaviTra types in these signatures travel
 * over the wire as parameters and results, so they must stay serializable by WCF.
 */
namespace HSWcfService {
    using System;
    using System.ServiceModel;
    using QuaviTra;
    using System.Collections.Generic;

    /// <summary>
    /// WCF builds the contract from this interface, not from HSService, including operation and
    /// parameter names on the wire. Renaming a method or parameter here changes the messages that
    /// existing clients must send. WCF also rejects two operations with the same name, so every
    /// name here must stay unique.
    /// </summary>
    [ServiceContract]
    public interface HSIService {

        #region CRUD Clients

        /// <summary>
        /// Every client field arrives as a separate parameter. Note that usuario and pass are int
        /// here, while the login checks further down take user and password as strings.
        /// </summary>
        [OperationContract]
        void AfegirClient(int dni, string nom, string cognom1, string cognom2, string adreça, string poblacio,
                          int provincia, string pais, string telefon, string email, int usuario, int pass, DateTime dataE,
                          DateTime dataS, int habitacio, string tcredit);

        [OperationContract]
        Client ConsultaClient(int dni);

        /// <summary>
        /// Void operations are not marked IsOneWay, so the caller still waits for a reply and
        /// receives a fault if the operation throws.
        /// </summary>
        [OperationContract]
        void BaixaClient(int dni);

        [OperationContract]
        void ModificaClient(Client nouClient);

        [OperationContract]
        List<Provincia> LlistaprovinciaperCombo();

        [OperationContract]
        List<ClientSimple> LlistanomsClients();

        [OperationContract]
        Provincia ConsultaProvinciaC(int prov);

        [OperationContract]
        List<Habitacio> LlistahabitacioperCombo();

        #endregion
        #region CRUD Activitats

        /// <summary>
        /// The three TimeSpan parameters are non-nullable, unlike the DateTime? and TimeSpan? used
        /// by the room-service and reservation operations, so a caller must always supply a value.
        /// </summary>
        [OperationContract]
        void AfegirActivitat(int numact, int tipusact, string nomact, string llocact, string descripact, TimeSpan horaact,
                                    TimeSpan horaactfi, TimeSpan duracio);

        [OperationContract]
        Activitat ConsultaActivitat(int idact);
        [OperationContract]
        void BaixaActivitat(int idact);
        [OperationContract]
        void ModificaActivitat(Activitat novaActivitat);

        [OperationContract]
        List<TipusActivitat> LlistatipusactivitatperCombo();

        [OperationContract]
        TipusActivitat ConsultaTipusActivitatC(int tact);

        /// <summary>
        /// Returns List&lt;Activitat&gt;, like LlistatipuseactivitatperCombo. HSService sends this
        /// one to ActivitatBal and the other to ReservesSpaEsportBal.
        /// </summary>
        [OperationContract]
        List<Activitat> LlistatipuseactivitatAmbTotesperCombo();

        #endregion
        #region CRUD Espais

        [OperationContract]
        void AfegirEspai(int numespai, int tipusespai, string nomespai, string descripespai, TimeSpan horaespai,
                            TimeSpan horaespaifi, int aforoespai, int tauespai);

        [OperationContract]
        void BaixaEspai(int idesp);

        [OperationContract]
        Espai ConsultaEspais(int idesp);

        /// <summary>
        /// The parameter name tesp defines the element name clients send, whatever the implementing
        /// method calls it.
        /// </summary>
        [OperationContract]
        TipusEspai ConsultaTipusEspaiC(int tesp);

        [OperationContract]
        void ModificaEspai(Espai nouEspai);

        [OperationContract]
        List<TipusEspai> LlistatipuseespaiperCombo();


        [OperationContract]
        List<Espai> LlistatipuseresturaAmbTotsperCombo();

        #endregion
        #region CRUD Serveis a l'Entrada

        [OperationContract]
        void AfegirServeiE(int numservei, string nomservei);

        [OperationContract]
        void BaixaServeiE(int numservei);

        [OperationContract]
        TipusServei ConsultaServeiE(int numservei);

        [OperationContract]
        void ModificaServeiE(TipusServei nouServei);

        /// <summary>
        /// Both this list and LlistatipusserveiperCombo return TipusServei, but HSService serves
        /// them from two different business classes.
        /// </summary>
        [OperationContract]
        List<TipusServei> LlistatipusserveiAmbTotsperCombo();
 
        #endregion
        #region CRUD Serveis a Habitacions

        /// <summary>
        /// Returns an int, unlike the void Afegir operations of the catalogue regions. The date and
        /// time are nullable, so a caller can send null for either.
        /// </summary>
        [OperationContract]
        int AfegirServei(int idClient, int idTipusServei, string text, DateTime? data, TimeSpan? hora);

        [OperationContract]
        void BaixaServei(int id);

        [OperationContract]
        ServeiHabitacion ConsultaServei(int id);

        [OperationContract]
        void ModificaServei(ServeiHabitacion nouServei);

        [OperationContract]
        List<TipusServei> LlistatipusserveiperCombo();

        #endregion
        #region CRUD Reserves Spa i Esport

        /// <summary>
        /// Takes two separate nullable TimeSpan values after the nullable date. Their order
        /// matters, because HSService passes them on by position.
        /// </summary>
        [OperationContract]
        int AfegirReservaSE(int idclientSE, int idactivitatSE, DateTime? datareservaSE, TimeSpan? horaereservaSE, TimeSpan? horasreservaSE);

        [OperationContract]
        void BaixaReservaSE(int idrs);

        [OperationContract]
        Reserve ConsultaReservaSE(int idrs);

        [OperationContract]
        void ModificaReservaSE(Reserve novaReserva);

        [OperationContract]
        List<Activitat> LlistatipuseactivitatperCombo();

        #endregion
        #region CRUD Reserves Restauracio

        [OperationContract]
        int AfegirReservaREST(int idclientRES, int idEspaiRES, DateTime? datareservaRES, TimeSpan? horaereservaRES);

        [OperationContract]
        void BaixaReservaREST(int idrest);

        [OperationContract]
        Reserve ConsultaReservaREST(int idrest);

        [OperationContract]
        void ModificaReservaREST(Reserve novaReserva);

        [OperationContract]
        List<Espai> LlistatipuseresturaperCombo();

        #endregion
        #region Query Empleats

        /// <summary>
        /// Filters by dni together with a service id, whereas the client-side room-service listing
        /// takes only a dni.
        /// </summary>
        [OperationContract]
        List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQueryEmpleats(int dni, int servei);

        #endregion    
        #region QueriesClients

        /// <summary>
        /// Both login checks return only a bool, so the caller learns whether the user and password
        /// matched but gets no record back.
        /// </summary>
        [OperationContract]
        bool VerificarClient(string user, string password);

        [OperationContract]
        bool VerificarEmpleats(string user, string password);

        [OperationContract]
        List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQuery(int dni);

        [OperationContract]
        List<ReserveQuery> LlistareservesQuery(int dni);

        [OperationContract]
        List<ReserveQuery> LlistarestauracioQuery(int dni);

        /// <summary>
        /// The two employee listings return the same ReserveQuery type as the client listings
        /// above, but each takes an extra id alongside dni.
        /// </summary>
        [OperationContract]
        List<ReserveQuery> LlistareservesQueryEmpleat(int dni, int act);

        [OperationContract]
        List<ReserveQuery> LlistarespaisQueryEmpleats(int dni, int espai);
        #endregion
    }
}
