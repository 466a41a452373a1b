/*
 * Describes a named sales area as a data entity, with assigned countries and provinces stored as
 * plain strings, an exclusivity flag, and a navigation list of the shop products sold in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace QuaviBex {
    [Serializable]
    public class GeographicArea {

        [Key]
        public Guid AreaID { get; set; }
        public string AreaName { get; set; }
        public string AssignCountries { get; set; }
        public string FilterByProvinces { get; set; }
        public string AssignProvinces { get; set; }
        public bool IsExclusive { get; set; }
        public virtual List<ShopProduct> SellingProducts { get; set; }
    }
}
