/*
 * Represents a product voucher as a data entity linked to a dealer company and a shop product,
 * together with the payment and order status enums. Use is tracked through UserEmail and DateUsed;
 * the computed Banned and Used properties read these values without being stored, and banning
 * writes a marker into UserEmail.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuaviBex
{
    public class ProductVoucher
    {
        [Key]
        public Guid VoucherID { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUsed { get; set; }
        [NotMapped]
        public bool Banned
        {
            // Matches the marker case-insensitively, so the "Banned" written by the setter reads
            // back true; since that leaves UserEmail non-empty, a banned voucher also reports
            // Used.
            get { return !String.IsNullOrEmpty(this.UserEmail) && this.UserEmail.Equals("banned", StringComparison.InvariantCultureIgnoreCase); }
            // Banning throws if UserEmail is already set; false leaves the voucher as it is.
            set { if (!value) return; if (String.IsNullOrEmpty(this.UserEmail)) this.UserEmail = "Banned";else throw new Exception("Unable to ban an already used voucher."); }
        }
        /// <summary>
        /// Used also when DateUsed is set and in the past; a default DateUsed means not used yet.
        /// </summary>
        [NotMapped] public bool Used { get { return !String.IsNullOrEmpty(this.UserEmail) || (this.DateUsed != default(DateTime) && this.DateUsed < DateTime.Now); } }
        public int ExpirationDays { get; set; }
        [ForeignKey(nameof(DealerCompany))]
        public Guid DealerCompanyID { get; set; }
        public virtual Company DealerCompany { get; set; }
        public Guid UserID { get; set; }
        public string UserEmail { get; set; }

        [ForeignKey(nameof(ShopProduct))]
        public Guid ShopProductID { get; set; }
        public virtual ShopProduct ShopProduct { get; set; }


        public bool FixedExpirationDate { get; set; }

        public PaymentStatus PaymentStatus { get; set; }
        /// <summary>
        /// Not stored; gives the enum name, such as "ToBeInvoiced" for value 1.
        /// </summary>
        [NotMapped] public string PaymentStatusString { get { return this.PaymentStatus.ToString(); } }

        public string Description { get; set; }

    }

    /// <summary>
    /// Values run 0 to 3 in declaration order, so FreeCopy is the default on a new voucher.
    /// </summary>
    public enum PaymentStatus
    {
        FreeCopy = 0,
        ToBeInvoiced,
        Invoiced,
        Paid,
    }

    /// <summary>
    /// Values after Created are distinct powers of two: 1, 2, 4 and 8.
    /// </summary>
    public enum ProductOrderStatus
    {
        Created = 0,
        Paid = 1,
        Sent = 2,
        Received = 4,
        Completed = 8,
    }
}
