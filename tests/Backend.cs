using System;
using System.ServiceModel;

namespace Tests
{
    /// <summary>
    /// Clients of the back end that the test script starts (http://localhost:8733).
    /// </summary>
    static class Backend
    {
        public static readonly Guid SeededCustomer = new Guid("11111111-1111-1111-1111-111111111111");
        public static readonly Guid SeededSite = new Guid("22222222-2222-2222-2222-222222222222");

        public static BasicHttpBinding Binding()
        {
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
        }

        public static EndpointAddress Address(string service)
        {
            return new EndpointAddress("http://localhost:8733/" + service + ".svc");
        }

        public static T Channel<T>(string service)
        {
            return new ChannelFactory<T>(Binding(), Address(service)).CreateChannel();
        }

        public static Inventory.Web.CustomerService.CustomerServiceClient Customers()
        {
            return new Inventory.Web.CustomerService.CustomerServiceClient(Binding(), Address("CustomerService"));
        }

        public static Inventory.Web.SiteService.SiteServiceClient Sites()
        {
            return new Inventory.Web.SiteService.SiteServiceClient(Binding(), Address("SiteService"));
        }

        public static Inventory.Web.CompanyService.CompanyServiceClient Company()
        {
            return new Inventory.Web.CompanyService.CompanyServiceClient(Binding(), Address("CompanyService"));
        }

        public static string Unique(string prefix)
        {
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
