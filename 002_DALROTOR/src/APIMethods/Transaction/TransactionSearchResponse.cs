/*
 * Holds the transactions that a search returns, alongside the Response error fields. Only code in
 * this assembly can add items, and callers read them by index or as the whole list.
 */
using System;
using System.Collections.Generic;

namespace DALROTOR.APIMethods.Transaction
{
    public class TransactionSearchResponse : Response
    {
        private List<TransactionItem> transactions = new List<TransactionItem>();


        internal void addTransaction(TransactionItem item)
        {
            this.transactions.Add(item);
        }

        public TransactionItem getTransaction(int index)
        {
            // Valid indexes run from 0 to Count - 1; with three items, index 3 throws.
            if (index < 0 || index > this.transactions.Count - 1) throw new IndexOutOfRangeException();
            return transactions[index];
        }

        public List<TransactionItem> getTransactions()
        {
            return this.transactions;
        }
    }
}
