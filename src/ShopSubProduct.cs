/*
 * Describes a sub-item of a shop product as a data entity with its own key, active flag, title,
 * SKU, prices and validity window, plus a reference to its parent product.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace QuaviBex {
    [Serializable]
    public class ShopSubProduct {

        [Key]
        public Guid SubProductID { get; set; }
        public bool Active { get; set; }
        public ShopProduct ParentProduct { get; set; }

        public string Title { get; set; }
        public string SKU { get; set; }
        public string Description { get; set; }

        public decimal SellingPrice { get; set; }
        public decimal ResellerPrice { get; set; }

        public DateTime ValidityStart { get; set; }
        public DateTime ValidityEnd { get; set; }

        /// <summary>
        /// Computed from the two dates with no setter; it is negative when ValidityEnd precedes
        /// ValidityStart, so an end one day before the start gives minus one day.
        /// </summary>
        public TimeSpan ValidityRange { get {return ValidityEnd - ValidityStart;}}
    }
}
