using System;
using System.Collections.Generic;
using System.Linq;
using QuaviTra;


namespace HSNegociBO
{
    public class UsuariBal
    {
        //atributs privats de la bal
        //es el camí per comunicar-nos amb la DB
        HSDataClassesDataContext db = new HSDataClassesDataContext();


        /// <summary>
        /// Never returns false: an unknown user/password pair is reported by throwing, so callers
        /// have to catch the exception rather than test the result.
        /// </summary>
        public bool VerificarClient(string user, string password)
        {
            //On comproba q el client ha iniciat sessió amb el seu usuari i password

            Client cli = db.Clients.Where(exist => exist.userClient.Equals(user) && (exist.passwordClient.Equals(password))).FirstOrDefault();
            if (cli == null)
                throw new Exception("client no existeix");
            return true;
        }
       
        /// <summary>
        /// Same contract as VerificarClient: success returns true, and a missing employee always
        /// ends in an exception.
        /// </summary>
        public bool VerificarEmpleat(string user, string password)
        {
            //On comproba q el empleat ha iniciat sessió amb el seu usuari i password

            Empleat emp = db.Empleats.Where(exist => exist.userEmpleat.Equals(user) && (exist.passwordEmpleat.Equals(password))).FirstOrDefault();
            if (emp == null)
                throw new Exception("empleat no existeix");
            return true;
        }

    }

    public class ReservesRestauracioBal
    {
        HSDataClassesDataContext db = new HSDataClassesDataContext();
        private string error;

        public int AfegirReservaREST(int idclientRES, int idEspaiRES, DateTime? datareservaRES, TimeSpan? horaereservaRES)
        {
            //On es fa un Insert a la taula de reserves de la DB, perquè inserti una nova reserva de restauració amb les dades rebudes.            
            Reserve res = new Reserve();
            // The connection is opened by hand so the submit runs on it, and the finally closes it
            // even when SubmitChanges throws.
            db.Connection.Open();
            res.idClient = idclientRES;
            res.idEspai = idEspaiRES;           
            res.dataReserva = datareservaRES;
            res.horaReserva = horaereservaRES;
            db.Reserves.InsertOnSubmit(res);
            try
            {
                db.SubmitChanges();
            }
            finally
            {
                db.Connection.Close();
            }
            
            // This is read after SubmitChanges, so any value the database assigns on insert has
            // already been copied back into res.
            return res.idReserva;
        }

        public void BaixaReservaREST(int idrest)
        {
            //On es fa un Delete a la taula de reserves de la DB, perquè esborri el que tingui el id com el que s'ha passat per paràmetres.
            
            Reserve res = db.Reserves.Where(rst => rst.idReserva == idrest).FirstOrDefault();
            // idrest must match a row. Otherwise res is null and no reservation is deleted.
            db.Reserves.DeleteOnSubmit(res);
            db.SubmitChanges();

        }

        public Reserve ConsultaReservaREST(int idrest)
        {
            //On es fa un select a la taula de reserves de la DB, perquè retorni aquella entrada de la taula que tengui el id seleccionat per paràmetres.
           
            Reserve res;
            db.Connection.Open();
            // Returns null when no reservation has this id.
            res= db.Reserves.Where(rst => rst.idReserva.Equals(idrest)).FirstOrDefault();
            db.Connection.Close();

            return res;
        }

        /// <summary>
        /// The object passed in only supplies values. The row is loaded again through this class's
        /// own DataContext so that the change is tracked and saved.
        /// </summary>
        public void ModificaReservaREST(Reserve novaReserva)
        {          
            //On es fa un Update a la taula de reserves de la DB, per trobar aquell registre pel seu id, i posar-li els nous valors passats per el objecte.
            Reserve res = db.Reserves.Where(rst => rst.idReserva == novaReserva.idReserva).FirstOrDefault();
            // The row has to exist, or res is null and this line throws. idReserva gets back the
            // value it was found by. Every other column is overwritten, including with nulls.
            res.idReserva = novaReserva.idReserva;
            res.idClient = novaReserva.idClient;
            res.idActivitat=novaReserva.idActivitat;
            res.idEspai=novaReserva.idEspai;
            res.dataReserva=novaReserva.dataReserva;
            res.horaReserva=novaReserva.horaReserva;
            res.horaReservaS=novaReserva.horaReservaS;           
            db.SubmitChanges();
            
        }
        public List<Espai> LlistatipuseresturaperCombo()
        {
            // The result is a new list. An empty table gives an empty list, never null.
            List<Espai> aux = new List<Espai>();
            List<Espai> miLista = db.Espais.OrderBy(r => r.idEspai).ThenBy(r=>r.idEspai).ThenBy(r=>r.nomEspai).ToList();

            // Si LA LISTA TE ALGO
            if (miLista.Count() > 0)
            {
                // Recorro mi lista 
                foreach (Espai c in miLista)
                    // Al obj de la listaAUX  le agrego lo que me llego a mi lista de  la consulta
                    aux.Add(c);
            }
            // RETROTNO El OBJ
            return aux;
        }
        public List<ReserveQuery> LlistarestauracioQuery(int dni)
        {
            //Les reserves d'espais del client: les que tenen idEspai.
            return ReservesSpaEsportBal.LlistaReserveQuery(db, db.Reserves.Where(r => r.idEspai != null && r.idClient == dni));
        }
        public string Error
        {
            get { return error; }
            set { error = value; }
        }
    }
    
    public class ServeiHabitacionsBal
    {
        HSDataClassesDataContext db = new HSDataClassesDataContext();

        public int AfegirServei(int idClient, int idTipusServei, string text, DateTime? data, TimeSpan? hora)
        {
            //On es fa un Insert a la taula de serveis de la DB, perquè inserti un nou servei amb les dades rebudes.            
            ServeiHabitacion servei = new ServeiHabitacion();
            db.Connection.Open();
            servei.idClient = idClient;
            servei.idTipusServei = idTipusServei;
            servei.horaServei = hora;
            servei.dataServei = data;
            servei.textServei = text;
            db.ServeiHabitacions.InsertOnSubmit(servei);
            try
            {
                db.SubmitChanges();
            }
            finally
            {
                db.Connection.Close();
            }
            // Read after SubmitChanges, as in AfegirReservaREST.
            return servei.idServei;
        }

        public void BaixaServei(int id)
        {
            //On es fa un Delete a la taula de serveis de la DB, perquè esborri el que tingui el id com el que s'ha passat per paràmetres.
            ServeiHabitacion servei = db.ServeiHabitacions.Where(s => s.idServei == id).FirstOrDefault();
            // id must match an existing request; otherwise servei is null.
            db.ServeiHabitacions.DeleteOnSubmit(servei);
            db.SubmitChanges();

        }

        public ServeiHabitacion ConsultaServei(int id)
        {
            //On es fa un select a la taula de serveis de la DB, perquè retorni aquella entrada de la taula que tengui el id seleccionat per paràmetres.

            ServeiHabitacion servei;
            db.Connection.Open();
            servei = db.ServeiHabitacions.Where(e => e.idServei.Equals(id)).FirstOrDefault();
            db.Connection.Close();

            return servei;
        }

        public void ModificaServei(ServeiHabitacion nouServei)
        {
            //On es fa un Update a la taula de serveis de la DB, per trobar aquell registre pel seu id, i posar-li els nous valors passats per el objecte.
            ServeiHabitacion servei = db.ServeiHabitacions.Where(e => e.idServei == nouServei.idServei).FirstOrDefault();
            // The request has to exist, or servei is null here. Every column is replaced by the
            // passed values.
            servei.idServei = nouServei.idServei;
            servei.idClient = nouServei.idClient;           
            servei.idTipusServei = nouServei.idTipusServei;
            servei.horaServei=nouServei.horaServei;
            servei.dataServei = nouServei.dataServei;
            servei.textServei = nouServei.textServei;
            db.SubmitChanges();

        }
        public List<TipusServei> LlistatipusserveiperCombo()
        {
            List<TipusServei> aux = new List<TipusServei>();
            List<TipusServei> miLista = db.TipusServeis.OrderBy(e => e.idServei).ToList();

            // Si LA LISTA TE ALGO
            if (miLista.Count() > 0)
            {
                // Recorro mi lista 
                foreach (TipusServei c in miLista)
                    // Al obj de la listaAUX  le agrego lo que me llego a mi lista de  la consulta
                    aux.Add(c);
            }
            // RETROTNO El OBJ
            return aux;
        }

        /// <summary>
        /// dni is compared with idClient, which the join in LlistaServeiHabitacionQuery matches
        /// against DNIClient.
        /// </summary>
        public List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQuery(int dni)
        {
            //Les peticions de serveis d'habitacions del client.
            return LlistaServeiHabitacionQuery(db, db.ServeiHabitacions.Where(s => s.idClient == dni));
        }

        //Llegeix les peticions amb el nom del tipus de servei i les dades del client, i construeix
        //les ServeiHabitacionQuery en memòria: LINQ to SQL no les deixa construir dins la consulta.
        internal static List<ServeiHabitacionQuery> LlistaServeiHabitacionQuery(HSDataClassesDataContext db, IQueryable<ServeiHabitacion> serveis)
        {
            // Both joins are inner joins. A request whose idTipusServei is null or matches no
            // type, or whose idClient matches no client's DNIClient, is left out of the list. The
            // cast to int? lets the nullable type id be compared.
            var files = (from s in serveis
                         join t in db.TipusServeis on s.idTipusServei equals (int?)t.idServei
                         join c in db.Clients on s.idClient equals c.DNIClient
                         orderby s.idServei
                         select new { s, t.nomServei, c }).ToList();
            List<ServeiHabitacionQuery> llista = new List<ServeiHabitacionQuery>();
            foreach (var f in files)
                llista.Add(new ServeiHabitacionQuery
                {
                    idServei = f.s.idServei,
                    textServei = f.s.textServei,
                    dataServei = f.s.dataServei,
                    horaServei = f.s.horaServei,
                    nomServei = f.nomServei,
                    DNIClient = f.c.DNIClient.ToString(),
                    nomClient = f.c.nomClient,
                    cognom1Client = f.c.cognom1Client,
                    cognom2Client = f.c.cognom2Client,
                    idHabitacio = f.c.idHabitacio.ToString()
                });
            return llista;
        }
    }
    public class EspaisBal
    {
        HSDataClassesDataContext db = new HSDataClassesDataContext();
        private string error;

        public void AfegirEspai(int numespai, int tipusespai, string nomespai, string descripespai, TimeSpan horaespai, TimeSpan horaespaifi, int aforoespai, int tauespai)
        {
            //Aquí comprobem si existeix l'espai i, si no existeix, l'afegim
            Espai espai;

            espai = new Espai();

            db.Connection.Open();

            // The id comes from the caller, so a duplicate is refused below rather than left to
            // the insert.
            espai.idEspai = numespai;
            espai.idTipusEspai = tipusespai;
            espai.nomEspai = nomespai;
            espai.descripcioEspai = descripespai;
            espai.horariEspai = horaespai;
            espai.horariEspaiFi = horaespaifi;
            espai.aforamentEspai = aforoespai;
            espai.taulesEspai=tauespai;

            try
            {
                // The check runs inside the try, so the "espai ja existeix" exception still closes
                // the connection. Nothing is inserted in that case.
                Espai espaiExistent = db.Espais.Where(exist => exist.idEspai.Equals(numespai)).FirstOrDefault();
                if (espaiExistent != null)
                {
                    throw new Exception("espai ja existeix");
                }

                db.Espais.InsertOnSubmit(espai);
                db.SubmitChanges();
            }
            finally
            {
                db.Connection.Close();
            }
        }

        public void BaixaEspai(int idesp)
        {
            //On es fa un Delete a la taula d'espais de la DB, perquè esborri el que tingui el id com l'id d'Espai que s'ha passat per paràmetres.
            Espai espai;

            espai = db.Espais.Where(e => e.idEspai == idesp).FirstOrDefault();
            // idesp must match an existing space; otherwise espai is null.
            db.Espais.DeleteOnSubmit(espai);
            db.SubmitChanges();

        }

        public Espai ConsultaEspais(int idesp)
        {
            //Aquí seleccionem les dades de l'espai
            Espai espai;
            db.Connection.Open();
            // Returns null when no space has this id.
            espai = db.Espais.Where(e => e.idEspai.Equals(idesp)).FirstOrDefault();
            db.Connection.Close();

            return espai;
        }

        public TipusEspai ConsultaTipusEspaiC(int tesp)
        {
            //Aquí seleccionem les dades del tipus d'espai
            TipusEspai tipus;

            // Returns null for an unknown type id.
            tipus = db.TipusEspais.Where(e => e.idTipusEspais.Equals(tesp)).FirstOrDefault();

            return tipus;
        }


        public void ModificaEspai(Espai nouEspai)
        {
            //On es fa un Update a la taula d'espais de la DB, per trobar aquell registre pel seu id, i posar-li els nous valors passats per el objecte.
            Espai espai = db.Espais.Where(e => e.idEspai == nouEspai.idEspai).FirstOrDefault();
            // The space has to exist, or espai is null here. All of its columns are replaced,
            // including the opening and closing times.
            espai.idEspai = nouEspai.idEspai;
            espai.idTipusEspai = nouEspai.idTipusEspai;
            espai.nomEspai = nouEspai.nomEspai;
            espai.taulesEspai = nouEspai.taulesEspai;
            espai.aforamentEspai = nouEspai.aforamentEspai;
            espai.descripcioEspai = nouEspai.descripcioEspai;
            espai.horariEspai = nouEspai.horariEspai;
            espai.horariEspaiFi = nouEspai.horariEspaiFi;
            db.SubmitChanges();

        }
        public List<TipusEspai> LlistatipuseespaiperCombo()
        {
            List<TipusEspai> aux = new List<TipusEspai>();
            // Deginim lista 
            try
            {
                List<TipusEspai> miLista = db.TipusEspais.OrderBy(e => e.idTipusEspais).ThenBy(e=>e.idTipusEspais).ThenBy(e=>e.tipusEspais).ToList();


                // Si LA LISTA TE ALGO
                if (miLista.Count() > 0)
                {
                    // Recorro mi lista 
                    foreach (TipusEspai c in miLista)
                        // Al obj de la listaAUX  le agrego lo que me llego a mi lista de  la consulta
                        aux.Add(c);
                }
            }
            catch
            {
                // Any failure in the query is replaced by this message, and the original exception
                // is not passed on.
                throw new Exception("ERROR LLISTA ESPAIS BAL");
            }



            // RETROTNO El OBJ
            return aux;
        }
        public List<Espai> LlistatipuseresturaAmbTotsperCombo()
        {
            List<Espai> aux = new List<Espai>();
            // Deginim lista 
            try
            {
                List<Espai> miLista = db.Espais.OrderBy(r => r.idEspai).ThenBy(r=>r.idEspai).ThenBy(r=>r.nomEspai).ToList();


                // Si LA LISTA TE ALGO
                if (miLista.Count() > 0)
                {
                    // Recorro mi lista 
                    foreach (Espai c in miLista)
                        // Al obj de la listaAUX  le agrego lo que me llego a mi lista de  la consulta
                        aux.Add(c);
                }
            }
            catch
            {
                throw new Exception("ERROR LLISTA ESPAIS BAL");
            }
            // This entry is added last with id 0 and the name "Tots", and it is never saved.
            // LlistarespaisQueryEmpleats reads 0 as every space, so choosing it drops the space
            // filter.
            Espai espais = new Espai();
            espais.idEspai= 0;
            espais.nomEspai = "Tots";
            // Al obj de la listaAUX  le agrego lo que me llego a mi lista de  la consulta
            aux.Add(espais);

            // RETROTNO El OBJ
            return aux;
        }

        public List<ReserveQuery> LlistarespaisQueryEmpleats(int dni, int espai)
        {
            //Les reserves d'espais; 0 vol dir tots els clients o tots els espais.
            IQueryable<Reserve> reserves = db.Reserves.Where(r => r.idEspai != null);
            if (dni != 0)
                reserves = reserves.Where(r => r.idClient == dni);
            if (espai != 0)
                reserves = reserves.Where(r => r.idEspai == espai);
            // The filters stay a query until the shared LlistaReserveQuery reads them.
            return ReservesSpaEsportBal.LlistaReserveQuery(db, reserves);
        }

        public string Error
        {
            get { return error; }
            set { error = value; }
        }

    }
}
