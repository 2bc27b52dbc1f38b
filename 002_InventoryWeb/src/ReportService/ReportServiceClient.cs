namespace Inventory.Web.ReportService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportServiceClient : System.ServiceModel.ClientBase<Inventory.Web.ReportService.IReportService>, Inventory.Web.ReportService.IReportService {
        
        public ReportServiceClient() {
        }
        
        public ReportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Casino.Models.Common.OrderProduct[] GetProductReport(System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetProductReport(productid, mindate, maxdate, customerID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetProductReportAsync(System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetProductReportAsync(productid, mindate, maxdate, customerID);
        }
        
        public Casino.Models.Common.OrderProduct[] GetCustomerReport(System.Nullable<int> accountid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetCustomerReport(accountid, mindate, maxdate, customerID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetCustomerReportAsync(System.Nullable<int> accountid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetCustomerReportAsync(accountid, mindate, maxdate, customerID);
        }
        
        public Casino.Models.Common.OrderProduct[] GetEmployeeReport(System.Nullable<int> employeeid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetEmployeeReport(employeeid, mindate, maxdate, customerID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetEmployeeReportAsync(System.Nullable<int> employeeid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID) {
            return base.Channel.GetEmployeeReportAsync(employeeid, mindate, maxdate, customerID);
        }
        
        public Casino.Models.Common.ReportLog[] GetEmployXCustomerTransactions(System.Nullable<int> employeeid, System.Nullable<int> customerid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID) {
            return base.Channel.GetEmployXCustomerTransactions(employeeid, customerid, productid, mindate, maxdate, cutomerID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.ReportLog[]> GetEmployXCustomerTransactionsAsync(System.Nullable<int> employeeid, System.Nullable<int> customerid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID) {
            return base.Channel.GetEmployXCustomerTransactionsAsync(employeeid, customerid, productid, mindate, maxdate, cutomerID);
        }
        
        public Casino.Models.Common.ReportLog[] GetEmployXProductDistributions(System.Nullable<int> employeeid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID) {
            return base.Channel.GetEmployXProductDistributions(employeeid, productid, mindate, maxdate, cutomerID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.ReportLog[]> GetEmployXProductDistributionsAsync(System.Nullable<int> employeeid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID) {
            return base.Channel.GetEmployXProductDistributionsAsync(employeeid, productid, mindate, maxdate, cutomerID);
        }
        
        public System.DateTime[] GetEmployXProductDistributionDays(int recentdays) {
            return base.Channel.GetEmployXProductDistributionDays(recentdays);
        }
        
        public System.Threading.Tasks.Task<System.DateTime[]> GetEmployXProductDistributionDaysAsync(int recentdays) {
            return base.Channel.GetEmployXProductDistributionDaysAsync(recentdays);
        }
    }
}
