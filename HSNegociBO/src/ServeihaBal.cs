/*
 * Maintains service types in TipusServeis and queries room-service requests, with one LINQ to SQL
 * context in db shared by all methods. Adding checks idServei for duplicates on an explicitly
 * opened connection, and lookups return null when nothing matches. ModificaServeiE updates only
 * nomServei on the tracked entity. The request query builds optional client and type filters, then
 * hands the query and the context to ServeiHabitacionsBal.LlistaServeiHabitacionQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaviTra;


namespace HSNegociBO
{
    public class ServeihaBal
    {
        #region variables
        HSDataClassesDataContext db = new HSDataClassesDataContext();

        private string error; 
        #endregion variables

        #region metodes
        //Alta tipusserveihabitació
        public void AfegirServeiE(Int32 numservei, String nomservei)
        {
            TipusServei se = new TipusServei();
            TipusServei serveiExistent;

            db.Connection.Open();
            se.idServei = numservei;
            se.nomServei = nomservei;
            try
            {
                serveiExistent = (from exist in (db.TipusServeis)
                                       where exist.idServei.Equals(numservei)
                                       select exist).FirstOrDefault();

                // A duplicate idServei throws before anything is queued. The finally block closes
                // the connection opened above in both outcomes.
                if (serveiExistent != null)
                {
                    throw new Exception("servei d'habitacions ja existeix");
                }
                else
                {
                    db.TipusServeis.InsertOnSubmit(se);
                    db.SubmitChanges();
                }
            }
            finally
            {
                db.Connection.Close();
            }

        }

        //Baixa tipusserveihabitació
        public void BaixaServeiE(Int32 numservei)
        {
            TipusServei servbaixa;
            servbaixa = (from s in db.TipusServeis
                     where s.idServei == numservei
                     select s).FirstOrDefault();

            db.TipusServeis.DeleteOnSubmit(servbaixa);
            db.SubmitChanges();

        }

        //Consultar tipusserveihabitació
        public TipusServei ConsultaServeiE(Int32 numservei)
        {
            TipusServei servs;
            db.Connection.Open();
            servs = (from s in db.TipusServeis
                  where s.idServei.Equals(numservei)
                  select s).FirstOrDefault();
            db.Connection.Close();
            return servs;
        }

        public void ModificaServeiE(TipusServei nouServei)
        {
            TipusServei servs;
            servs = (from s in db.TipusServeis
                  where s.idServei.Equals(nouServei.idServei)
                  select s).FirstOrDefault();
            // Only nomServei is copied; idServei is the lookup key and stays as loaded.
            servs.nomServei = nouServei.nomServei;
            db.SubmitChanges();
        }


        //ComBO
        

        public List<TipusServei> LlistatipusserveiAmbTotsperCombo()
        {
            List<TipusServei> llistatipusservei = new List<TipusServei>();
            // There is no try/catch here, so a failing query reaches the caller. The id 0 entry is
            // appended last; for example, services 2 and 1 give 1, 2, 0.
            List<TipusServei> llistatiposervit = (from e in (db.TipusServeis)
                                      orderby e.idServei
                                      select e).ToList();
            if (llistatiposervit.Count() > 0)
                foreach (TipusServei es in llistatiposervit)
                    llistatipusservei.Add(es);
            TipusServei Tots = new TipusServei();
            Tots.idServei = 0;
            Tots.nomServei = "Tots";
            llistatipusservei.Add(Tots);
            return (llistatipusservei);
        }

        //Peticions de serveis d'habitacions; 0 vol dir tots els clients o tots els tipus
        public List<ServeiHabitacionQuery> LlistareservesserveihabitacionsQueryEmpleats(int dni, int servei)
        {
            // The query starts from every request with no base filter, and a non-zero dni or
            // servei narrows it. For example, servei 3 with dni 0 keeps all clients' requests of
            // type 3. The query is only composed here, not run.
            IQueryable<ServeiHabitacion> serveis = db.ServeiHabitacions;
            if (dni != 0)
                serveis = serveis.Where(s => s.idClient == dni);
            if (servei != 0)
                serveis = serveis.Where(s => s.idTipusServei == servei);
            return ServeiHabitacionsBal.LlistaServeiHabitacionQuery(db, serveis);
        }

        #endregion metodes

        #region PROPIETATS
        public string Error { get => error; set => error = value; }
        #endregion PROPIETATS

    }

}
