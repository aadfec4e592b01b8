namespace HSPresentacioWpf.HSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HSIServiceClient : System.ServiceModel.ClientBase<HSIService>, HSIService {
        
        /// <summary>
        /// Utilitza punt final configurat amb el nom de la interfície
        /// </summary>
        public HSIServiceClient() {
        }
        
        public HSIServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Utilitza el punt final especificat
        /// </summary>
        public HSIServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HSIServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HSIServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int AfegirReservaREST(int idclientRES, int idEspaiRES, System.Nullable<System.DateTime> datareservaRES, System.Nullable<System.TimeSpan> horaereservaRES) {
            return base.Channel.AfegirReservaREST(idclientRES, idEspaiRES, datareservaRES, horaereservaRES);
        }
        
        public void BaixaReservaREST(int idrest) {
            base.Channel.BaixaReservaREST(idrest);
        }
        
        public QuaviTra.Reserve ConsultaReservaREST(int idrest) {
            return base.Channel.ConsultaReservaREST(idrest);
        }
        
        public void ModificaReservaREST(QuaviTra.Reserve novaReserva) {
            base.Channel.ModificaReservaREST(novaReserva);
        }
        
        public QuaviTra.Espai[] LlistatipuseresturaperCombo() {
            return base.Channel.LlistatipuseresturaperCombo();
        }
        
        public int AfegirServei(int idClient, int idTipusServei, string text, System.Nullable<System.DateTime> data, System.Nullable<System.TimeSpan> hora) {
            return base.Channel.AfegirServei(idClient, idTipusServei, text, data, hora);
        }
        
        public void BaixaServei(int id) {
            base.Channel.BaixaServei(id);
        }
        
        public QuaviTra.ServeiHabitacion ConsultaServei(int id) {
            return base.Channel.ConsultaServei(id);
        }
        
        public void ModificaServei(QuaviTra.ServeiHabitacion nouServei) {
            base.Channel.ModificaServei(nouServei);
        }
        
        public QuaviTra.TipusServei[] LlistatipusserveiperCombo() {
            return base.Channel.LlistatipusserveiperCombo();
        }
        
        public QuaviTra.ServeiHabitacionQuery[] LlistareservesserveihabitacionsQueryEmpleats(int dni, int servei) {
            return base.Channel.LlistareservesserveihabitacionsQueryEmpleats(dni, servei);
        }
        
        public bool VerificarClient(string user, string password) {
            return base.Channel.VerificarClient(user, password);
        }
        
        public bool VerificarEmpleats(string user, string password) {
            return base.Channel.VerificarEmpleats(user, password);
        }
        
        public QuaviTra.ServeiHabitacionQuery[] LlistareservesserveihabitacionsQuery(int dni) {
            return base.Channel.LlistareservesserveihabitacionsQuery(dni);
        }
        
        public QuaviTra.ReserveQuery[] LlistareservesQuery(int dni) {
            return base.Channel.LlistareservesQuery(dni);
        }
        
        public QuaviTra.ReserveQuery[] LlistarestauracioQuery(int dni) {
            return base.Channel.LlistarestauracioQuery(dni);
        }
        
        public QuaviTra.ReserveQuery[] LlistareservesQueryEmpleat(int dni, int act) {
            return base.Channel.LlistareservesQueryEmpleat(dni, act);
        }
        
        public QuaviTra.ReserveQuery[] LlistarespaisQueryEmpleats(int dni, int espai) {
            return base.Channel.LlistarespaisQueryEmpleats(dni, espai);
        }
        
        public void AfegirClient(int dni, string nom, string cognom1, string cognom2, string adreça, string poblacio, int provincia, string pais, string telefon, string email, int usuario, int pass, System.DateTime dataE, System.DateTime dataS, int habitacio, string tcredit) {
            base.Channel.AfegirClient(dni, nom, cognom1, cognom2, adreça, poblacio, provincia, pais, telefon, email, usuario, pass, dataE, dataS, habitacio, tcredit);
        }
        
        public QuaviTra.Client ConsultaClient(int dni) {
            return base.Channel.ConsultaClient(dni);
        }
        
        public void BaixaClient(int dni) {
            base.Channel.BaixaClient(dni);
        }
        
        public void ModificaClient(QuaviTra.Client nouClient) {
            base.Channel.ModificaClient(nouClient);
        }
        
        public QuaviTra.Provincia[] LlistaprovinciaperCombo() {
            return base.Channel.LlistaprovinciaperCombo();
        }
        
        public QuaviTra.ClientSimple[] LlistanomsClients() {
            return base.Channel.LlistanomsClients();
        }
        
        public QuaviTra.Habitacio[] LlistahabitacioperCombo() {
            return base.Channel.LlistahabitacioperCombo();
        }
        
        public QuaviTra.Provincia ConsultaProvinciaC(int prov) {
            return base.Channel.ConsultaProvinciaC(prov);
        }
        
        public void AfegirActivitat(int numact, int tipusact, string nomact, string llocact, string descripact, System.TimeSpan horaact, System.TimeSpan horaactfi, System.TimeSpan duracio) {
            base.Channel.AfegirActivitat(numact, tipusact, nomact, llocact, descripact, horaact, horaactfi, duracio);
        }
        
        public QuaviTra.Activitat ConsultaActivitat(int idact) {
            return base.Channel.ConsultaActivitat(idact);
        }
        
        public void BaixaActivitat(int idact) {
            base.Channel.BaixaActivitat(idact);
        }
        
        public void ModificaActivitat(QuaviTra.Activitat novaActivitat) {
            base.Channel.ModificaActivitat(novaActivitat);
        }
        
        public QuaviTra.TipusActivitat[] LlistatipusactivitatperCombo() {
            return base.Channel.LlistatipusactivitatperCombo();
        }
        
        public QuaviTra.TipusActivitat ConsultaTipusActivitatC(int tact) {
            return base.Channel.ConsultaTipusActivitatC(tact);
        }
        
        public QuaviTra.Activitat[] LlistatipuseactivitatAmbTotesperCombo() {
            return base.Channel.LlistatipuseactivitatAmbTotesperCombo();
        }
        
        public void AfegirEspai(int numespai, int tipusespai, string nomespai, string descripespai, System.TimeSpan horaespai, System.TimeSpan horaespaifi, int aforoespai, int tauespai) {
            base.Channel.AfegirEspai(numespai, tipusespai, nomespai, descripespai, horaespai, horaespaifi, aforoespai, tauespai);
        }
        
        public void BaixaEspai(int idesp) {
            base.Channel.BaixaEspai(idesp);
        }
        
        public QuaviTra.Espai ConsultaEspais(int idesp) {
            return base.Channel.ConsultaEspais(idesp);
        }
        
        public QuaviTra.TipusEspai ConsultaTipusEspaiC(int tesp) {
            return base.Channel.ConsultaTipusEspaiC(tesp);
        }
        
        public void ModificaEspai(QuaviTra.Espai nouEspai) {
            base.Channel.ModificaEspai(nouEspai);
        }
        
        public QuaviTra.TipusEspai[] LlistatipuseespaiperCombo() {
            return base.Channel.LlistatipuseespaiperCombo();
        }
        
        public QuaviTra.Espai[] LlistatipuseresturaAmbTotsperCombo() {
            return base.Channel.LlistatipuseresturaAmbTotsperCombo();
        }
        
        public void AfegirServeiE(int numservei, string nomservei) {
            base.Channel.AfegirServeiE(numservei, nomservei);
        }
        
        public void BaixaServeiE(int numservei) {
            base.Channel.BaixaServeiE(numservei);
        }
        
        public QuaviTra.TipusServei ConsultaServeiE(int numservei) {
            return base.Channel.ConsultaServeiE(numservei);
        }
        
        public void ModificaServeiE(QuaviTra.TipusServei nouServei) {
            base.Channel.ModificaServeiE(nouServei);
        }
        
        public QuaviTra.TipusServei[] LlistatipusserveiAmbTotsperCombo() {
            return base.Channel.LlistatipusserveiAmbTotsperCombo();
        }
        
        public int AfegirReservaSE(int idclientSE, int idactivitatSE, System.Nullable<System.DateTime> datareservaSE, System.Nullable<System.TimeSpan> horaereservaSE, System.Nullable<System.TimeSpan> horasreservaSE) {
            return base.Channel.AfegirReservaSE(idclientSE, idactivitatSE, datareservaSE, horaereservaSE, horasreservaSE);
        }
        
        public void BaixaReservaSE(int idrs) {
            base.Channel.BaixaReservaSE(idrs);
        }
        
        public QuaviTra.Reserve ConsultaReservaSE(int idrs) {
            return base.Channel.ConsultaReservaSE(idrs);
        }
        
        public void ModificaReservaSE(QuaviTra.Reserve novaReserva) {
            base.Channel.ModificaReservaSE(novaReserva);
        }
        
        public QuaviTra.Activitat[] LlistatipuseactivitatperCombo() {
            return base.Channel.LlistatipuseactivitatperCombo();
        }
    }
}
