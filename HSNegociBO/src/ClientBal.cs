/*
 * Handles client records with a LINQ to SQL context in the db field that all methods share.
 * Inserts check DNIClient for duplicates, lookups return null when nothing matches, and updates
 * copy values onto the tracked entity before SubmitChanges. It also lists provinces and rooms for
 * combo boxes, plus a ClientSimple name list that ends with an id 0 entry. Unlike ActivitatBal,
 * its list methods turn any query failure into a new Exception with a fixed message instead of
 * showing a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaviTra;

namespace HSNegociBO
{
    public class ClientBal
    {
        #region variables
        HSDataClassesDataContext db = new HSDataClassesDataContext();

        private string error;
        #endregion variables

        #region metodes
        //Alta client
        public void AfegirClient(Int32 dni, String nom, String cognom1, String cognom2, String adreça, string poblacio, Int32 provincia, string pais, string telefon, string email, int usuario, int pass, DateTime dataE, DateTime dataS, Int32 habitacio, string tcredit)
        {
            Client c = new Client();
            Client clientq;

            // The connection is opened before the existence check so the check and the insert
            // share one connection. The finally block closes it even when the duplicate exception
            // is thrown.
            db.Connection.Open();
            c.DNIClient = dni;
            c.nomClient = nom;
            c.cognom1Client = cognom1;
            c.cognom2Client = cognom2;
            c.adreçaClient = adreça;
            c.poblacioClient = poblacio;
            c.provinciaClient = provincia;
            c.paisClient = pais;
            c.telefonClient = telefon;
            c.emailClient = email;
            c.userClient = usuario;
            c.passwordClient = pass;
            c.dataEntradaClient = dataE;
            c.dataSortidaClient = dataS;
            c.idHabitacio = habitacio;
            c.tarCreditClient = tcredit;
            try
            {
                clientq = (from exist in (db.Clients)
                           where exist.DNIClient.Equals(dni)
                           select exist).FirstOrDefault();
                // An existing client with this DNIClient aborts the method with an exception, and
                // nothing is inserted.
                if (clientq != null)
                {
                    throw new Exception("client ja existeix");
                }
                else
                {
                    db.Clients.InsertOnSubmit(c);
                    db.SubmitChanges();
                }
            }
            finally
            {
                db.Connection.Close();
            }
        }

        //Baixa client
        public void BaixaClient(Int32 dni)
        {
            Client bcli;
            bcli = (from c in db.Clients
                     where c.DNIClient == dni
                     select c).FirstOrDefault();

            db.Clients.DeleteOnSubmit(bcli);
            db.SubmitChanges();

        }

        //Consultar client
        public Client ConsultaClient(Int32 dni)
        {
            Client fc;
            db.Connection.Open();
            // Returns null when no client matches. The connection is opened and closed around this
            // single query.
            fc = (from c in db.Clients
                   where c.DNIClient.Equals(dni)
                   select c).FirstOrDefault();
            db.Connection.Close();
            return fc;
        }

        //consultar provincia conc
        public Provincia ConsultaProvinciaC(Int32 prov)
        {
            Provincia cprov;
            // Matches the province whose _01 column equals prov, and returns null when none does.
            cprov = (from p in db.Provincias
                    where p._01.Equals(prov)
                    select p).FirstOrDefault();
            return cprov;
        }


        public void ModificaClient(Client nouClient)
        {
            Client fc;
            // The client is loaded through the shared context, so it is tracked. Every field
            // except DNIClient, the lookup key, is overwritten from nouClient and saved in one
            // SubmitChanges.
            fc = (from c in db.Clients
                   where c.DNIClient.Equals(nouClient.DNIClient)
                   select c).FirstOrDefault();
            fc.nomClient = nouClient.nomClient;
            fc.cognom1Client = nouClient.cognom1Client;
            fc.cognom2Client = nouClient.cognom2Client;
            fc.adreçaClient = nouClient.adreçaClient;
            fc.poblacioClient = nouClient.poblacioClient;
            fc.provinciaClient = nouClient.provinciaClient;
            fc.paisClient = nouClient.paisClient;
            fc.telefonClient = nouClient.telefonClient;
            fc.emailClient = nouClient.emailClient;
            fc.userClient = nouClient.userClient;
            fc.passwordClient = nouClient.passwordClient;
            fc.dataEntradaClient = nouClient.dataEntradaClient;
            fc.dataSortidaClient = nouClient.dataSortidaClient;
            fc.idHabitacio = nouClient.idHabitacio;
            fc.tarCreditClient = nouClient.tarCreditClient;
            db.SubmitChanges();
        }

        //ComBO
        public List<Provincia> LlistaprovinciaperCombo()
        {
            List<Provincia> llistaprovincia = new List<Provincia>();
            List<Provincia> llistaprovperclient;
            try
            {
                // Results are sorted by _01 and then nomProvincia; the repeated _01 key adds no
                // further ordering.
                llistaprovperclient = (from p in (db.Provincias)
                                       orderby p._01, p._01, p.nomProvincia
                                       select p).ToList();

                if (llistaprovperclient.Count() > 0)
                    foreach (Provincia dp in llistaprovperclient)
                        llistaprovincia.Add(dp);
            }
            catch
            {
                // Any query failure is replaced by an Exception carrying this fixed message, so
                // the caller sees it rather than the original exception text.
                throw new Exception("ERROR LLISTA PROVINCIES BAL");
            }
            return (llistaprovincia);
        }

        public List<Habitacio> LlistahabitacioperCombo()
        {
            List<Habitacio> llistahab = new List<Habitacio>();
            List<Habitacio> llistahabperclient;
            try
            {
                llistahabperclient = (from h in (db.Habitacios)
                                      orderby h.idHabitacio, h.idHabitacio
                                      select h).ToList();

                if (llistahabperclient.Count() > 0)
                    foreach (Habitacio dh in llistahabperclient)
                        llistahab.Add(dh);
            }
            catch
            {
                throw new Exception("ERROR LLISTA HABITACIONS BAL");
            }
            return (llistahab);
        }

        public List<ClientSimple> LlistanomsClients()
        {
            List<ClientSimple> llistacli = new List<ClientSimple>();
            List<Client> llistaclientnoms;
            try
            {
                // Clients are ordered by cognom1Client, cognom2Client, then nomClient. Each one is
                // reduced to a ClientSimple holding only DNIClient and those three name fields.
                llistaclientnoms = (from c in (db.Clients)
                                      orderby c.cognom1Client, c.cognom2Client, c.nomClient
                                      select c).ToList();

                if (llistaclientnoms.Count() > 0)
                    foreach (Client c in llistaclientnoms)
                        llistacli.Add(new ClientSimple(c.DNIClient, c.nomClient, c.cognom1Client, c.cognom2Client));
            }
            catch
            {
                throw new Exception("ERROR LLISTA NOMS CLIENTS BAL");
            }
            // The id 0 entry is appended after the sorted names, so it comes last. It is reached
            // only when the query succeeded, because the catch rethrows.
            llistacli.Add(new ClientSimple(0, " Tots", "", ""));
            return (llistacli);
        }

        #endregion metodes

        #region PROPIETATS
        public string Error { get => error; set => error = value; }
        #endregion PROPIETATS

    }
}
