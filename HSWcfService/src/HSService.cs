/*
 * Implements the WCF contract by forwarding each operation to a business class from HSNegociBO,
 * chosen per region: ClientBal, ActivitatBal, EspaisBal, ServeihaBal, ServeiHabitacionsBal,
 * UsuariBal, ReservesSpaEsportBal or ReservesRestauracioBal. Every method creates a fresh business
 * object, passes its arguments through unchanged and returns whatever that object returns.
 * HSService therefore holds no fields and shares no state between calls. Only the ClientBal
 * methods other than AfegirClient catch exceptions, store the message in the business object's
 * Error member and rethrow; elsewhere, exceptions propagate straight to WCF, which returns them to
 * the caller as faults.
 */
namespace HSWcfService
{
    using QuaviTra;
    using HSNegociBO;
    using System;

    /// <summary>
    /// The ServiceContract and OperationContract attributes live on HSIService, so the methods here
    /// need no WCF attributes of their own.
    /// </summary>
    internal class HSService : HSIService
    {
        /// <summary>
        /// Unlike the other ClientBal methods, this one has no catch block. A failure in
        /// ClientBal.AfegirClient therefore leaves Error unset and goes directly to WCF.
        /// </summary>
        public void AfegirClient(int dni, string nom, string cognom1, string cognom2, string adreça, string poblacio, int provincia, string pais, string telefon, string email, int usuario, int pass, DateTime dataE, DateTime dataS, int habitacio, string tcredit)
        {
            ClientBal bal = new ClientBal();
            // The sixteen arguments are passed by position in contract order, so reordering
            // parameters in either signature must be mirrored in ClientBal.
            bal.AfegirClient(dni, nom, cognom1, cognom2, adreça, poblacio, provincia, pais, telefon, email, usuario, pass, dataE, dataS, habitacio, tcredit);
        }

        public Client ConsultaClient(int dni)
        {
            ClientBal bal = new ClientBal();
            try
            {
                return bal.ConsultaClient(dni);
            }
            catch (Exception exception)
            {
                // The message is recorded on this call's own ClientBal. The bare throw then
                // rethrows the same exception with its original stack trace, so the caller still
                // receives the failure.
                bal.Error = exception.Message;
                throw;
            }
        }

        public void BaixaClient(int dni)
        {
            ClientBal bal = new ClientBal();
            try
            {
                bal.BaixaClient(dni);
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw;
            }
        }

        public void ModificaClient(Client nouClient)
        {
            ClientBal bal = new ClientBal();
            try
            {
                bal.ModificaClient(nouClient);
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw exception;
            }
        }
        public System.Collections.Generic.List<Provincia> LlistaprovinciaperCombo()
        {
            ClientBal bal = new ClientBal();
            try
            {
                // Same pattern as ConsultaClient: record the message on this call's ClientBal,
                // then rethrow to the caller.
                return bal.LlistaprovinciaperCombo();
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw;
            }
        }
        public System.Collections.Generic.List<Habitacio> LlistahabitacioperCombo()
        {
            ClientBal bal = new ClientBal();
            try
            {
                return bal.LlistahabitacioperCombo();
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw;
            }
        }
        public System.Collections.Generic.List<ClientSimple> LlistanomsClients()
        {
            ClientBal bal = new ClientBal();
            try
            {
                return bal.LlistanomsClients();
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw;
            }
        }
        public Provincia ConsultaProvinciaC(int prov)
        {
            ClientBal bal = new ClientBal();
            try
            {
                return bal.ConsultaProvinciaC(prov);
            }
            catch (Exception exception)
            {
                bal.Error = exception.Message;
                throw;
            }
        }


        #region Activtiats

        /// <summary>
        /// Each Activitat method builds its own ActivitatBal and has no catch block, so any
        /// exception from the business layer reaches the caller unchanged.
        /// </summary>
        public void AfegirActivitat(int numact, int tipusact, string nomact, string llocact, string descripact, TimeSpan horaact,
                                    TimeSpan horaactfi, TimeSpan duracio)
        {
            ActivitatBal UN = new ActivitatBal();
            // horaact, horaactfi and duracio are forwarded as given. Any relation between the
            // three values is left to ActivitatBal.
            UN.AfegirActivitat(numact, tipusact, nomact, llocact, descripact, horaact, horaactfi,duracio);
        }

        public Activitat ConsultaActivitat(int idact)
        {
            ActivitatBal UN = new ActivitatBal();
            return UN.ConsultaActivitat(idact);
        }

        public void BaixaActivitat(int idact)
        {
            ActivitatBal UN = new ActivitatBal();
            UN.BaixaActivitat(idact);
        }

        public void ModificaActivitat(Activitat novaActivitat)
        {
            ActivitatBal UN = new ActivitatBal();
            UN.ModificaActivitat(novaActivitat);
        }
        
        public System.Collections.Generic.List<TipusActivitat> LlistatipusactivitatperCombo()
        {
            ActivitatBal UN = new ActivitatBal();
            return UN.LlistatipusactivitatperCombo();
        }

        public TipusActivitat ConsultaTipusActivitatC(int tact)
        {
            ActivitatBal UN = new ActivitatBal();
            return UN.ConsultaTipusActivitatC(tact);
        }

        /// <summary>
        /// Served by ActivitatBal, while the contract's other List&lt;Activitat&gt; operation,
        /// LlistatipuseactivitatperCombo, is served by ReservesSpaEsportBal.
        /// </summary>
        public System.Collections.Generic.List<Activitat> LlistatipuseactivitatAmbTotesperCombo()
        {
            ActivitatBal UN = new ActivitatBal();
            return UN.LlistatipuseactivitatAmbTotesperCombo();
        }

        #endregion
        #region Espais


        /// <summary>
        /// All Espai operations go to EspaisBal. The eight arguments keep the contract's order,
        /// with aforoespai and tauespai last.
        /// </summary>
        public void AfegirEspai(int numespai, int tipusespai, string nomespai, string descripespai, TimeSpan horaespai,
                                    TimeSpan horaespaifi, int aforoespai, int tauespai)
        {
            EspaisBal UN = new EspaisBal();
            UN.AfegirEspai(numespai, tipusespai,nomespai,  descripespai, horaespai,horaespaifi, aforoespai,tauespai);
        }

        public QuaviTra.Espai ConsultaEspais(int idesp)
        {
            EspaisBal UN = new EspaisBal();
            return UN.ConsultaEspais(idesp);
        }

        public void BaixaEspai(int idesp)
        {
            EspaisBal UN = new EspaisBal();
            UN.BaixaEspai(idesp);
        }

        public void ModificaEspai(QuaviTra.Espai nouEspai)
        {
            EspaisBal UN = new EspaisBal();
            UN.ModificaEspai(nouEspai);
        }

        public System.Collections.Generic.List<TipusEspai> LlistatipuseespaiperCombo()
        {
            EspaisBal UN = new EspaisBal();
            return UN.LlistatipuseespaiperCombo();
        }

        /// <summary>
        /// Here the parameter is named tact, but HSIService names it tesp. WCF takes names from the
        /// interface, so clients keep sending tesp.
        /// </summary>
        public TipusEspai ConsultaTipusEspaiC(int tact)
        {
            EspaisBal UN = new EspaisBal();
            return UN.ConsultaTipusEspaiC(tact);
        }

        /// <summary>
        /// Served by EspaisBal. The similar LlistatipuseresturaperCombo further down is served by
        /// ReservesRestauracioBal instead.
        /// </summary>
        public System.Collections.Generic.List<QuaviTra.Espai> LlistatipuseresturaAmbTotsperCombo()
        {
            EspaisBal UN = new EspaisBal();
            return UN.LlistatipuseresturaAmbTotsperCombo();
        }

        #endregion
        #region Serveis a l'Entrada

        /// <summary>
        /// The Serveis a l'Entrada operations all use ServeihaBal. The Serveis a Habitacions
        /// operations use ServeiHabitacionsBal instead, which is why the two TipusServei lists come
        /// from different classes.
        /// </summary>
        public void AfegirServeiE(int numservei, string nomservei)
        {
            ServeihaBal UN = new ServeihaBal();
            UN.AfegirServeiE(numservei,nomservei);
        }

        public void BaixaServeiE(int numservei)
        {
            ServeihaBal UN = new ServeihaBal();
            UN.BaixaServeiE(numservei);
        }

        public TipusServei ConsultaServeiE(int numservei)
        {
            ServeihaBal UN = new ServeihaBal();
            return UN.ConsultaServeiE(numservei);
        }

        public void ModificaServeiE(TipusServei nouServei)
        {
            ServeihaBal UN = new ServeihaBal();
            UN.ModificaServeiE(nouServei);
        }

        public System.Collections.Generic.List<TipusServei> LlistatipusserveiAmbTotsperCombo()
        {
            ServeihaBal UN = new ServeihaBal();
            return UN.LlistatipusserveiAmbTotsperCombo();
        }

        #endregion
        #region Serveis a Habitacions

        /// <summary>
        /// The int result is whatever ServeiHabitacionsBal.AfegirServei returns. The nullable data
        /// and hora are forwarded as they arrive, null included.
        /// </summary>
        public int AfegirServei(int idClient, int idTipusServei, string text, DateTime? data, TimeSpan? hora)
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            return UN.AfegirServei(idClient, idTipusServei, text, data, hora);
        }

        public void BaixaServei(int id)
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            UN.BaixaServei(id);
        }

        public ServeiHabitacion ConsultaServei(int id)
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            return UN.ConsultaServei(id);
        }

        public void ModificaServei(ServeiHabitacion nouServei)
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            UN.ModificaServei(nouServei);
        }
        /// <summary>
        /// Served by ServeiHabitacionsBal, whereas LlistatipusserveiAmbTotsperCombo above is served
        /// by ServeihaBal.
        /// </summary>
        public System.Collections.Generic.List<TipusServei> LlistatipusserveiperCombo()
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            return UN.LlistatipusserveiperCombo();
        }

        #endregion
        #region Login
        /// <summary>
        /// Login checks use UsuariBal and return its bool directly, with no catch block. A failure
        /// inside the check therefore reaches the caller as a fault, not as false.
        /// </summary>
        public bool VerificarClient(string user, string password)
        {
            UsuariBal UN = new UsuariBal();
            return UN.VerificarClient(user,password);
        }

        public bool VerificarEmpleats(string user, string password)
        {
            UsuariBal UN = new UsuariBal();
            // The contract name VerificarEmpleats maps to UsuariBal.VerificarEmpleat in the
            // singular. A rename on either side has to keep this mapping.
            return UN.VerificarEmpleat(user, password);
        } 
        #endregion
        #region ReservesSpaEsport

        public int AfegirReservaSE(int idclientSE, int idactivitatSE, DateTime? datareservaSE, TimeSpan? horaereservaSE, TimeSpan? horasreservaSE)
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            // The two nullable times are passed in the order they arrive. Swapping them in this
            // signature without changing ReservesSpaEsportBal would swap them in the stored
            // booking.
            return UN.AfegirReservaSE(idclientSE, idactivitatSE, datareservaSE, horaereservaSE,horasreservaSE);
        }

        public void BaixaReservaSE(int idrs)
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            UN.BaixaReservaSE(idrs);
        }

        public Reserve ConsultaReservaSE(int idrs)
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            return UN.ConsultaReservaSE(idrs);
        }

        public void ModificaReservaSE(Reserve novaReserva)
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            UN.ModificaReservaSE(novaReserva);
        }

        /// <summary>
        /// This List&lt;Activitat&gt; comes from ReservesSpaEsportBal, not from ActivitatBal, which
        /// serves LlistatipuseactivitatAmbTotesperCombo.
        /// </summary>
        public System.Collections.Generic.List<Activitat> LlistatipuseactivitatperCombo()
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            return UN.LlistatipuseactivitatperCombo();
        }

        #endregion
        #region ReservesRestauracio

        public int AfegirReservaREST(int idclientRES, int idEspaiRES, DateTime? datareservaRES, TimeSpan? horaereservaRES)
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            // The nullable date and time are forwarded unchanged, and the int result comes
            // straight from ReservesRestauracioBal.
            return UN.AfegirReservaREST(idclientRES, idEspaiRES, datareservaRES , horaereservaRES);
        }

        public void BaixaReservaREST(int idrest)
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            UN.BaixaReservaREST(idrest);
        }

        public Reserve ConsultaReservaREST(int idrest)
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            return UN.ConsultaReservaREST(idrest);
        }

        public void ModificaReservaREST(Reserve novaReserva)
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            UN.ModificaReservaREST(novaReserva);
        }

        public System.Collections.Generic.List<Espai> LlistatipuseresturaperCombo()
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            return UN.LlistatipuseresturaperCombo();
        }

        #endregion
        #region Query Clients

        /// <summary>
        /// Each per-client listing is served by the business class of its region. Room services go
        /// to ServeiHabitacionsBal, LlistareservesQuery goes to ReservesSpaEsportBal and
        /// LlistarestauracioQuery goes to ReservesRestauracioBal.
        /// </summary>
        public System.Collections.Generic.List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQuery(int dni)
        {
            ServeiHabitacionsBal UN = new ServeiHabitacionsBal();
            return UN.LlistareservesserveihabitacionsQuery(dni);
        }

        public System.Collections.Generic.List<ReserveQuery> LlistareservesQuery(int dni)
        {
            ReservesSpaEsportBal UN = new ReservesSpaEsportBal();
            return UN.LlistareservesQuery(dni);
        }

        public System.Collections.Generic.List<ReserveQuery> LlistarestauracioQuery(int dni)
        {
            ReservesRestauracioBal UN = new ReservesRestauracioBal();
            return UN.LlistarestauracioQuery(dni);
        }


        #endregion
        #region Query Empleats

        /// <summary>
        /// The employee listings are routed to the catalogue classes, not to the reservation
        /// classes used by the client listings. This one goes to ActivitatBal and the next to
        /// EspaisBal, even though both return ReserveQuery.
        /// </summary>
        public System.Collections.Generic.List<ReserveQuery> LlistareservesQueryEmpleat(int dni, int act)
        {
            ActivitatBal UN = new ActivitatBal();
            return UN.LlistareservesQueryEmpleat(dni,act);
        }

        public System.Collections.Generic.List<ReserveQuery> LlistarespaisQueryEmpleats(int dni, int espai)
        {
            EspaisBal UN = new EspaisBal();
            return UN.LlistarespaisQueryEmpleats(dni,espai);
        }

        /// <summary>
        /// Served by ServeihaBal, whereas the client-side room-service listing uses
        /// ServeiHabitacionsBal. Changes to either query have to be made in the matching class.
        /// </summary>
        public System.Collections.Generic.List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQueryEmpleats(int dni, int servei)
        {
            ServeihaBal UN = new ServeihaBal();
            return UN.LlistareservesserveihabitacionsQueryEmpleats(dni, servei);
        } 
        #endregion
    }
}
