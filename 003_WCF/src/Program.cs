using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace WCF
{
    /// <summary>
    /// Self-host of the services: each ServiceHost takes its address and binding from App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Mono loads this section on the first serialization, and two first calls at once
            // collide ("Item has already been added"); loading it here first avoids that.
            ConfigurationManager.GetSection("system.runtime.serialization");
            foreach (Type service in new[] { typeof(CasinoService), typeof(CompanyService), typeof(CustomerService), typeof(SiteService), typeof(TransactionService), typeof(ReportService) })
            {
                new ServiceHost(service).Open();
                Console.WriteLine("{0} open", service.Name);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
