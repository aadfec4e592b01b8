/*
 * Manages activity records and their types through a LINQ to SQL data context held in the db
 * field, which every method of the instance shares. Inserts check the key first and refuse
 * duplicates, lookups return null when nothing matches, and updates load the tracked entity, copy
 * fields onto it and submit. The list methods feed combo boxes, and one of them appends an id 0
 * entry. The reservation query builds optional client and activity filters, then hands the query
 * and the context to ReservesSpaEsportBal.LlistaReserveQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaviTra;
using System.Windows.Forms;

namespace HSNegociBO
{
    public class ActivitatBal
    {
        #region variables
        /// <summary>
        /// One context per instance keeps the entities read here tracked by it. That is what lets
        /// ModificaActivitat save changes just by assigning properties and calling SubmitChanges.
        /// </summary>
        HSDataClassesDataContext db = new HSDataClassesDataContext();


        private string error;
        #endregion variables

        #region metodes
        //Alta activitat
        public void AfegirActivitat(Int32 numact, int tipusact,String nomact, String llocact, String descripact, TimeSpan horaact, TimeSpan horaactfi, TimeSpan duracioact)
        {
            Activitat aact = new Activitat();
            Activitat activitatExistent;

            // The connection is opened explicitly so the existence check and the insert run on one
            // connection. The finally block closes it whether the insert succeeds or the duplicate
            // exception is thrown.
            db.Connection.Open();
            aact.idActivitat = numact;
            aact.idTipusActivitat = tipusact;
            aact.nomActivitat = nomact;
            aact.llocActivitat = llocact;
            aact.descripcioActivitat = descripact;
            aact.horariActivitat = horaact;
            aact.horariActivitatfi = horaactfi;
            aact.duracio = duracioact;
            try
            {
                activitatExistent = (from exist in (db.Activitats)
                                       where exist.idActivitat.Equals(numact)
                                       select exist).FirstOrDefault();

                 // A row with the same idActivitat makes the method throw, and nothing is
                 // inserted. Otherwise InsertOnSubmit queues the new entity and SubmitChanges
                 // writes it.
                 if (activitatExistent != null)
                    {
                        throw new Exception("activitat ja existeix");
                    }
                    else
                    {
                        db.Activitats.InsertOnSubmit(aact);
                        db.SubmitChanges();
                    }
            }
            finally
            {
                db.Connection.Close();
            }

        }

        //Baixa activitat
        public void BaixaActivitat(Int32 idact)
        {
            Activitat actBaixa;
            actBaixa = (from c in db.Activitats
                     where c.idActivitat == idact
                     select c).FirstOrDefault();

            db.Activitats.DeleteOnSubmit(actBaixa);
            db.SubmitChanges();

        }

        //Consultar Activitat
        public Activitat ConsultaActivitat(Int32 idact)
        {
            Activitat fa;
            db.Connection.Open ();
            // FirstOrDefault yields null when no activity has this id, and that null is what the
            // caller receives.
            fa = (from c in db.Activitats
                   where c.idActivitat.Equals(idact)
                   select c).FirstOrDefault();
            db.Connection.Close();
            return fa;
        }

        //consultar tipus activitat conc

        public TipusActivitat ConsultaTipusActivitatC(int tact)
        {
            TipusActivitat tipus;
            tipus = (from a in db.TipusActivitats
                    where a.idTipusActivitat.Equals(tact)
                    select a).FirstOrDefault();
            return tipus;
        }


        public void ModificaActivitat(Activitat novaActivitat)
        {
            Activitat fa;
            // The row is fetched through the shared context, so it is change-tracked. Assigning
            // the fields below and calling SubmitChanges updates every field except idActivitat,
            // the key used to find it.
            fa = (from a in db.Activitats
                   where a.idActivitat.Equals(novaActivitat.idActivitat)
                   select a).FirstOrDefault();
            fa.nomActivitat = novaActivitat.nomActivitat;
            fa.llocActivitat = novaActivitat.llocActivitat;
            fa.descripcioActivitat = novaActivitat.descripcioActivitat;
            fa.horariActivitat = novaActivitat.horariActivitat;
            fa.horariActivitatfi = novaActivitat.horariActivitatfi;
            fa.duracio = novaActivitat.duracio;
            fa.idTipusActivitat = novaActivitat.idTipusActivitat;
            db.SubmitChanges();
        }
        //ComBO
        public List<TipusActivitat> LlistatipusactivitatperCombo()
        {
            List<TipusActivitat> llistatipusact = new List<TipusActivitat>();
            List<TipusActivitat> llistatipusactperclient;
            try
            {
                llistatipusactperclient = (from a in (db.TipusActivitats)
                                           orderby a.idTipusActivitat, a.idTipusActivitat, a.tipusActivitat1
                                           select a).ToList();

                // The query result is copied into a separate list. With no rows the loop is
                // skipped and an empty list is returned.
                if (llistatipusactperclient.Count() > 0)
                    foreach (TipusActivitat da in llistatipusactperclient)
                        llistatipusact.Add(da);
            }
            catch (Exception Excep)
            {
                // A failing query is reported in a message box and not rethrown, so the caller
                // still gets the list, empty in that case.
                MessageBox.Show(Excep.Message, "ERROR LLISTA ACTIVITATS BAL");
            }
            return (llistatipusact);
        }

        public List<Activitat> LlistatipuseactivitatAmbTotesperCombo()
        {
            List<Activitat> llistativisualitzaract = new List<Activitat>();
            List<Activitat> llistavisualra;
            try
            {
                llistavisualra = (from a in (db.Activitats)
                                      orderby a.idActivitat
                                      select a).ToList();
                                      
                if (llistavisualra.Count() > 0)
                    foreach (Activitat da in llistavisualra)
                        llistativisualitzaract.Add(da);
            }
            catch (Exception Excep)
            {
                MessageBox.Show(Excep.Message, "ERROR LLISTA ACTIVITATS BAL");
            }
            // The id 0 entry is added after the try block, so it is always last and present even
            // when the query failed. For example, activities 3 and 1 give the list 1, 3, 0.
            Activitat Tots = new Activitat();
            Tots.idActivitat = 0;
            Tots.nomActivitat="Totes";
            llistativisualitzaract.Add(Tots);
            return (llistativisualitzaract);
        }

        //Reserves d'activitats; 0 vol dir tots els clients o totes les activitats
        public List<ReserveQuery> LlistareservesQueryEmpleat(int dni, int act)
        {
            // Only reservations with an activity are considered, and each non-zero argument adds a
            // Where, so the filters combine. With dni 0 and act 5, every client's reservations for
            // activity 5 are kept; with both 0, all activity reservations are kept. Nothing runs
            // here, since the composed query goes to LlistaReserveQuery.
            IQueryable<Reserve> reserves = db.Reserves.Where(r => r.idActivitat != null);
            if (dni != 0)
                reserves = reserves.Where(r => r.idClient == dni);
            if (act != 0)
                reserves = reserves.Where(r => r.idActivitat == act);
            return ReservesSpaEsportBal.LlistaReserveQuery(db, reserves);
        }

        #endregion metodes

        #region PROPIETATS
        public string Error { get => error; set => error = value; }
        #endregion PROPIETATS


    }
}
