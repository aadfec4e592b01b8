/*
 * Manages hotel guests, activities, spaces and services in a tabbed WPF window, and lists one
 * guest's bookings for an activity, a space or a service. All reads and writes go through a
 * generated service client. The constructor fills the combo boxes once. Each handler that talks to
 * the service opens its own client, makes its calls and closes it, or calls Abort when a call
 * inside a try throws. A lookup stores the returned record in one of four fields and binds it to a
 * grid, and the delete and modify buttons of that area act on that stored record, so a lookup must
 * come first.
 */
namespace HSPresentacioWpf
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MainWindow : Window
    {

        /// <summary>
        /// The guest last returned by btnConsulta_Click or by any of the three client combo boxes
        /// on the query tabs. btnBaixa_Click and btnModifica_Click act on it, and null means none
        /// is loaded. A lookup that finds nothing sets it back to null, so a later delete shows the
        /// warning instead of removing the previous guest.
        /// </summary>
        QuaviTra.Client clientEnConsulta;
        /// <summary>
        /// The activity last returned by btnConsultaActivitat_Click or
        /// cboconsultaactivitats_SelectionChanged. The activity delete and modify buttons act on
        /// it, and null means none is loaded.
        /// </summary>
        QuaviTra.Activitat activitatEnConsulta;
        /// <summary>
        /// The space last returned by btnConsultaEspai_Click or cboconsultaespais_SelectionChanged.
        /// The space delete and modify buttons act on it, and null means none is loaded.
        /// </summary>
        QuaviTra.Espai espaiEnConsulta;
        /// <summary>
        /// The service last returned by btnConsultaServei_Click or
        /// cboconsultaserveis_SelectionChanged. The service delete and modify buttons act on it,
        /// and null means none is loaded.
        /// </summary>
        QuaviTra.TipusServei serveiEnConsulta;



        /// <summary>
        /// Loads the combo boxes in one pass. All fourteen list calls share a single service
        /// client, which is closed only after the last one. Each combo box gets the result of its
        /// own call, so paired boxes on the add and query areas receive separate lists.
        /// </summary>
        public MainWindow()
        {
            // InitializeComponent has to run first because it creates the named controls that the
            // rest of the constructor fills. Before it runs they are still null.
            InitializeComponent();
            
            
            //CARREGAR LES LLISTES
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();
            
            //AFEGIR

            //Omplir Cbo de habitacions desde la taula HABITACIO, camp idHabitacio
            comboBoxhabitacio.DisplayMemberPath = "idHabitacio";
            // Both the displayed member and the value path are idHabitacio, so SelectedValue is
            // the room id itself. BtnAlta_Click copies that value into the password box and also
            // unboxes it as an int.
            comboBoxhabitacio.SelectedValuePath = "idHabitacio";
            comboBoxhabitacio.ItemsSource = serviceClient.LlistahabitacioperCombo();

            //Omplir Cboconsultes de habitacions desde la taula HABITACIO, camp idHabitacio
            comboBoxHabitacioC.DisplayMemberPath = "idHabitacio";
            comboBoxHabitacioC.SelectedValuePath = "idHabitacio";
            comboBoxHabitacioC.ItemsSource = serviceClient.LlistahabitacioperCombo();

            //Omplir Cbo de provincies desde la taula PROVINCIA
            comboBoxProvincia.DisplayMemberPath = "nomProvincia";
            // The province box shows nomProvincia but yields the item's _01 member as
            // SelectedValue. BtnAlta_Click unboxes that value straight to int.
            comboBoxProvincia.SelectedValuePath = "_01";
            comboBoxProvincia.ItemsSource = serviceClient.LlistaprovinciaperCombo();

            //Omplir Cboconsultes de provincies desde la taula PROVINCIA
            comboBoxProvinciaCons.DisplayMemberPath = "nomProvincia";
            comboBoxProvinciaCons.SelectedValuePath = "_01";
            // Same province list, loaded with a second call, for the lookup area of the client
            // tab.
            comboBoxProvinciaCons.ItemsSource = serviceClient.LlistaprovinciaperCombo();

            //ACTIVITATS

            //Omplir Cbo de tipus d'activitats desde la taula TIPUSACTIVITAT, camp idTipusActivitat
            cboTipusActivitat.DisplayMemberPath = "tipusActivitat1";
            // Shows tipusActivitat1 and yields idTipusActivitat. btnCrearActivitat_Click unboxes
            // that value as an int.
            cboTipusActivitat.SelectedValuePath = "idTipusActivitat";
            cboTipusActivitat.ItemsSource = serviceClient.LlistatipusactivitatperCombo();

            cboTipusActivitatB.DisplayMemberPath = "tipusActivitat1";
            cboTipusActivitatB.SelectedValuePath = "idTipusActivitat"; 
            // Second copy of the activity-type list, for the activity lookup area.
            cboTipusActivitatB.ItemsSource = serviceClient.LlistatipusactivitatperCombo();

            //Omplir Cbo de tipus de espais desde la taula TIPUSESPAI, camp idTipusEspais
            cboTipusEspaisA.DisplayMemberPath = "tipusEspais";
            // Shows tipusEspais and yields idTipusEspais. btnCrearEspai_Click unboxes that value
            // as an int.
            cboTipusEspaisA.SelectedValuePath = "idTipusEspais";
            cboTipusEspaisA.ItemsSource = serviceClient.LlistatipuseespaiperCombo();

            cboTipusEspaiB.DisplayMemberPath = "tipusEspais";
            cboTipusEspaiB.SelectedValuePath = "idTipusEspais";
            // Second copy of the space-type list, for the space lookup area.
            cboTipusEspaiB.ItemsSource = serviceClient.LlistatipuseespaiperCombo();


            //CONSULTES
            //Omplir Cbo d'activitats, camp idActivitat
            cboconsultaactivitats.DisplayMemberPath = "nomActivitat";
            cboconsultaactivitats.SelectedValuePath = "idActivitat";
            // Activity picker on the activity query tab. Changing its selection runs
            // cboconsultaactivitats_SelectionChanged, which reloads activitatEnConsulta.
            cboconsultaactivitats.ItemsSource = serviceClient.LlistatipuseactivitatAmbTotesperCombo();

            cboclientconsulta.DisplayMemberPath = "NomComplet";
            // Guest pickers yield the DNI. The query handlers cast it to int and pass it as the
            // first argument of each booking query.
            cboclientconsulta.SelectedValuePath = "DNI";
            cboclientconsulta.ItemsSource = serviceClient.LlistanomsClients();

            //Omplir Cbo d'espais, camp idEspai
            cboconsultaespais.DisplayMemberPath = "nomEspai";
            cboconsultaespais.SelectedValuePath = "idEspai";
            // Space picker on the space query tab. Changing its selection reloads espaiEnConsulta
            // through cboconsultaespais_SelectionChanged.
            cboconsultaespais.ItemsSource = serviceClient.LlistatipuseresturaAmbTotsperCombo();

            cboclientconsultaespai.DisplayMemberPath = "NomComplet";
            cboclientconsultaespai.SelectedValuePath = "DNI";
            cboclientconsultaespai.ItemsSource = serviceClient.LlistanomsClients();

            //Omplir Cbo de serveis, camp idServei
            cboconsultaserveis.DisplayMemberPath = "nomServei";
            cboconsultaserveis.SelectedValuePath = "idServei";
            // Service picker on the service query tab. Changing its selection reloads
            // serveiEnConsulta through cboconsultaserveis_SelectionChanged.
            cboconsultaserveis.ItemsSource = serviceClient.LlistatipusserveiAmbTotsperCombo();

            cboclientconsultaserveis.DisplayMemberPath = "NomComplet";
            cboclientconsultaserveis.SelectedValuePath = "DNI";
            cboclientconsultaserveis.ItemsSource = serviceClient.LlistanomsClients();
            // Closed once, after every list has been fetched, because all the calls above share
            // this one client.
            serviceClient.Close();

        }


        /// <summary>
        /// Botó que executa l'alta de clients
        /// </summary>
        private void BtnAlta_Click(object sender, RoutedEventArgs e)
        {
            // Only the DNI, the name and the first surname are checked, and only for empty text.
            // Whitespace-only text passes here and then fails in int.Parse below. If any of the
            // three is empty, the warning at the else branch appears and no client is created.
            if ((string.IsNullOrEmpty(textboxDni.Text) != true)&&(string.IsNullOrEmpty(textboxNom.Text)!=true) && (string.IsNullOrEmpty(texboxcog1.Text) != true))
            {
                
                // The client is created only after the required fields pass, so the warning path
                // opens no connection.
                HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

                try
                {
                    // The login boxes are filled from the form before the service call. The user
                    // becomes the DNI text and the password the chosen room id, so DNI 12345678
                    // with room 101 gives user 12345678 and password 101. Both are parsed back to
                    // int below. These boxes stay filled even if the call then fails.
                    texboxUser.Text = textboxDni.Text;
                    texboxPass.Text = comboBoxhabitacio.SelectedValue.ToString();

                    // int.Parse throws on empty or non-numeric text, and DateTime.Parse throws on
                    // an empty date picker. A null SelectedValue throws when it is read or
                    // unboxed, as when no room is chosen. All of these are caught below, and then
                    // nothing is sent.
                    serviceClient.AfegirClient(int.Parse(this.textboxDni.Text), this.textboxNom.Text, this.texboxcog1.Text, this.texboxcog2.Text, 
                        this.textboxAdreça.Text, this.texboxPoblacio.Text, (int)this.comboBoxProvincia.SelectedValue, this.texboxPais.Text, 
                        this.texboxTelefon.Text, this.texboxEmail.Text, int.Parse(this.texboxUser.Text), int.Parse(this.texboxPass.Text), DateTime.Parse(this.DPEntrada.Text),
                        DateTime.Parse(this.DPSortida.Text), (int)this.comboBoxhabitacio.SelectedValue, this.texboxTcredit.Text);
                    // Closed before the message box appears. On success the form is left as typed
                    // and is not cleared.
                    serviceClient.Close();
                    // Success is reported only after AfegirClient returned without throwing.
                    MessageBox.Show("Client afegit");
                }
                catch (Exception J)
                {
                    // Abort rather than Close because, after a failed call, the channel may be
                    // faulted, and Close on a faulted WCF channel throws again.
                    serviceClient.Abort();
                    // Shows the exception text itself, whether it came from parsing, from a cast
                    // or from the service.
                    MessageBox.Show(J.Message, "ERROR AFEGIR CLIENT PRES"); 
                }
            }
            else
            {
                // Shown when any of the three required fields is empty, before any service call.
                MessageBox.Show("cal informar aquests camps", "Afegir", 
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }



        }

        /// <summary>
        /// Fa la neteja dels camps de la gestió de clients
        /// </summary>
        private void NetejarAreaAlta()
        {
            // Besides the boxes that BtnAlta_Click sends, this also clears textboxProvincia and
            // texboxHabitacio, which that handler does not read.
            textboxDni.Text = string.Empty;
            textboxNom.Text = string.Empty;
            texboxcog1.Text = string.Empty;
            texboxcog2.Text = string.Empty;
            textboxAdreça.Text = string.Empty;
            texboxPoblacio.Text = string.Empty;
            textboxProvincia.Text = string.Empty;
            texboxPais.Text = string.Empty;
            texboxTelefon.Text = string.Empty;
            texboxEmail.Text = string.Empty;
            texboxUser.Text = string.Empty;
            texboxPass.Text = string.Empty;
            // Setting a DatePicker's Text to empty removes its selected date. DateTime.Parse in
            // BtnAlta_Click then throws until a date is picked again.
            DPEntrada.Text = string.Empty;
            DPSortida.Text = string.Empty;
            texboxHabitacio.Text = string.Empty;
            texboxTcredit.Text = string.Empty;
            // SelectedIndex -1 removes the selection, so SelectedValue becomes null.
            comboBoxProvincia.SelectedIndex = -1;
            // Here SelectedValue is set to -1 instead of SelectedIndex. A room is selected
            // afterwards only if one has idHabitacio -1.
            comboBoxhabitacio.SelectedValue = -1;
        }
       
        //TAB 2
        /// <summary>
        /// Consulta els camps segons el Dni a l'apartat de Gestió Client
        /// </summary>
        private void btnConsulta_Click(object sender, RoutedEventArgs e)
        {
            // One client per lookup, closed right after the single call.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // The DNI text goes through RetornaValor, so empty or non-numeric text such as "abc"
            // looks up DNI 0.
            int ValorClient = RetornaValor;
            
            // Overwrites clientEnConsulta even when the result is null, which disables delete and
            // modify until a later lookup succeeds.
            clientEnConsulta = serviceClient.ConsultaClient(ValorClient);
            serviceClient.Close();
            if (clientEnConsulta != null)
            {
                // The grid shows this object, and btnModifica_Click later sends this same object.
                // Any edits that reach it through the grid's bindings are what get saved.
                gridModificacio.DataContext = clientEnConsulta;
                
            }
            else
            {
                // The grid keeps its previous DataContext here while clientEnConsulta is now null,
                // so the grid can still show a guest that delete and modify no longer act on.
                MessageBox.Show("No existeix el client");
            }
        }

        /// <summary>
        /// Promet què s'eliminaran totes les dades referents al dni seleccionat
        /// </summary>
        private void btnBaixa_Click(object sender, RoutedEventArgs e)
        {
            // The client is created before the check for a loaded guest.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();
   
            if (clientEnConsulta != null)
            {
                // The confirmation text comes from the stored record, not from what is currently
                // typed in the boxes.
                MessageBoxResult result = MessageBox.Show("El client " + clientEnConsulta.nomClient + " " + clientEnConsulta.cognom1Client + " " + clientEnConsulta.cognom2Client
                    + " serà donat de baixa", "BAIXA", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    try
                    {
                        // Deletes by the stored record's DNIClient. Editing the DNI box after a
                        // lookup does not change which guest is removed.
                        serviceClient.BaixaClient(clientEnConsulta.DNIClient);
                        // clientEnConsulta stays set after the delete, so pressing the button
                        // again sends the same DNI again.
                        serviceClient.Close();
                        MessageBox.Show("client eliminat");
                    }
                    catch (Exception k)
                    {
                        serviceClient.Abort();
                        MessageBox.Show("Error durant la baixa: " + k.Message, "Error Baixa");
                    }
                }
            }
            else
            {
                // Reached when no lookup has succeeded, or when the last lookup found nothing.
                MessageBox.Show("No existeix cap client amb aquest codi/DNI", "AVIS");
            }
        }

        /// <summary>
        /// Modifica els camps del client amb el mateix dni
        /// </summary>
        private void btnModifica_Click(object sender, RoutedEventArgs e)
        {
            // The client is opened before the null check.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();
            if (clientEnConsulta != null)
            {
                try
                {
                    // Sends the whole stored object. The service finds the guest from that
                    // object's own fields, not from the text boxes.
                    serviceClient.ModificaClient(clientEnConsulta);
                    serviceClient.Close();
                    MessageBox.Show("client modificat");
                }
                catch (Exception l)
                {
                    serviceClient.Abort();
                    MessageBox.Show("Error durant la modificacio: " + l.Message, "Error modificacio");
                }

            }
            else 
            {
                // Same condition as in btnBaixa_Click: no guest loaded by the last lookup.
                MessageBox.Show("No existeix cap client amb aquest codi/DNI", "AVIS");
            }

           
        }

        /// <summary>
        /// Fa la neteja dels camps de la gestió de clients
        /// </summary>
        private void NetejarAreaConsulta()
        {
            // Clears only the controls. clientEnConsulta and the grid's DataContext are left as
            // they were, so delete and modify still act on the last guest looked up.
            ctextBoxDNI.Text = string.Empty;
            ctextBoxNom.Text = string.Empty;
            ctextBoxCog1.Text = string.Empty;
            ctextBoxCog2.Text = string.Empty;
            ctextBoxAdreça.Text = string.Empty;
            ctextBoxPoblacio.Text = string.Empty;
            ctextBoxProvincia.Text = string.Empty;
            ctextBoxPais.Text = string.Empty;
            ctextBoxTelefon.Text = string.Empty;
            ctextBoxEmail.Text = string.Empty;
            ctextBoxUss.Text = string.Empty;
            ctextBoxPass.Text = string.Empty;
            cDPEntrada.Text = string.Empty;
            cDPSortida.Text = string.Empty;
            ctextBoxTCredit.Text = string.Empty;
            // comboBoxProvincia, which BtnAlta_Click reads, is reset here as well as in
            // NetejarAreaAlta.
            comboBoxProvincia.SelectedIndex = -1;
            comboBoxProvinciaCons.SelectedIndex = -1;
            // As in NetejarAreaAlta, -1 is given as a value, not as an index, so a room stays
            // selected only if one has id -1.
            comboBoxHabitacioC.SelectedValue = -1;
        }


        //NETEJARS
        /// <summary>
        /// Neteja la caixa d'alta de client
        /// </summary>
        private void btnNetejaClientA_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to NetejarAreaAlta so the clearing list stays in one place.
            NetejarAreaAlta();
        }
        
        /// <summary>
        /// Neteja la caixa de consultes de client
        /// </summary>
        private void btnNetejaClientC_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to NetejarAreaConsulta. No stored record is reset.
            NetejarAreaConsulta();
        }


        /// <summary>
        /// Convertir el valor del camp del DNI de Consulta Client a enter
        /// </summary>
        public int RetornaValor
        {
            // TryParse never throws; it yields 0 for empty, non-numeric or out-of-range text. "42"
            // and " 42 " give 42, while "12a" and "99999999999" give 0.
            get
            {
                int Dniconsultar = 0;
                int.TryParse(this.ctextBoxDNI.Text, out Dniconsultar);
                return Dniconsultar;
            }
        }


        /// <summary>
        /// Botó que executa l'alta d'activitats
        /// </summary>
        private void btnCrearActivitat_Click(object sender, RoutedEventArgs e)
        {
            // Only the activity id is checked. The type, start, end and duration are validated
            // only by the parsing and casting below, which throw into the catch.
            if ((string.IsNullOrEmpty(textboxIdActivitat.Text) != true)) 
            {
                HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

                try
                {
                    // The cast from SelectedValue throws when no activity type is picked.
                    // TimeSpan.Parse reads "10:00" as ten hours, but a bare number such as "9" as
                    // nine days. The duration is typed separately and is not computed from start
                    // and end, so "10:00", "11:30" and "01:30" are sent as three independent
                    // values.
                    serviceClient.AfegirActivitat(int.Parse(this.textboxIdActivitat.Text), (int)this.cboTipusActivitat.SelectedValue, this.textboxNomActivitat.Text, this.textboxLlocActivitat.Text,
                        this.textboxDescripcio.Text, TimeSpan.Parse(this.textboxHorariInici.Text), TimeSpan.Parse(this.textboxHorariFi.Text), TimeSpan.Parse(this.textBoxDuracioAct.Text));
                    // Closed only when AfegirActivitat returns, so the catch is the only path that
                    // aborts.
                    serviceClient.Close();
                    MessageBox.Show("Activitat afegida", "AVIS ACTIVITATBAL", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                catch (Exception J) 
                {
                    // Abort instead of Close because the channel may be faulted after the failure.
                    serviceClient.Abort();
                    MessageBox.Show(J.Message, "ERROR AFEGIR ACTIVITTAT PRES");
                }
            }
            else
            {
                // Shown when the activity id box is empty.
                MessageBox.Show("cal informar aquest camp", "Afegir",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }



        }

        /// <summary>
        /// Consulta els camps segons l'id de l'activitat a l'apartat de Gestió d'activitats
        /// </summary>
        private void btnConsultaActivitat_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();
            
            // Empty or invalid id text gives 0 through RetornaValorAct, so activity 0 is looked
            // up.
            int ValorNomActivitat = RetornaValorAct;
            
            // Replaces activitatEnConsulta, with null when nothing is found.
            activitatEnConsulta = serviceClient.ConsultaActivitat(ValorNomActivitat);
            serviceClient.Close();
            if (activitatEnConsulta != null)
            {
                // The same object is what btnModificaActivitat_Click sends back.
                gridMoficiaActivitat.DataContext = activitatEnConsulta;
            }
            else
            {
                // gridMoficiaActivitat keeps showing the previous activity while
                // activitatEnConsulta is now null.
                MessageBox.Show("No existeix l'activitat");
            }
        }

        /// <summary>
        /// Promet què s'eliminaran totes les dades referents a l'activitat seleccionada
        /// </summary>
        private void btnBaixaActivitat_Click(object sender, RoutedEventArgs e)
        {
            // Created before checking that an activity is loaded.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            if (activitatEnConsulta != null)
            {
                // The name in the prompt comes from the stored record.
                MessageBoxResult result = MessageBox.Show("L'activitat " + activitatEnConsulta.nomActivitat + " serà donada de baixa", "BAIXA", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    try
                    {
                        // Deletes by the stored record's idActivitat. This record may have been
                        // loaded by the query-tab combo box rather than by this tab's lookup.
                        serviceClient.BaixaActivitat(activitatEnConsulta.idActivitat);
                        serviceClient.Close();
                        // activitatEnConsulta is not cleared after a successful delete.
                        MessageBox.Show("activitat eliminada");
                    }
                    catch (Exception k)
                    {
                        serviceClient.Abort();
                        MessageBox.Show("Error durant la baixa: " + k.Message, "Error Baixa");
                    }
                }
            }
            else
            {
                // Reached when no activity is loaded.
                MessageBox.Show("No existeix cap activitat amb aquest codi", "AVIS");
            }
        }

        /// <summary>
        /// Modifica els camps de l'activitat consultada
        /// </summary>
        private void btnModificaActivitat_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();
            
            if (activitatEnConsulta != null)
            {
                try
                {
                    // Sends the stored activity object as a whole.
                    serviceClient.ModificaActivitat(activitatEnConsulta);
                    serviceClient.Close();
                    MessageBox.Show("activitat modificada");
                }
                catch (Exception l)
                {
                    serviceClient.Abort();
                    MessageBox.Show("Error durant la modificació " + l.Message, "Error modificacio");
                }

            }
            else
            {
                // Same condition as the delete: no activity loaded.
                MessageBox.Show("No existeix cap activitat amb aquest codi", "AVIS");
            }
        }

        /// <summary>
        /// Fa la neteja dels camps de la gestió d'activitats
        /// </summary>
        private void NetejarAreaAltaActivitats()
        {
            // Resets the add-activity inputs only. No stored record or grid is touched.
            textboxIdActivitat.Text = string.Empty;
            // SelectedIndex -1 leaves SelectedValue null, so creating an activity before picking a
            // type throws in the cast and reaches the catch.
            cboTipusActivitat.SelectedIndex = -1;
            textboxNomActivitat.Text = string.Empty;
            textboxLlocActivitat.Text = string.Empty;
            textboxDescripcio.Text = string.Empty;
            textboxHorariInici.Text = string.Empty;
            textboxHorariFi.Text = string.Empty;
            textBoxDuracioAct.Text = string.Empty;

        }

        /// <summary>
        /// Fa la neteja dels camps de la gestió de consultes d'activitats
        /// </summary>
        private void NetejarAreaActivitatsC()
        {
            // Clears the lookup inputs. activitatEnConsulta stays loaded for delete and modify.
            textboxIdActivitatB.Text = string.Empty;
            cboTipusActivitatB.SelectedIndex = -1;
            textboxNomActivitatB.Text = string.Empty;
            textboxLlocActivitatB.Text = string.Empty;
            textboxDescripcioB.Text = string.Empty;
            textboxHorariIniciB.Text = string.Empty;
            textboxHorariFiB.Text = string.Empty;
            textBoxDuracioActC.Text = string.Empty;

        }

        /// <summary>
        /// Convertir el valor del camp de l'id d'activitat de Consulta a enter
        /// </summary>
        public int RetornaValorAct
        {
            get
            {
                // Works like RetornaValor: anything TryParse rejects becomes 0, for example "abc"
                // gives 0.
                int ValorNomAct = 0;
                int.TryParse(this.textboxIdActivitatB.Text, out ValorNomAct);
                return ValorNomAct;
            }
        }

       
        //NETEJARS
        /// <summary>
        /// Neteja la caixa d'alta d'activitat
        /// </summary>
        private void btnNetejaActivitatA_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to NetejarAreaAltaActivitats.
            NetejarAreaAltaActivitats();
        }

        /// <summary>
        /// Neteja la caixa de consultes d'activitat
        /// </summary>
        private void btnNetejaActivitatC_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to NetejarAreaActivitatsC.
            NetejarAreaActivitatsC();
        }

        /// <summary>
        /// Botó que executa l'alta d'espais
        /// </summary>
        private void btnCrearEspai_Click(object sender, RoutedEventArgs e)
        {
            // Only the space id is checked. The type, times and the two counts are validated only
            // by the parsing below.
            if ((string.IsNullOrEmpty(textboxIdEspaisA.Text) != true))
            {
                HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

                try
                {
                    // The last two values come from textboxAforamentEspaisA and
                    // textboxTaulesEspaisA through int.Parse, so an empty box throws
                    // FormatException into the catch. The times use TimeSpan.Parse, where "08:00"
                    // is eight hours.
                    serviceClient.AfegirEspai(int.Parse(this.textboxIdEspaisA.Text), (int)this.cboTipusEspaisA.SelectedValue, this.textboxNomEspaisA.Text,
                        this.textboxDescripcioEspaisA.Text, TimeSpan.Parse(this.textboxHorariIniciEspaisA.Text), TimeSpan.Parse(this.textboxHorariFiEspaisA.Text), int.Parse(this.textboxAforamentEspaisA.Text), int.Parse(this.textboxTaulesEspaisA.Text));
                    // Closed only after a successful call. Failures go to Abort.
                    serviceClient.Close();
                    MessageBox.Show("Espai afegit", "AVIS ESPAIBAL", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                catch (Exception J)
                {
                    // Abort instead of Close because the channel may be faulted.
                    serviceClient.Abort();
                    MessageBox.Show(J.Message, "ERROR AFEGIR ESPAI PRES");
                }
            }
            else
            {
                // Shown when the space id box is empty.
                MessageBox.Show("cal informar aquest camp", "Afegir",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }



        }

        /// <summary>
        /// Consulta els camps segons el idEspai a l'apartat de Gestió de Espais
        /// </summary>
        private void btnConsultaEspai_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // RetornaValorEspai turns empty or invalid text into 0.
            int ValorEspai = RetornaValorEspai;

            // Replaces espaiEnConsulta, with null when no space is found.
            espaiEnConsulta = serviceClient.ConsultaEspais(ValorEspai);
            serviceClient.Close();
            if (espaiEnConsulta != null)
            {
                // The bound object is the one btnModificaEspai_Click sends.
                gridModificaEspai.DataContext = espaiEnConsulta;
            }
            else
            {
                // The grid keeps its old DataContext while espaiEnConsulta is null.
                MessageBox.Show("No existeix l'espai");
            }
        }

        /// <summary>
        /// Promet què s'eliminaran totes les dades referents al idEspai seleccionat
        /// </summary>
        private void btnBaixaEspai_Click(object sender, RoutedEventArgs e)
        {
            // Created before the check for a loaded space.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // This method has no else branch. With no space loaded, pressing the button shows
            // nothing.
            if (espaiEnConsulta != null)
            {
                MessageBoxResult result = MessageBox.Show("L'espai " + espaiEnConsulta.nomEspai + " serà donat de baixa", "BAIXA", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    try
                    {
                        // Deletes by the stored record's idEspai, which may come from the
                        // query-tab combo box.
                        serviceClient.BaixaEspai(espaiEnConsulta.idEspai);
                        serviceClient.Close();
                        MessageBox.Show("espai eliminada");
                    }
                    catch (Exception k)
                    {
                        serviceClient.Abort();
                        MessageBox.Show("Error durant la baixa: " + k.Message, "Error Baixa");
                    }
                }
            }
        }

        /// <summary>
        /// Modifica els camps de l' espai amb el mateix idEspai
        /// </summary>
        private void btnModificaEspai_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            if (espaiEnConsulta != null)
            {
                try
                {
                    // Sends the stored space object as a whole.
                    serviceClient.ModificaEspai(espaiEnConsulta);
                    serviceClient.Close();
                    MessageBox.Show("espai modificada");
                }
                catch (Exception l)
                {
                    serviceClient.Abort();
                    MessageBox.Show("Error durant la modificació " + l.Message, "Error modificacio");
                }

            }
            else
            {
                // Shown when no space is loaded.
                MessageBox.Show("No existeix cap espai amb aquest codi", "AVIS");
            }
        }

        /// <summary>
        /// Neteja la caixa d'alta d'espai
        /// </summary>
        private void btnNetejaEspaiA_Click(object sender, RoutedEventArgs e)
        {
            // Clears the add-space inputs. espaiEnConsulta is untouched.
            textboxIdEspaisA.Text= string.Empty;
            textboxNomEspaisA.Text= string.Empty;
            textboxAforamentEspaisA.Text= string.Empty;
            textboxTaulesEspaisA.Text= string.Empty;
            textboxDescripcioEspaisA.Text= string.Empty;
            textboxHorariFiEspaisA.Text= string.Empty;
            textboxHorariIniciEspaisA.Text= string.Empty;
            // As with the room combo, -1 is a value, not an index. A type stays selected only if
            // one has idTipusEspais -1.
            cboTipusEspaisA.SelectedValue= -1;
        }

        /// <summary>
        /// Neteja la caixa de consultes d'espai
        /// </summary>
        private void btnNetejaEspaiC_Click(object sender, RoutedEventArgs e)
        {
            // Clears the space lookup inputs, but espaiEnConsulta stays loaded for delete and
            // modify.
            textboxIdEspaiB.Text = string.Empty;
            textboxNomEspaiB.Text = string.Empty;
            textboxAforamentEspaiB.Text = string.Empty;
            textboxTaulesEspaisC.Text = string.Empty;
            textboxDescripcioEsapiB.Text = string.Empty;
            textboxHorariFiEspaiB.Text = string.Empty;
            textboxHorariIniciEspaiB.Text = string.Empty;
            // The -1 here is a value, not an index.
            cboTipusEspaiB.SelectedValue = -1;
        }


        /// <summary>
        /// Convertir el valor del camp del idEspai de Consulta a enter
        /// </summary>
        public int RetornaValorEspai
        {
            get
            {
                // Same 0 fallback as RetornaValor, for the space id.
                int ValorEspai = 0;
                int.TryParse(this.textboxIdEspaiB.Text, out ValorEspai);
                return ValorEspai;
            }
        }

        /// <summary>
        /// Botó que executa l'alta de serveis
        /// </summary>
        private void btnCrearServei_Click(object sender, RoutedEventArgs e)
        {
            // Only the service id is checked. The name may be empty and is sent as typed.
            if ((string.IsNullOrEmpty(textboxIdServei.Text) != true))
            {
                HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

                try
                {
                    // Creating a service needs only the parsed id and the name.
                    serviceClient.AfegirServeiE(int.Parse(this.textboxIdServei.Text), this.textboxNomServeiA.Text);
                    serviceClient.Close();
                    MessageBox.Show("servei afegit", "AVIS SERVEIBAL", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                catch (Exception J)
                {
                    // Abort instead of Close because the channel may be faulted.
                    serviceClient.Abort();
                    MessageBox.Show(J.Message, "ERROR AFEGIR SERVEI PRES");
                }
            }
            else
            {
                // Shown when the service id box is empty.
                MessageBox.Show("cal informar aquest camp", "Afegir",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Promet què s'eliminaran totes les dades referents al idServei seleccionat
        /// </summary>
        private void btnBaixaServei_Click(object sender, RoutedEventArgs e)
        {
            // Created before checking that a service is loaded.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // There is no else branch: with no service loaded, the button does nothing visible.
            if (serveiEnConsulta != null)
            {
                MessageBoxResult result = MessageBox.Show("El servei " + serveiEnConsulta.nomServei + " serà donat de baixa", "BAIXA", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    try
                    {
                        // Deletes by the stored record's idServei, which may have come from the
                        // query-tab combo box.
                        serviceClient.BaixaServeiE(serveiEnConsulta.idServei);
                        serviceClient.Close();
                        MessageBox.Show("servei eliminada");
                    }
                    catch (Exception k)
                    {
                        serviceClient.Abort();
                        MessageBox.Show("Error durant la baixa: " + k.Message, "Error Baixa");
                    }
                }
            }
        }

        /// <summary>
        /// Consulta els camps segons el idServei a l'apartat de Gestió de Servei
        /// </summary>
        private void btnConsultaServei_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Empty or invalid id text becomes 0 through RetornaValorServei.
            int ValorServei = RetornaValorServei;

            // Replaces serveiEnConsulta, with null when no service is found.
            serveiEnConsulta = serviceClient.ConsultaServeiE(ValorServei);
            serviceClient.Close();
            if (serveiEnConsulta != null)
            {
                // btnModificaServei_Click sends this same bound object.
                gridModificaServei.DataContext = serveiEnConsulta;
            }
            else
            {
                // gridModificaServei keeps its previous DataContext while serveiEnConsulta is
                // null.
                MessageBox.Show("No existeix el servei");
            }
        }

        /// <summary>
        /// Modifica els camps de l' servei amb el mateix idServei
        /// </summary>
        private void btnModificaServei_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            if (serveiEnConsulta != null)
            {
                try
                {
                    // Sends the stored service object as a whole.
                    serviceClient.ModificaServeiE(serveiEnConsulta);
                    serviceClient.Close();
                    MessageBox.Show("servei modificat");
                }
                catch (Exception l)
                {
                    serviceClient.Abort();
                    MessageBox.Show("Error durant la modificació " + l.Message, "Error modificacio");
                }

            }
            else
            {
                // Shown when no service is loaded.
                MessageBox.Show("No existeix cap servei amb aquest codi", "AVIS");
            }
        }

        /// <summary>
        /// Convertir el valor del camp del idServei de Consulta a enter
        /// </summary>
        public int RetornaValorServei
        {
            get
            {
                // Same 0 fallback as the other lookup properties, read from textboxIdServeB.
                int ValorServei = 0;
                int.TryParse(this.textboxIdServeB.Text, out ValorServei);
                return ValorServei;
            }
        }

        /// <summary>
        /// Clears the two add-service boxes.
        /// </summary>
        private void btnNetejaServeiA_Click(object sender, RoutedEventArgs e)
        {
            textboxIdServei.Text = string.Empty;
            textboxNomServeiA.Text = string.Empty;
        }

        /// <summary>
        /// Clears the two lookup boxes. serveiEnConsulta stays loaded.
        /// </summary>
        private void btnNetejaServeiB_Click(object sender, RoutedEventArgs e)
        {
            textboxIdServeB.Text = string.Empty;
            textboxNomServeiB.Text = string.Empty;
        }

        /// <summary>
        /// Selecciona, consulta i omple els camps del idActivitat seleccionat
        /// </summary>
        private void cboconsultaactivitats_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs on every change of the activity picker and makes one service call per change.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // The unboxing expects an activity to be selected and its idActivitat to be a boxed
            // int. The result also replaces the record that the activity tab's delete and modify
            // buttons use.
            activitatEnConsulta = serviceClient.ConsultaActivitat((int)cboconsultaactivitats.SelectedValue);
            serviceClient.Close();
            // Sets DataContext, which is separate from the ItemsSource that
            // btnconsulta_activitats_Click assigns to the same grid.
            datagridconsultaactivitats.DataContext = activitatEnConsulta;
        }

        /// <summary>
        /// Selecciona, consulta i omple el DNI seleccionat
        /// </summary>
        private void cboclientconsulta_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Also replaces clientEnConsulta, so picking a guest here changes which guest the
            // client tab's delete and modify act on.
            clientEnConsulta = serviceClient.ConsultaClient((int)cboclientconsulta.SelectedValue);
            serviceClient.Close();
            // Writes the same grid DataContext as cboconsultaactivitats_SelectionChanged, so
            // whichever picker changed last decides it.
            datagridconsultaactivitats.DataContext = clientEnConsulta;
        }

        /// <summary>
        /// Utilitza un query per veure les reserves de totes les activitats
        /// </summary>
        private void btnconsulta_activitats_Click(object sender, RoutedEventArgs e)
        {
            // Created before the selection check.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // The two tests mean the same thing: SelectedValue is null and SelectedIndex is -1
            // only when nothing is picked. The query runs only when both a guest and an activity
            // are chosen.
            if ((cboconsultaactivitats.SelectedValue != null) && (cboclientconsulta.SelectedIndex != -1))
            {
                // The guest's DNI is the first argument and the activity id the second.
                datagridconsultaactivitats.ItemsSource = serviceClient.LlistareservesQueryEmpleat((int)cboclientconsulta.SelectedValue, (int)cboconsultaactivitats.SelectedValue);
                serviceClient.Close();
                // The toolkit DataGrid builds its columns from the type of the rows, even when none
                // came back, so the rows are counted here. The column indexes below only hold
                // while the service keeps returning rows with the same fields in the same order.
                // If a field is added or moved, the date format and the hidden columns will land
                // on the wrong columns.
                if (datagridconsultaactivitats.Items.Count > 0)
                {
                   (datagridconsultaactivitats.Columns[1] as Microsoft.Windows.Controls.DataGridBoundColumn).Binding.StringFormat = "dd/MM/yyyy";
                    datagridconsultaactivitats.Columns[5].Visibility = Visibility.Hidden;
                    datagridconsultaactivitats.Columns[6].Visibility = Visibility.Hidden;
                    datagridconsultaactivitats.Columns[10].Visibility = Visibility.Hidden;
                }
                else
                {
                    // Reached when the query returned zero rows.
                    MessageBox.Show("no hi ha reserves d'activitats", "AVIS");
                }
            }
            else
            {
                // Shown when either picker has no selection.
                MessageBox.Show("Cal fer la seleccio", "AVIS");
            }
        }

        /// <summary>
        /// Selecciona, consulta i omple els camps del idEspai seleccionat
        /// </summary>
        private void cboconsultaespais_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs on every change of the space picker.
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Expects a space to be selected, and replaces the record that the space tab's delete
            // and modify buttons use.
            espaiEnConsulta = serviceClient.ConsultaEspais((int)cboconsultaespais.SelectedValue);
            serviceClient.Close();
            datagridconsultaespais.DataContext = espaiEnConsulta;
        }

        /// <summary>
        /// Selecciona, consulta i omple el DNI seleccionat
        /// </summary>
        private void cboclientconsultaespai_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Replaces clientEnConsulta too, changing which guest the client tab's delete and
            // modify act on.
            clientEnConsulta = serviceClient.ConsultaClient((int)cboclientconsultaespai.SelectedValue);
            serviceClient.Close();
            // Shares datagridconsultaespais' DataContext with cboconsultaespais_SelectionChanged,
            // so the last change wins.
            datagridconsultaespais.DataContext = clientEnConsulta;
        }

        /// <summary>
        /// Utilitza un query per veure les reserves de tots els espais
        /// </summary>
        private void btnconsulta_espais_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // A query runs only when both a space and a guest are picked.
            if ((cboconsultaespais.SelectedValue != null) && (cboclientconsultaespai.SelectedIndex != -1))
            {
                // The DNI comes first and the space id second.
                datagridconsultaespais.ItemsSource = serviceClient.LlistarespaisQueryEmpleats((int)cboclientconsultaespai.SelectedValue, (int)cboconsultaespais.SelectedValue);
                serviceClient.Close();
                // Zero rows means the guest has no bookings for that space. The indexes used below
                // depend on the field order of the rows the service returns.
                if (datagridconsultaespais.Items.Count > 0)
                {
                    (datagridconsultaespais.Columns[1] as Microsoft.Windows.Controls.DataGridBoundColumn).Binding.StringFormat = "dd/MM/yyyy";
                    // This grid hides columns 4, 6 and 10, unlike the activity grid's 5, 6 and 10,
                    // because the row fields differ.
                    datagridconsultaespais.Columns[4].Visibility = Visibility.Hidden;
                    datagridconsultaespais.Columns[6].Visibility = Visibility.Hidden;
                    datagridconsultaespais.Columns[10].Visibility = Visibility.Hidden;
                }
                else
                {
                    // Reached on zero rows.
                    MessageBox.Show("no hi ha reserves d'espais", "AVIS");
                }
            }
            else
            {
                // Shown when either picker has no selection.
                MessageBox.Show("Cal fer la seleccio", "AVIS");
            }
        }

        /// <summary>
        /// Selecciona, consulta i omple el DNI seleccionat
        /// </summary>
        private void cboclientconsultaserveis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Replaces clientEnConsulta, which the client tab's delete and modify act on.
            clientEnConsulta = serviceClient.ConsultaClient((int)cboclientconsultaserveis.SelectedValue);
            serviceClient.Close();
            // Shares datagridconsultaserveis' DataContext with the service picker handler, so the
            // last change wins.
            datagridconsultaserveis.DataContext = clientEnConsulta;
        }

        /// <summary>
        /// Selecciona, consulta i omple els camps del idServei seleccionat
        /// </summary>
        private void cboconsultaserveis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // Expects a service to be selected, and replaces serveiEnConsulta, which the service
            // tab's delete and modify act on.
            serveiEnConsulta = serviceClient.ConsultaServeiE((int)cboconsultaserveis.SelectedValue);
            serviceClient.Close();
            datagridconsultaserveis.DataContext = serveiEnConsulta;
        }

        /// <summary>
        /// Utilitza un query per veure les peticions de tots els serveis
        /// </summary>
        private void btnconsulta_serveis_Click(object sender, RoutedEventArgs e)
        {
            HSPresentacioWpf.HSServiceReference.HSIServiceClient serviceClient = new HSPresentacioWpf.HSServiceReference.HSIServiceClient();

            // A query runs only when both a service and a guest are picked.
            if ((cboconsultaserveis.SelectedValue != null) && (cboclientconsultaserveis.SelectedIndex != -1))
            {
                // The DNI comes first and the service id second. In this grid the date is
                // formatted on column 2, not column 1 as in the other two.
                datagridconsultaserveis.ItemsSource = serviceClient.LlistareservesserveihabitacionsQueryEmpleats((int)cboclientconsultaserveis.SelectedValue, (int)cboconsultaserveis.SelectedValue);
                serviceClient.Close();
                // Zero rows means there are no service requests. The indexes below depend on the
                // field order of those rows.
                if (datagridconsultaserveis.Items.Count > 0)
                {
                    (datagridconsultaserveis.Columns[2] as Microsoft.Windows.Controls.DataGridBoundColumn).Binding.StringFormat = "dd/MM/yyyy";
                    // Only columns 5 and 9 are hidden in this grid.
                    datagridconsultaserveis.Columns[5].Visibility = Visibility.Hidden;
                    datagridconsultaserveis.Columns[9].Visibility = Visibility.Hidden;
                }
                else
                {
                    // Reached on zero rows.
                    MessageBox.Show("no hi ha peticions de serveis", "AVIS");
                }
            }
            else
            {
                // Shown when either picker has no selection.
                MessageBox.Show("Cal fer la seleccio", "AVIS");
            }
        }
    }
}
