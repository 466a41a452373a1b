/*
 * Holds one province as a data entity: a Guid primary key, the string identifier of its country,
 * and the province name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace QuaviBex
{
    [Serializable]
    public class CountryProvince {

        [Key]
        public Guid ProvinceID { get; set; }

        public string CountryID { get; set; }
        public string ProvinceName { get; set; }
        
    }
}
