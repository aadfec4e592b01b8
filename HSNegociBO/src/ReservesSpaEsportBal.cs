/*
 * Manages reservation rows through one LINQ to SQL data context per instance: it inserts, deletes,
 * reads and updates single reservations, lists activities, and lists a client's activity
 * reservations joined with client details. Updates and deletes load the row through that shared
 * context and then call SubmitChanges, because the context only writes changes to entities it
 * tracks. Both reservation listings go through one static helper that runs the query and builds
 * the result objects afterwards in memory.
 */
namespace HSNegociBO {
    using System;
    using System.Linq;
    using System.Data.Linq;
    using System.Collections.Generic;
    using QuaviTra;
    
    
    public class ReservesSpaEsportBal {
        
        /// <summary>
        /// Every method uses this one context, so entities loaded by one call stay tracked for
        /// later calls on the same instance.
        /// </summary>
        private HSDataClassesDataContext db = new HSDataClassesDataContext();
        
        public int AfegirReservaSE(int idclientSE, int idactivitatSE, DateTime? datareservaSE, TimeSpan? horaereservaSE, TimeSpan? horasreservaSE) {
            Reserve res = new Reserve();
            // The connection is opened explicitly so the insert and submit share one open
            // connection, and it is closed again even when SubmitChanges throws.
            db.Connection.Open();
            res.idClient = idclientSE;
            res.idActivitat = idactivitatSE;
            res.dataReserva = datareservaSE;
            res.horaReserva = horaereservaSE;
            res.horaReservaS = horasreservaSE;
            db.Reserves.InsertOnSubmit(res);
            try {
                db.SubmitChanges();
            }
            finally {
                db.Connection.Close();
            }
            // The key is read only after SubmitChanges, so it is the value the entity holds once
            // the insert has been submitted.
            return res.idReserva;
        }
        
        public void BaixaReservaSE(int idrs) {
            Reserve res;
            res = db.Reserves.Where(spa => spa.idReserva == idrs).FirstOrDefault();
            // Deletion needs the entity instance tracked by this context, which is why the row is
            // loaded first instead of building a new Reserve with the id.
            db.Reserves.DeleteOnSubmit(res);
            db.SubmitChanges();
        }
        
        public Reserve ConsultaReservaSE(int idrs) {
            db.Connection.Open();
            Reserve spa =  db.Reserves.Where(r => r.idReserva.Equals(idrs)).FirstOrDefault();
            db.Connection.Close();
            return spa;
        }
        
        public void ModificaReservaSE(Reserve novaReserva) {
            // The incoming object is not attached to this context, so its values are copied field
            // by field onto the tracked row; only that row's changes reach the database on
            // SubmitChanges.
            Reserve spa = db.Reserves.Where(r => r.idReserva == novaReserva.idReserva).FirstOrDefault();
            
            spa.idReserva = novaReserva.idReserva;
            spa.idClient = novaReserva.idClient;
            spa.idActivitat = novaReserva.idActivitat;
            spa.idEspai = novaReserva.idEspai;
            spa.dataReserva = novaReserva.dataReserva;
            spa.horaReserva = novaReserva.horaReserva;
            spa.horaReservaS = novaReserva.horaReservaS;
            db.SubmitChanges();
        }
        
        public List<Activitat> LlistatipuseactivitatperCombo() {
            List<Activitat> listatipus = new List<Activitat>();
            // The rows come back ordered by idActivitat; an empty table gives an empty list.
            List<Activitat> listaactivitat = db.Activitats.OrderBy(a => a.idActivitat).ToList();
            if (listaactivitat.Count() > 0) {
                foreach (Activitat d in listaactivitat) {
                    listatipus.Add(d);
                }
            }
            return listatipus;
        }
        
        public List<ReserveQuery> LlistareservesQuery(int dni) {
            // Les reserves d'activitats del client: les que tenen idActivitat.
            return LlistaReserveQuery(db, db.Reserves.Where(r => r.idActivitat != null && r.idClient == dni));
        }
        
        // Llegeix les reserves amb el nom de l'activitat o de l'espai i les dades del client, i
        // construeix les ReserveQuery en memòria: LINQ to SQL no les deixa construir dins la consulta.
        internal static List<ReserveQuery> LlistaReserveQuery(HSDataClassesDataContext db, IQueryable<Reserve> reserves) {
            // The join casts DNIClient to int? so its type matches idClient. It is an inner join:
            // a reservation with no matching client is left out.
            var files = (from r in reserves
                         join c in db.Clients on r.idClient equals (int?)c.DNIClient
                         orderby r.idReserva
                         select new { r, r.Activitat.nomActivitat, r.Espai.nomEspai, c }).ToList();
            List<ReserveQuery> llista = new List<ReserveQuery>();
            foreach (var f in files) {
                // For each row, nomActivitat or nomEspai is whatever name the query returned
                // through that relation. The client's DNI and room id become strings.
                llista.Add(new ReserveQuery {
                    idReserva = f.r.idReserva,
                    dataReserva = f.r.dataReserva,
                    horaReserva = f.r.horaReserva,
                    horaReservaS = f.r.horaReservaS,
                    nomActivitat = f.nomActivitat,
                    nomEspai = f.nomEspai,
                    DNIClient = f.c.DNIClient.ToString(),
                    nomClient = f.c.nomClient,
                    cognom1Client = f.c.cognom1Client,
                    cognom2Client = f.c.cognom2Client,
                    idHabitacio = f.c.idHabitacio.ToString()
                });
            }
            return llista;
        }
    }
}
