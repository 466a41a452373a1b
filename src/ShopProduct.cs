using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace QuaviBex
{
    [Serializable]
    public class ShopProduct {

        [Key]
        public Guid ProductID { get; set; }
        public bool Active { get; set; }

        
        public string Title { get; set; }
        public string SKU { get; set; }
        public string Description { get; set; }

        public virtual ProductLicenseTemplate LicenseTemplate { get; set; }

        public decimal SellingPrice { get; set; }
        public decimal ResellerPrice { get; set; }
        public DateTime ValidityStart { get; set; }
        public DateTime ValidityEnd { get; set; }
        /// <summary>
        /// Difference of the two dates. Example: from the 1st to the 31st of a month gives 30 days.
        /// </summary>
        public TimeSpan ValidityRange { get { return ValidityEnd - ValidityStart; } }
        public string Currency { get; set; }
 

        /// <summary>
        /// Excluded from JSON output, as is UpdatableSoftwareProduct.
        /// </summary>
        [JsonIgnore]
        public virtual List<Company> Resellers { get; set; }

        public virtual GeographicArea ValidityArea { get; set; }

        public virtual List<ShopSubProduct> SubProducts { get; set; }

        /// <summary> If true, the product is a upgrade to another existing product/license.</summary>
        public virtual bool IsUpdateProduct { get; set; }


        /// <summary> Only valid if IsUpdateProduct is set to true. List of softwareproducts which this product will be able to update.</summary>
        [JsonIgnore]
        public virtual List<stSoftwareProduct> UpdatableSoftwareProduct { get; set; }

        public ShopProduct() { }

    }
}
