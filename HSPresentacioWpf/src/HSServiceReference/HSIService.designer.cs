namespace HSPresentacioWpf.HSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HSServiceReference.HSIService")]
    public interface HSIService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirReservaREST", ReplyAction="http://tempuri.org/HSIService/AfegirReservaRESTResponse")]
        int AfegirReservaREST(int idclientRES, int idEspaiRES, System.Nullable<System.DateTime> datareservaRES, System.Nullable<System.TimeSpan> horaereservaRES);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaReservaREST", ReplyAction="http://tempuri.org/HSIService/BaixaReservaRESTResponse")]
        void BaixaReservaREST(int idrest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaReservaREST", ReplyAction="http://tempuri.org/HSIService/ConsultaReservaRESTResponse")]
        QuaviTra.Reserve ConsultaReservaREST(int idrest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaReservaREST", ReplyAction="http://tempuri.org/HSIService/ModificaReservaRESTResponse")]
        void ModificaReservaREST(QuaviTra.Reserve novaReserva);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipuseresturaperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipuseresturaperComboResponse")]
        QuaviTra.Espai[] LlistatipuseresturaperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirServei", ReplyAction="http://tempuri.org/HSIService/AfegirServeiResponse")]
        int AfegirServei(int idClient, int idTipusServei, string text, System.Nullable<System.DateTime> data, System.Nullable<System.TimeSpan> hora);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaServei", ReplyAction="http://tempuri.org/HSIService/BaixaServeiResponse")]
        void BaixaServei(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaServei", ReplyAction="http://tempuri.org/HSIService/ConsultaServeiResponse")]
        QuaviTra.ServeiHabitacion ConsultaServei(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaServei", ReplyAction="http://tempuri.org/HSIService/ModificaServeiResponse")]
        void ModificaServei(QuaviTra.ServeiHabitacion nouServei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipusserveiperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipusserveiperComboResponse")]
        QuaviTra.TipusServei[] LlistatipusserveiperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistareservesserveihabitacionsQueryEmpleats", ReplyAction="http://tempuri.org/HSIService/LlistareservesserveihabitacionsQueryEmpleatsRespons" +
            "e")]
        QuaviTra.ServeiHabitacionQuery[] LlistareservesserveihabitacionsQueryEmpleats(int dni, int servei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/VerificarClient", ReplyAction="http://tempuri.org/HSIService/VerificarClientResponse")]
        bool VerificarClient(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/VerificarEmpleats", ReplyAction="http://tempuri.org/HSIService/VerificarEmpleatsResponse")]
        bool VerificarEmpleats(string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistareservesserveihabitacionsQuery", ReplyAction="http://tempuri.org/HSIService/LlistareservesserveihabitacionsQueryResponse")]
        QuaviTra.ServeiHabitacionQuery[] LlistareservesserveihabitacionsQuery(int dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistareservesQuery", ReplyAction="http://tempuri.org/HSIService/LlistareservesQueryResponse")]
        QuaviTra.ReserveQuery[] LlistareservesQuery(int dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistarestauracioQuery", ReplyAction="http://tempuri.org/HSIService/LlistarestauracioQueryResponse")]
        QuaviTra.ReserveQuery[] LlistarestauracioQuery(int dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistareservesQueryEmpleat", ReplyAction="http://tempuri.org/HSIService/LlistareservesQueryEmpleatResponse")]
        QuaviTra.ReserveQuery[] LlistareservesQueryEmpleat(int dni, int act);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistarespaisQueryEmpleats", ReplyAction="http://tempuri.org/HSIService/LlistarespaisQueryEmpleatsResponse")]
        QuaviTra.ReserveQuery[] LlistarespaisQueryEmpleats(int dni, int espai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirClient", ReplyAction="http://tempuri.org/HSIService/AfegirClientResponse")]
        void AfegirClient(int dni, string nom, string cognom1, string cognom2, string adreça, string poblacio, int provincia, string pais, string telefon, string email, int usuario, int pass, System.DateTime dataE, System.DateTime dataS, int habitacio, string tcredit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaClient", ReplyAction="http://tempuri.org/HSIService/ConsultaClientResponse")]
        QuaviTra.Client ConsultaClient(int dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaClient", ReplyAction="http://tempuri.org/HSIService/BaixaClientResponse")]
        void BaixaClient(int dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaClient", ReplyAction="http://tempuri.org/HSIService/ModificaClientResponse")]
        void ModificaClient(QuaviTra.Client nouClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistaprovinciaperCombo", ReplyAction="http://tempuri.org/HSIService/LlistaprovinciaperComboResponse")]
        QuaviTra.Provincia[] LlistaprovinciaperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistanomsClients", ReplyAction="http://tempuri.org/HSIService/LlistanomsClientsResponse")]
        QuaviTra.ClientSimple[] LlistanomsClients();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistahabitacioperCombo", ReplyAction="http://tempuri.org/HSIService/LlistahabitacioperComboResponse")]
        QuaviTra.Habitacio[] LlistahabitacioperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaProvinciaC", ReplyAction="http://tempuri.org/HSIService/ConsultaProvinciaCResponse")]
        QuaviTra.Provincia ConsultaProvinciaC(int prov);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirActivitat", ReplyAction="http://tempuri.org/HSIService/AfegirActivitatResponse")]
        void AfegirActivitat(int numact, int tipusact, string nomact, string llocact, string descripact, System.TimeSpan horaact, System.TimeSpan horaactfi, System.TimeSpan duracio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaActivitat", ReplyAction="http://tempuri.org/HSIService/ConsultaActivitatResponse")]
        QuaviTra.Activitat ConsultaActivitat(int idact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaActivitat", ReplyAction="http://tempuri.org/HSIService/BaixaActivitatResponse")]
        void BaixaActivitat(int idact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaActivitat", ReplyAction="http://tempuri.org/HSIService/ModificaActivitatResponse")]
        void ModificaActivitat(QuaviTra.Activitat novaActivitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipusactivitatperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipusactivitatperComboResponse")]
        QuaviTra.TipusActivitat[] LlistatipusactivitatperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaTipusActivitatC", ReplyAction="http://tempuri.org/HSIService/ConsultaTipusActivitatCResponse")]
        QuaviTra.TipusActivitat ConsultaTipusActivitatC(int tact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipuseactivitatAmbTotesperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipuseactivitatAmbTotesperComboResponse")]
        QuaviTra.Activitat[] LlistatipuseactivitatAmbTotesperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirEspai", ReplyAction="http://tempuri.org/HSIService/AfegirEspaiResponse")]
        void AfegirEspai(int numespai, int tipusespai, string nomespai, string descripespai, System.TimeSpan horaespai, System.TimeSpan horaespaifi, int aforoespai, int tauespai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaEspai", ReplyAction="http://tempuri.org/HSIService/BaixaEspaiResponse")]
        void BaixaEspai(int idesp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaEspais", ReplyAction="http://tempuri.org/HSIService/ConsultaEspaisResponse")]
        QuaviTra.Espai ConsultaEspais(int idesp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaTipusEspaiC", ReplyAction="http://tempuri.org/HSIService/ConsultaTipusEspaiCResponse")]
        QuaviTra.TipusEspai ConsultaTipusEspaiC(int tesp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaEspai", ReplyAction="http://tempuri.org/HSIService/ModificaEspaiResponse")]
        void ModificaEspai(QuaviTra.Espai nouEspai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipuseespaiperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipuseespaiperComboResponse")]
        QuaviTra.TipusEspai[] LlistatipuseespaiperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipuseresturaAmbTotsperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipuseresturaAmbTotsperComboResponse")]
        QuaviTra.Espai[] LlistatipuseresturaAmbTotsperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirServeiE", ReplyAction="http://tempuri.org/HSIService/AfegirServeiEResponse")]
        void AfegirServeiE(int numservei, string nomservei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaServeiE", ReplyAction="http://tempuri.org/HSIService/BaixaServeiEResponse")]
        void BaixaServeiE(int numservei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaServeiE", ReplyAction="http://tempuri.org/HSIService/ConsultaServeiEResponse")]
        QuaviTra.TipusServei ConsultaServeiE(int numservei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaServeiE", ReplyAction="http://tempuri.org/HSIService/ModificaServeiEResponse")]
        void ModificaServeiE(QuaviTra.TipusServei nouServei);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipusserveiAmbTotsperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipusserveiAmbTotsperComboResponse")]
        QuaviTra.TipusServei[] LlistatipusserveiAmbTotsperCombo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/AfegirReservaSE", ReplyAction="http://tempuri.org/HSIService/AfegirReservaSEResponse")]
        int AfegirReservaSE(int idclientSE, int idactivitatSE, System.Nullable<System.DateTime> datareservaSE, System.Nullable<System.TimeSpan> horaereservaSE, System.Nullable<System.TimeSpan> horasreservaSE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/BaixaReservaSE", ReplyAction="http://tempuri.org/HSIService/BaixaReservaSEResponse")]
        void BaixaReservaSE(int idrs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ConsultaReservaSE", ReplyAction="http://tempuri.org/HSIService/ConsultaReservaSEResponse")]
        QuaviTra.Reserve ConsultaReservaSE(int idrs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/ModificaReservaSE", ReplyAction="http://tempuri.org/HSIService/ModificaReservaSEResponse")]
        void ModificaReservaSE(QuaviTra.Reserve novaReserva);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HSIService/LlistatipuseactivitatperCombo", ReplyAction="http://tempuri.org/HSIService/LlistatipuseactivitatperComboResponse")]
        QuaviTra.Activitat[] LlistatipuseactivitatperCombo();
    }
}
