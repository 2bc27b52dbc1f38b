using System;

namespace Casino.Models.Common
{
    public class Transaction
    {
        #region Enums

        public enum TransactionType { Deposit, Withdrawal }
        public enum TransactionStatus { Created, Approved, Declined, Canceled }
        #endregion
        #region Properties
        public int TransactionID { get; set; }
        public Guid UserID { get; set; }
        public int? CreditCardID { get; set; }
        public decimal Amount { get; set; }
        public TransactionType CurrentTransactionType { get; set; }
        public TransactionStatus CurrentTransactionStatus { get; set; }
        public DateTime TransactionDateTime { get; set; }
        #endregion
    }
}
