/*
 * Exposes recording, status changes and listing of a user's money transactions over WCF.
 * TransactionService forwards each call to data-context procedures and maps the rows back to
 * Transaction objects.
 */
using Casino.Model.Repository;
using Casino.Models;
using Casino.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface ITransactionService
    {
        [OperationContract]
        void AddTransaction(Transaction transaction);

        [OperationContract]
        void UpdateTransaction(Transaction transaction);

        [OperationContract]
        List<Transaction> GetTransactions(Guid userid, int? transactionid);
    }

    public class TransactionService : ITransactionService
    {
        LanrolixDataContext db = new LanrolixDataContext();

        public void AddTransaction(Transaction transaction)
        {
            // The type enum is sent as its integer value, and no status is passed when creating a
            // transaction.
            db.Transaction_POST((int)transaction.CurrentTransactionType, transaction.Amount, transaction.CreditCardID, transaction.UserID);
        }

        public void UpdateTransaction(Transaction transaction)
        {
            // Only the transaction id and the status cast to int are passed.
            db.Transaction_PUT(transaction.TransactionID, (int)transaction.CurrentTransactionStatus);
        }

        public List<Transaction> GetTransactions(Guid userid, int? transactionid)
        {
            // The last two filters are always null. UserID is read with .Value, so a row whose
            // UserID is null makes the call throw InvalidOperationException. InsertedWhen becomes
            // the transaction time.
            return db.Transaction_GET(userid, transactionid, null, null).Select(a => new Transaction
            {
                Amount = a.TransactionAmount,
                CreditCardID = a.CreditCardId,
                TransactionID = a.Id,
                CurrentTransactionType = (Transaction.TransactionType)a.TransactionType,
                CurrentTransactionStatus = (Transaction.TransactionStatus)a.Status,
                UserID = a.UserID.Value,
                TransactionDateTime = a.InsertedWhen,
            }).ToList();
        }
    }
}
