/*
 * Records one product order as a data entity: the ordering user, an admin, a status, a root
 * license Guid and the license row it links to, plus the product ordered.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;
using Newtonsoft.Json;

namespace QuaviBex
{
    public class OrderDocument
    {
        /// <summary>
        /// The key is composite: OrderID and OrderNumber together identify a row, and Column Order
        /// fixes their sequence within that key.
        /// </summary>
        [Key]
        [Column(Order =0)]
        public Guid OrderID { get; set; }
        [Key]
        [Column(Order =1)]
        public long OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public string Description { get; set; }
        public string UserID { get; set; }
        public string AdminID { get; set; }
        public ProductOrderStatus Status { get; set; }
        /// <summary>
        /// Not stored; yields the enum name, so Status Paid gives "Paid", and an undefined numeric
        /// value gives its number as text.
        /// </summary>
        [NotMapped] public string StatusString { get { return this.Status.ToString(); } }
        public Guid RootLicenseID { get; set; }
        /// <summary>
        /// LicenseID carries the foreign key value for the License navigation property.
        /// </summary>
        [ForeignKey(nameof(License))]
        public Guid LicenseID { get; set; }
        public stProductLicense License { get; set; }
        public virtual ShopProduct Product { get; set; }
    }
}
