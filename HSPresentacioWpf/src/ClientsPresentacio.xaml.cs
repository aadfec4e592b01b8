/*
 * Lets one client book sports activities and restaurant spaces, request services, and list or
 * cancel those bookings and requests through the HSIServiceClient proxy. Each handler opens its
 * own proxy and makes one or two calls. It then Closes the proxy, or Aborts it from a catch when
 * something throws. The client id comes in through the constructor and is written into
 * textBoxIdClient, and every booking, request and listing call parses it back from that box.
 * Picking an activity or space fetches its details and binds them to a grid, and the clear buttons
 * reset those inputs and that bound state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel;
using QuaviTra;
using HSPresentacioWpf.HSServiceReference;



namespace HSPresentacioWpf
{
    /// <summary>
    /// Lógica de interacción para ClientsPresentacio.xaml
    /// </summary>
    public partial class ClientsPresentacio : Window

    {
        /// <summary>
        /// Activity last fetched for the cboEsport selection. It is the DataContext of
        /// gridspasport, and button1_Click sets it back to null.
        /// </summary>
        Activitat activitatEnConsulta;
        /// <summary>
        /// Space last fetched for the cboRestauracio selection. It is the DataContext of
        /// gridrestauracio, and btnNetejaRestauracio_Click sets it back to null.
        /// </summary>
        Espai espaiEnConsulta;
        /// <summary>
        /// Client id given to the constructor. It is only used to fill textBoxIdClient; every later
        /// call reads the id from that box instead.
        /// </summary>
        int dniClient;
        public ClientsPresentacio(int dni)
        {
            InitializeComponent();
            dniClient = dni;
            // One proxy loads all three combo lists. Each combo shows the name property and yields
            // the id property as SelectedValue, which the handlers unbox with an (int) cast.
            HSIServiceClient ServeiBD = new HSIServiceClient();

            this.cboEsport.DisplayMemberPath = "nomActivitat";
            this.cboEsport.SelectedValuePath = "idActivitat";
            this.cboEsport.ItemsSource = ServeiBD.LlistatipuseactivitatperCombo();

            this.cboRestauracio.DisplayMemberPath = "nomEspai";
            this.cboRestauracio.SelectedValuePath = "idEspai";
            this.cboRestauracio.ItemsSource = ServeiBD.LlistatipuseresturaperCombo();

            this.cboTipusServei.DisplayMemberPath = "nomServei";
            this.cboTipusServei.SelectedValuePath = "idServei";
            this.cboTipusServei.ItemsSource = ServeiBD.LlistatipusserveiperCombo();
            ServeiBD.Close();

            // Half-hour start slots from 06:00 to 20:30. The loop stops before 21:00, so (21 - 6)
            // × 2 = 30 values fill the array exactly. A later end hour or a shorter step would run
            // past index 29 and throw IndexOutOfRangeException.
            TimeSpan[] horaris = new TimeSpan[30];
            TimeSpan temps = new TimeSpan(6, 0, 0);
            TimeSpan valor = new TimeSpan(0, 30, 0);

            for (int i = 0; temps < new TimeSpan(21, 0, 0); i++, temps += valor)
                horaris[i] = temps;
            // The same array backs all three start-time combos, so they offer identical choices.
            this.cboHorariInici.ItemsSource = horaris;
           


            // Joins the two boxes' text as plain strings. The sports booking handler later
            // overwrites this box with the computed end time.
            textboxhorafiEsport.Text = cboHorariInici.Text + textBoxperladuracio.Text;
            this.cboHorariIniciSE.ItemsSource = horaris;
            this.cboHorariIniciRE.ItemsSource = horaris;
            // Booking, request and listing calls parse the id back from this text with int.Parse,
            // so the box must hold a valid integer.
            textBoxIdClient.Text = dniClient + "";
           
        }

        /// <summary>
        /// Books a sports activity. It needs a date, parses the start time and duration into an end
        /// time, and sends all of these to AfegirReservaSE.
        /// </summary>
        private void btnconfirmaEsport_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();


            try
            {
                DateTime? data = null;
                // Only the date is tested for emptiness. Any other missing or malformed value
                // makes a Parse or the (int) cast throw, and the catch below handles it.
                if (dtpEsport.Text.Equals(String.Empty) == false)
                {
                    data = DateTime.Parse(dtpEsport.Text);
                    TimeSpan? horainici = null;
                    if (cboHorariIniciSE.Text.Equals(String.Empty) == false) horainici = TimeSpan.Parse(cboHorariIniciSE.Text);

                    // End time is start plus duration; for example, start 10:30 and duration 01:30
                    // give 12:00. The start box is parsed again here without the empty test above,
                    // so an empty start box throws here instead of a null start being sent.
                    TimeSpan? horafi = TimeSpan.Parse(cboHorariIniciSE.Text) + TimeSpan.Parse(textBoxperladuracio.Text);

                    ServeiBD.AfegirReservaSE(int.Parse(textBoxIdClient.Text), (int)cboEsport.SelectedValue, data, horainici, horafi);
                    ServeiBD.Close();



                    // The computed end time is shown only after the service call returned without
                    // throwing.
                    textboxhorafiEsport.Text = horafi + "";

                    MessageBox.Show("reserva afegida");
                }
                else
                {
                    MessageBox.Show("cal informar tots el camps", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

            }
            catch (Exception ex)
            {
                // Abort is used rather than Close because a faulted WCF channel cannot be closed
                // cleanly. The exception may also come from parsing before any call was made.
                ServeiBD.Abort();

                MessageBox.Show(ex.Message, "ERROR AFEGIR RESERVA PRES");
            }

        }

        /// <summary>
        /// Fetches the full activity for the picked id and binds it to the sports detail grid.
        /// </summary>
        private void cboEsport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue is null before any pick and after a clear; returning here avoids a
            // service lookup with no id.
            if (cboEsport.SelectedValue == null) return;
            HSIServiceClient ServeiBD = new HSIServiceClient();
            activitatEnConsulta = ServeiBD.ConsultaActivitat((int)cboEsport.SelectedValue);
            ServeiBD.Close();
            // Replacing the grid's DataContext is what refreshes the activity fields bound inside
            // it.
            this.gridspasport.DataContext = activitatEnConsulta;
        }

        /// <summary>
        /// Clears the sports tab. Setting SelectedValue to -1 empties the combo only when no
        /// activity has id -1; once the selection is gone, cboEsport_SelectionChanged returns early
        /// instead of fetching.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.dtpEsport.Text = String.Empty;
            this.cboHorariIniciSE.Text = String.Empty;
            this.textboxDescripEsport.Text = String.Empty;
            this.textboxhorafiEsport.Text = String.Empty;
            this.cboEsport.SelectedValue = -1;
            activitatEnConsulta = null;
            this.gridspasport.DataContext = null;
        }

        /// <summary>
        /// Follows the same flow as the sports booking, but sends only a start time, with no
        /// duration or end time.
        /// </summary>
        private void btnconfirmaRestauracio_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();


            try
            {
                DateTime? data = null;
                if (dtpRestauracio.Text.Equals(String.Empty) == false)
                {
                    data = DateTime.Parse(dtpRestauracio.Text);
                    TimeSpan? horainici = null;
                    // Unlike the sports handler, an empty start box here goes to AfegirReservaREST
                    // as a null start time.
                    if (cboHorariIniciRE.Text.Equals(String.Empty) == false) horainici = TimeSpan.Parse(cboHorariIniciRE.Text);

                    ServeiBD.AfegirReservaREST(int.Parse(textBoxIdClient.Text), (int)cboRestauracio.SelectedValue, data, horainici);
                    ServeiBD.Close();



                    MessageBox.Show("reserva afegida");
                }
                else
                {
                    MessageBox.Show("cal informar tots el camps", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

            }
            catch (Exception ex)
            {
                ServeiBD.Abort();

                MessageBox.Show(ex.Message, "ERROR AFEGIR RESERVA PRES");
            }

        }

        /// <summary>
        /// Mirrors cboEsport_SelectionChanged for spaces, binding the fetched space to
        /// gridrestauracio.
        /// </summary>
        private void cboRestauracio_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboRestauracio.SelectedValue == null) return;
            HSIServiceClient ServeiBD = new HSIServiceClient();
            espaiEnConsulta = ServeiBD.ConsultaEspais((int)cboRestauracio.SelectedValue);
            ServeiBD.Close();
            this.gridrestauracio.DataContext = espaiEnConsulta;
        }

        /// <summary>
        /// Clears the restaurant tab, including the detail boxes filled through the grid binding,
        /// then drops the bound space.
        /// </summary>
        private void btnNetejaRestauracio_Click(object sender, RoutedEventArgs e)
        {
            this.dtpRestauracio.Text = String.Empty;
            this.cboHorariIniciRE.Text = String.Empty;
            this.textboxDescripRestauracio.Text = String.Empty;
            this.textboxHorariE.Text = String.Empty;
            this.textboxHorariS.Text = String.Empty;
            this.textboxAforament.Text = String.Empty;
            this.textboxTaules.Text = String.Empty;
            this.cboRestauracio.SelectedValue = -1;
            espaiEnConsulta = null;
            this.gridrestauracio.DataContext = null;
        }

        /// <summary>
        /// Creates a service request. There is no required-field check: an empty date or time box
        /// is sent as null, while an empty type selection makes the (int) cast throw into the
        /// catch.
        /// </summary>
        private void btnCrearServei_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();
            try
            {
                DateTime? data = null;
                if (cboDataServei.Text.Equals(String.Empty) == false) data = DateTime.Parse(cboDataServei.Text);
                TimeSpan? horariinici = null;
                if (cboHorariInici.Text.Equals(String.Empty) == false) horariinici = TimeSpan.Parse(cboHorariInici.Text);

               
                // The int returned by AfegirServei is shown in textboxIdServei once the call
                // succeeds.
                int result = ServeiBD.AfegirServei(int.Parse(textBoxIdClient.Text), (int)cboTipusServei.SelectedValue, textboxText.Text, data, horariinici);
                ServeiBD.Close();
                textboxIdServei.Text = result + "";

                MessageBox.Show("servei afegit");

            }
            catch (Exception ex)
            {
                ServeiBD.Abort();

                MessageBox.Show(ex.Message, "ERROR AFEGIR SERVEI PRES");
            }

        }

        /// <summary>
        /// Clears the service-request inputs but leaves textboxIdServei showing the last returned
        /// value.
        /// </summary>
        private void btnNetejaEspaiA_Click(object sender, RoutedEventArgs e)
        {
            this.cboDataServei.Text = String.Empty;
            this.cboHorariInici.Text = String.Empty;
            this.textboxText.Text = String.Empty;
            this.cboTipusServei.SelectedValue = -1;
        }

        /// <summary>
        /// Lists the client's room-service requests and then applies the column layout.
        /// </summary>
        private void btnmostrardadesclients_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();
            // The rows come back for the id shown in the header box. Items.Count is used as the
            // "any rows" test: the columns are built from the row type even when no row came back.
            this.datagridconsultaclients.ItemsSource = ServeiBD.LlistareservesserveihabitacionsQuery(int.Parse(textBoxIdClient.Text));
            ServeiBD.Close();
            // Column positions are tied to the columns generated for the row type. Column 2 gets a
            // day/month/year format, and columns 5 to 9 are hidden. Any change to that type's
            // members shifts these indexes.
            if (this.datagridconsultaclients.Items.Count > 0)
            {
                ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultaclients.Columns[2]).Binding.StringFormat = "dd/MM/yyyy";
                datagridconsultaclients.Columns[5].Visibility = Visibility.Hidden;
                datagridconsultaclients.Columns[6].Visibility = Visibility.Hidden;
                datagridconsultaclients.Columns[7].Visibility = Visibility.Hidden;
                datagridconsultaclients.Columns[8].Visibility = Visibility.Hidden;
                datagridconsultaclients.Columns[9].Visibility = Visibility.Hidden;

            }
            else
            {
                MessageBox.Show("no hi ha peticions de serveis", "AVIS");
            }


        }

        /// <summary>
        /// Cancels the selected room-service request after an OK/Cancel confirmation, then reloads
        /// the grid.
        /// </summary>
        private void btneliminardadesclients_Click(object sender, RoutedEventArgs e)
        {
            Object selectedItems = datagridconsultaclients.SelectedItem;


            // With no row selected, nothing is sent and a notice is shown instead.
            if (selectedItems != null)
            {
                MessageBoxResult resultatMsg = MessageBox.Show("esteu segurs de fer la baixa?", "BAIXA SERVEI HABITACIONS", MessageBoxButton.OKCancel);
                if (resultatMsg == MessageBoxResult.OK)
                {
                    // The cast assumes the grid rows are ServeiHabitacionQuery, as returned by the
                    // listing call above. Any other row type throws InvalidCastException, which no
                    // catch here handles.
                    QuaviTra.ServeiHabitacionQuery Sv = (QuaviTra.ServeiHabitacionQuery)selectedItems;//--->Cast explicit "dimoni dorat del compilador!!"
                    // The proxy opens only after confirmation. If BaixaServei throws, the proxy is
                    // aborted and the method returns, so the grid keeps its old rows.
                    HSIServiceClient ServeiBD = new HSIServiceClient();
                    try
                    {
                        ServeiBD.BaixaServei(Sv.idServei);
                    }
                    catch (Exception ex)
                    {
                        ServeiBD.Abort();
                        MessageBox.Show(ex.Message, "ERROR BAIXA SERVEI PRES");
                        return;
                    }

                    MessageBox.Show("servei eliminat");
                    // After a successful cancel, the same proxy reloads the list, and the column
                    // layout is applied again to the reloaded rows.
                    this.datagridconsultaclients.ItemsSource = ServeiBD.LlistareservesserveihabitacionsQuery(int.Parse(textBoxIdClient.Text));
                    ServeiBD.Close();

                    if (this.datagridconsultaclients.Items.Count > 0)
                    {
                        ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultaclients.Columns[2]).Binding.StringFormat = "dd/MM/yyyy";
                        datagridconsultaclients.Columns[5].Visibility = Visibility.Hidden;
                        datagridconsultaclients.Columns[6].Visibility = Visibility.Hidden;
                        datagridconsultaclients.Columns[7].Visibility = Visibility.Hidden;
                        datagridconsultaclients.Columns[8].Visibility = Visibility.Hidden;
                        datagridconsultaclients.Columns[9].Visibility = Visibility.Hidden;

                    }
                    else
                    {
                        MessageBox.Show("no hi ha peticions de serveis", "AVIS");
                    }
                }
            }
            else
            {
                MessageBox.Show("cal selecionar una fila", "AVIS");
            }
        }

        /// <summary>
        /// Lists the client's reservations. In this grid the date is column 1, and columns 5 to 10
        /// are hidden.
        /// </summary>
        private void btnmostrarreservesclients_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();
            this.datagridconsultaclientsReserva.ItemsSource = ServeiBD.LlistareservesQuery(int.Parse(textBoxIdClient.Text));
            ServeiBD.Close();
            if (this.datagridconsultaclientsReserva.Items.Count > 0)
            {
                ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultaclientsReserva.Columns[1]).Binding.StringFormat = "dd/MM/yyyy";
                datagridconsultaclientsReserva.Columns[5].Visibility = Visibility.Hidden;
                datagridconsultaclientsReserva.Columns[6].Visibility = Visibility.Hidden;
                datagridconsultaclientsReserva.Columns[7].Visibility = Visibility.Hidden;
                datagridconsultaclientsReserva.Columns[8].Visibility = Visibility.Hidden;
                datagridconsultaclientsReserva.Columns[9].Visibility = Visibility.Hidden;
                datagridconsultaclientsReserva.Columns[10].Visibility = Visibility.Hidden;

            }
            else
            {
                MessageBox.Show("no hi ha reserves", "AVIS");
            }


        }

        /// <summary>
        /// Cancels the selected reservation through BaixaReservaSE using the row's idReserva. The
        /// cast requires the grid rows to be ReserveQuery.
        /// </summary>
        private void btneliminarreservesclient_Click(object sender, RoutedEventArgs e)
        {
            Object selectedItems = datagridconsultaclientsReserva.SelectedItem;


            if (selectedItems != null)
            {
                MessageBoxResult resultatMsg = MessageBox.Show("esteu segurs de fer la baixa?", "BAIXA RESERVES", MessageBoxButton.OKCancel);
                if (resultatMsg == MessageBoxResult.OK)
                {
                    QuaviTra.ReserveQuery Sv = (QuaviTra.ReserveQuery)selectedItems;//--->Cast explicit "dimoni dorat del compilador!!"
                    HSIServiceClient ServeiBD = new HSIServiceClient();
                    try
                    {
                        // A failure here aborts the proxy and returns before the reload, leaving
                        // the grid as it was.
                        ServeiBD.BaixaReservaSE(Sv.idReserva);
                    }
                    catch (Exception ex)
                    {
                        ServeiBD.Abort();
                        MessageBox.Show(ex.Message, "ERROR BAIXA RESERVA PRES");
                        return;
                    }

                    MessageBox.Show("reserva eliminada");
                    // Reloads with the same proxy and then closes it. The layout below repeats the
                    // one in btnmostrarreservesclients_Click.
                    this.datagridconsultaclientsReserva.ItemsSource = ServeiBD.LlistareservesQuery(int.Parse(textBoxIdClient.Text));
                    ServeiBD.Close();

                    if (this.datagridconsultaclientsReserva.Items.Count > 0)
                    {
                        ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultaclientsReserva.Columns[1]).Binding.StringFormat = "dd/MM/yyyy";
                        datagridconsultaclientsReserva.Columns[5].Visibility = Visibility.Hidden;
                        datagridconsultaclientsReserva.Columns[6].Visibility = Visibility.Hidden;
                        datagridconsultaclientsReserva.Columns[7].Visibility = Visibility.Hidden;
                        datagridconsultaclientsReserva.Columns[8].Visibility = Visibility.Hidden;
                        datagridconsultaclientsReserva.Columns[9].Visibility = Visibility.Hidden;
                        datagridconsultaclientsReserva.Columns[10].Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        MessageBox.Show("no hi ha espais reservats", "AVIS");
                    }


                }
            }
            else
            {
                MessageBox.Show("cal selecionar una fila", "AVIS");
            }

        }

        /// <summary>
        /// Lists the client's space reservations. Column 1 gets the date format, columns 3, 4 and 6
        /// to 10 are hidden, and column 5 stays visible.
        /// </summary>
        private void btnreservesespais_Click(object sender, RoutedEventArgs e)
        {
            HSIServiceClient ServeiBD = new HSIServiceClient();
            this.datagridconsultesclientsrestaruacio.ItemsSource = ServeiBD.LlistarestauracioQuery(int.Parse(textBoxIdClient.Text));
            ServeiBD.Close();
            if (this.datagridconsultesclientsrestaruacio.Items.Count > 0)
            {
                ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultesclientsrestaruacio.Columns[1]).Binding.StringFormat = "dd/MM/yyyy";
                datagridconsultesclientsrestaruacio.Columns[3].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[4].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[6].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[7].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[8].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[9].Visibility = Visibility.Hidden;
                datagridconsultesclientsrestaruacio.Columns[10].Visibility = Visibility.Hidden;

            }
            else
            {
                MessageBox.Show("no hi ha peticions de serveis", "AVIS");
            }
        }

        /// <summary>
        /// Cancels the selected space reservation through BaixaReservaREST. Its rows are cast to
        /// the same ReserveQuery type as the reservation grid, so LlistarestauracioQuery rows must
        /// be of that type.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Object selectedItems = datagridconsultesclientsrestaruacio.SelectedItem;


            if (selectedItems != null)
            {
                MessageBoxResult resultatMsg = MessageBox.Show("esteu segurs de fer la baixa?", "BAIXA ESPAIS", MessageBoxButton.OKCancel);
                if (resultatMsg == MessageBoxResult.OK)
                {
                    QuaviTra.ReserveQuery Sv = (QuaviTra.ReserveQuery)selectedItems;//--->Cast explicit "dimoni dorat del compilador!!"
                    HSIServiceClient ServeiBD = new HSIServiceClient();
                    try
                    {
                        // On failure the proxy is aborted and the method returns without
                        // reloading.
                        ServeiBD.BaixaReservaREST(Sv.idReserva);
                    }
                    catch (Exception ex)
                    {
                        ServeiBD.Abort();
                        MessageBox.Show(ex.Message, "ERROR BAIXA RESERVA PRES");
                        return;
                    }

                    MessageBox.Show("reserva espai eliminada");
                    // Reloads the space reservations with the same proxy and reapplies that grid's
                    // column layout.
                    this.datagridconsultesclientsrestaruacio.ItemsSource = ServeiBD.LlistarestauracioQuery(int.Parse(textBoxIdClient.Text));
                    ServeiBD.Close();

                    if (this.datagridconsultesclientsrestaruacio.Items.Count > 0)
                    {
                        ((Microsoft.Windows.Controls.DataGridBoundColumn)this.datagridconsultesclientsrestaruacio.Columns[1]).Binding.StringFormat = "dd/MM/yyyy";
                        datagridconsultesclientsrestaruacio.Columns[3].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[4].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[6].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[7].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[8].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[9].Visibility = Visibility.Hidden;
                        datagridconsultesclientsrestaruacio.Columns[10].Visibility = Visibility.Hidden;

                    }
                    else
                    {
                        MessageBox.Show("no hi ha peticions de serveis", "AVIS");
                    }


                }
            }
            else
            {
                MessageBox.Show("cal selecionar una fila", "AVIS");
            }

        }
    }
}
