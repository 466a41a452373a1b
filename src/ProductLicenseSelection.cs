/*
 * Pairs a license Guid with the Guid and name of its license template.
 */
using System;

namespace QuaviBex {
    [Serializable]
    public class ProductLicenseSelection {
        public Guid LicenseGUID { get; set; }
        public Guid LicenseTemplateID { get; set; }
        public string LicenseTemplateName { get; set; }
    }
}
