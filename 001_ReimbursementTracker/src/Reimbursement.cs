/*
 * Models one reimbursable purchase with data-binding support and a sort order. Each property
 * setter raises PropertyChanged with the property's name, so bound views refresh on every
 * assignment, even when the value is unchanged. CompareTo defines how lists of purchases sort.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;

namespace ReimbursementTracker
{
    public class Reimbursement : IComparable<Reimbursement>, INotifyPropertyChanged, IPrintable
    {
        private string store;
        /// <summary>
        /// Gets or sets the name of the store where the purchase was made
        /// </summary>
        public string Store
        {
            get { return store; }
            set
            {
                store = value;
                NotifyPropertyChanged("Store");
            }
        }


        private string description;
        /// <summary>
        /// Gets or sets a description of the purchase
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged("Description");
            }
        }


        private double cost;
        /// <summary>
        /// Gets or sets the cost of the purchase being reimbursed
        /// </summary>
        public double Cost
        {
            get { return cost; }
            set
            {
                cost = value;
                NotifyPropertyChanged("Cost");
            }
        }

        private DateTime date;
        /// <summary>
        /// Gets or sets the date the purchase was made
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                NotifyPropertyChanged("Date");
            }
        }


        public Reimbursement(DateTime dateOfPurchase, string storeName,
            string descriptionOfPurchase, double costOfPurchase)
        {
            // The constructor assigns through the properties, but no handler can be attached yet,
            // so no events fire here.
            this.Date = dateOfPurchase;
            this.Store = storeName;
            this.Description = descriptionOfPurchase;
            this.Cost = costOfPurchase;
        }

        /// <summary>
        /// Defaults to today's date with empty text and zero cost.
        /// </summary>
        public Reimbursement()
            : this(DateTime.Today, "", "", 0)
        {

        }

        #region IComparable<Reimbursement> Members

        public int CompareTo(Reimbursement other)
        {
            // Sorts by date ascending, then store, then cost descending, then description.
            // Example: with the same date and store and costs 5 and 10, 5.CompareTo(10) is -1,
            // negated to 1, so the 10 purchase sorts first.
            int n = this.Date.CompareTo(other.Date);

            if (n == 0)
                n = this.Store.CompareTo(other.Store);
            if (n == 0)
                n = -1 * this.Cost.CompareTo(other.Cost);
            if (n == 0)
                n = this.Description.CompareTo(other.Description);
            return n;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the property name so listeners can tell which field changed.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region IPrintable Members

        public void Print(PrintElement element)
        {
        }

        #endregion
    }
}
