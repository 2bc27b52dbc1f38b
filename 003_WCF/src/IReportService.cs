using Casino.Models.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface IReportService
    {
        [OperationContract]
        List<OrderProduct> GetProductReport(int? productid, DateTime mindate, DateTime maxdate, Guid customerID);

        [OperationContract]
        List<OrderProduct> GetCustomerReport(int? accountid, DateTime mindate, DateTime maxdate, Guid customerID);

        [OperationContract]
        List<OrderProduct> GetEmployeeReport(int? employeeid, DateTime mindate, DateTime maxdate, Guid customerID);

        [OperationContract]
        List<ReportLog> GetEmployXCustomerTransactions(int? employeeid, int? customerid, int? productid, DateTime mindate, DateTime maxdate, Guid cutomerID);

        [OperationContract]
        List<ReportLog> GetEmployXProductDistributions(int? employeeid, int? productid, DateTime mindate, DateTime maxdate, Guid cutomerID);

        [OperationContract]
        List<DateTime> GetEmployXProductDistributionDays(int recentdays);
    }
}
