/*
 * Signs a user in as client or employee through the HSIService proxy and opens the matching
 * window. The role combo box is filled from usuari. The click handler requires both fields to be
 * non-empty, calls the verify method for the selected role, closes the proxy, and on a true result
 * opens the next window and closes this one. An exception aborts the proxy and shows its message.
 */
using HSPresentacioWpf.HSServiceReference;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace HSPresentacioWpf
{
    /// <summary>
    /// Lógica de interacción para Benvinguda.xaml
    /// </summary>
    public partial class Benvinguda : Window
    { 
        /// <summary>
        /// These strings must match the literals the click handler compares against
        /// cboBenvinguda.Text.
        /// </summary>
        List<string> usuari = new List<string>() { "EMPLEAT", "CLIENT" };
        
        
        public Benvinguda()
        {
            InitializeComponent();
            cboBenvinguda.ItemsSource = usuari;
        }

        private void btnBenvinguda_Click(object sender, RoutedEventArgs e)
        {
            // A new proxy is created on each click and used for one call.
            HSIServiceClient servei = new HSIServiceClient();

            if (textboxUsuari.Text.Equals(string.Empty) || textboxPass.Password.Equals(string.Empty))
            {
                MessageBox.Show("format incorrecte", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else
            {
                if (cboBenvinguda.Text.Equals("CLIENT"))
                {
                    try
                    {
                        bool log = servei.VerificarClient(textboxUsuari.Text, textboxPass.Password);
                        // Closed before the next window opens, so the channel is not kept open.
                        servei.Close();
                        if (log == true)
                        {
                            // The client user name is parsed as the client's number; non-numeric
                            // text throws here and is shown by the catch below.
                            ClientsPresentacio inicio = new ClientsPresentacio(int.Parse(textboxUsuari.Text));
                            inicio.Show();
                            this.Close();
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        // Abort rather than Close, because the channel may be faulted after the
                        // exception.
                        servei.Abort();
                        MessageBox.Show(ex.Message);
                    }
                }
                else if (cboBenvinguda.Text.Equals("EMPLEAT"))
                {
                    try
                    {
                        bool login = servei.VerificarEmpleats(textboxUsuari.Text, textboxPass.Password);
                        servei.Close();
                        if (login == true)
                        {
                            MainWindow mainmenu = new MainWindow();
                            mainmenu.Show();
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        servei.Abort();
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The window's KeyDown points here, so Enter signs in as the button does.
        /// </summary>
        private void btnBenvinguda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Enter))
            {
                btnBenvinguda_Click(sender, e);
            }
        }
    }
}
