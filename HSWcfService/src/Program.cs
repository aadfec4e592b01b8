namespace HSWcfService
{
    using System;
    using System.ServiceModel;
    using System.Threading;

    internal class Program
    {
        //Obre el servei HSService tal com el descriu l'App.config i l'atén fins que s'atura el procés.
        private static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(HSService));
            host.Open();
            Console.WriteLine("HSService escolta a " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
