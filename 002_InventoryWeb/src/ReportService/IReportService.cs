namespace Inventory.Web.ReportService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReportService.IReportService")]
    public interface IReportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetProductReport", ReplyAction="http://tempuri.org/IReportService/GetProductReportResponse")]
        Casino.Models.Common.OrderProduct[] GetProductReport(System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetProductReport", ReplyAction="http://tempuri.org/IReportService/GetProductReportResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetProductReportAsync(System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetCustomerReport", ReplyAction="http://tempuri.org/IReportService/GetCustomerReportResponse")]
        Casino.Models.Common.OrderProduct[] GetCustomerReport(System.Nullable<int> accountid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetCustomerReport", ReplyAction="http://tempuri.org/IReportService/GetCustomerReportResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetCustomerReportAsync(System.Nullable<int> accountid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployeeReport", ReplyAction="http://tempuri.org/IReportService/GetEmployeeReportResponse")]
        Casino.Models.Common.OrderProduct[] GetEmployeeReport(System.Nullable<int> employeeid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployeeReport", ReplyAction="http://tempuri.org/IReportService/GetEmployeeReportResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetEmployeeReportAsync(System.Nullable<int> employeeid, System.DateTime mindate, System.DateTime maxdate, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXCustomerTransactions", ReplyAction="http://tempuri.org/IReportService/GetEmployXCustomerTransactionsResponse")]
        Casino.Models.Common.ReportLog[] GetEmployXCustomerTransactions(System.Nullable<int> employeeid, System.Nullable<int> customerid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXCustomerTransactions", ReplyAction="http://tempuri.org/IReportService/GetEmployXCustomerTransactionsResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.ReportLog[]> GetEmployXCustomerTransactionsAsync(System.Nullable<int> employeeid, System.Nullable<int> customerid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXProductDistributions", ReplyAction="http://tempuri.org/IReportService/GetEmployXProductDistributionsResponse")]
        Casino.Models.Common.ReportLog[] GetEmployXProductDistributions(System.Nullable<int> employeeid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXProductDistributions", ReplyAction="http://tempuri.org/IReportService/GetEmployXProductDistributionsResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.ReportLog[]> GetEmployXProductDistributionsAsync(System.Nullable<int> employeeid, System.Nullable<int> productid, System.DateTime mindate, System.DateTime maxdate, System.Guid cutomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXProductDistributionDays", ReplyAction="http://tempuri.org/IReportService/GetEmployXProductDistributionDaysResponse")]
        System.DateTime[] GetEmployXProductDistributionDays(int recentdays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportService/GetEmployXProductDistributionDays", ReplyAction="http://tempuri.org/IReportService/GetEmployXProductDistributionDaysResponse")]
        System.Threading.Tasks.Task<System.DateTime[]> GetEmployXProductDistributionDaysAsync(int recentdays);
    }
}
