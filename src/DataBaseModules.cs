/*
 * Defines the stored entities for companies, their offices and dealer types, user roles and
 * categories, software products and product licenses. Keys and foreign-key links are declared with
 * data-annotation attributes. Navigation properties that point back toward a parent or owner are
 * marked JsonIgnore, so Newtonsoft serialization runs one way: a company carries its dealer type
 * and area, and a dealer type carries its user roles. stProductLicense works out its status on
 * every read from its dates, ban flag and activation id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace QuaviBex
{
    [Serializable]
    public class CompanyDealerType
    {
        [Key]
        [Display(Name = "User Category")]
        public Guid DealerTypeId { get; set; }
        public String DealerType { get; set; }
        public Boolean IsAReseller { get; set; }
        public Boolean IsADealer { get; set; }
        public Boolean QuickEditView { get; set; }

        /// <summary>
        /// Companies is left out of JSON while UserTypes below is kept, so a serialized dealer type
        /// lists its roles but not the companies that use it.
        /// </summary>
        [JsonIgnore]
        public virtual List<Company> Companies { get; set; }
        /// <summary>
        /// Pairs with CompanyUserRole.UserTypes, where each side holds a list of the other, so one
        /// role can belong to many dealer types and one dealer type to many roles.
        /// </summary>
        public virtual List<CompanyUserRole> UserTypes { get; set; }
    }
    [Serializable]
    public class Company
    {
        [Key]
        public Guid CompanyID { get; set; }
        public String CompanyName { get; set; }
        public String CompanyWebRoot { get; set; }
        public Boolean CanPlaceOrders { get; set; }
        /// <summary>
        /// Nullable, so a company may have no parent. The attribute ties this id to the
        /// ParentCompany navigation, which makes Company refer to Company.
        /// </summary>
        [ForeignKey("ParentCompany")]
        public Guid? ParentCompanyID { get; set; }
        /// <summary>
        /// Kept out of JSON, so a serialized company carries only ParentCompanyID and not the
        /// parent object or that parent's own parents.
        /// </summary>
        [JsonIgnore]
        public virtual Company ParentCompany { get; set; }
        [JsonIgnore]
        public virtual List<CompanyOffice> Offices { get; set; }
        [JsonIgnore]
        public virtual List<CompanyOfficeRole> OfficeRoles { get; set; }
        [JsonIgnore]
        public virtual List<ShopProduct> SellingProducts { get; set; } //Products to display and sell
        [JsonIgnore]
        public virtual List<ProductVoucher> ProductVouchers { get; set; }

        public virtual GeographicArea AssignedArea { get; set; }
        /// <summary>
        /// Read-only pass-through to AssignedArea. With no area assigned it returns an empty string
        /// instead of null, and AssignProvinces below behaves the same way.
        /// </summary>
        public string AssignCountries { get { if (AssignedArea!=null) return AssignedArea.AssignCountries; return ""; } }
        public string AssignProvinces { get { if (AssignedArea!=null) return AssignedArea.AssignProvinces; return ""; } }
        public string CompanyInfo { get; set; }
        [Required]
        public virtual CompanyDealerType CompanyDealerType { get; set; }

        public String ContactMail { get; set; }
    }
    [Serializable]
    public class CompanyOffice
    {
        [Key]
        public Guid CompanyOfficeID { get; set; }

        [ForeignKey("Company")]
        public Guid CompanyID { get; set; }
        [JsonIgnore]
        public virtual Company Company { get; set; }

        /// <summary>
        /// Every office holds one office role, by id and by navigation. Unlike Company, the role
        /// object stays in JSON.
        /// </summary>
        [ForeignKey("OfficeRole")]
        public Guid OfficeRoleID { get; set; }
        public virtual CompanyOfficeRole OfficeRole { get; set; }

        public String OfficeName { get; set; }
        public String ContactMail { get; set; }
        public String Country { get; set; }
        public String CountryArea { get; set; }
        public String City { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String Telephone { get; set; }
        public String Telephone2 { get; set; }
        public String Zipcode { get; set; }
        public String WebSite { get; set; }
        public String VATNumber { get; set; }
    }
    [Serializable]
    public class UserCategory
    {
        [Key]
        public Guid UserCategoryID { get; set; }
        public String UserCategoryName { get; set; }
    }
    [Serializable]
    public class CompanyUserRole
    {
        [Key]
        public Guid RoleId { get; set; }
        public String RoleName { get; set; }
        /// <summary>
        /// Both the id and the navigation are required and are linked by the ForeignKey attribute,
        /// so a role fails validation without a category.
        /// </summary>
        [Required]
        [ForeignKey("UserCategory")]
        public Guid UserCategoryID { get; set; }
        [Required]
        public UserCategory UserCategory { get; set; }

        /// <summary>
        /// Back side of CompanyDealerType.UserTypes. It is hidden from JSON, so a serialized role
        /// does not list its dealer types.
        /// </summary>
        [JsonIgnore]
        public virtual List<CompanyDealerType> UserTypes { get; set; }

        public Boolean IsEducational { get; set; }
        public Boolean IsEvaluation { get; set; }
        public Boolean IsCommercial { get; set; }
        public Boolean IsNFR { get; set; }
    }
    [Serializable]
    public class CompanyOfficeRole
    {
        [Key]
        public Guid RoleId { get; set; }
        public String RoleName { get; set; }
    }
    [Serializable]
    public class stSoftwareProduct
    {
        /// <summary>
        /// Both constructors draw a new Guid, so two products built with the same name and family
        /// still get different keys.
        /// </summary>
        public stSoftwareProduct(String productName, String productFamily)
        {
            ProductName = productName;
            ProductFamily = productFamily;
            ProductId = Guid.NewGuid();
        }
        /// <summary>
        /// Sets blank strings rather than null, so callers can use the name fields without null
        /// checks.
        /// </summary>
        public stSoftwareProduct()
        {
            ProductName = "";
            ProductFamily = "";
            ProductId = Guid.NewGuid();
        }
        [Key]
        public Guid ProductId { get; set; }
        public String ProductName { get; set; }
        public String ProductFamily { get; set; }
        [ForeignKey("OwningCompany")]
        public Guid OwningCompanyID { get; set; }
        public virtual Company OwningCompany { get; set; }
        [JsonIgnore]
        public virtual List<ProductLicenseTemplate> LicenseTemplates { get; set; }
        [JsonIgnore]
        public virtual List<ShopProduct> UpdateableSoftwareProduct { get; set; }
    }
    [Serializable]
    public class stProductLicense
    {
        /// <summary>
        /// Builds a license bound to the given template with blank user fields and both dates at 1
        /// Jan 1970. The initializer repeats the constructor's defaults and replaces its Guid with
        /// a new one. Because that expiration date is past, LicenseStatus on the result is Exists |
        /// Expired, that is 0x01 | 0x08 = 0x09.
        /// </summary>
        public static stProductLicense EmptyDemo(ProductLicenseTemplate demo_template)
        {
            return new stProductLicense(demo_template)
            {
                UserAddress = "",
                UserName = "",
                ActivationID = "",
                ExpirationDate = new DateTime(1970, 1, 1),
                ActivationDate = new DateTime(1970, 1, 1),
                LicenseGUID = Guid.NewGuid()
            };
        }
        [Key]
        public Guid LicenseGUID { get; set; }
        public String UserName { get; set; }
        public String UserAddress { get; set; }
        public String ActivationID { get; set; }

        [ForeignKey("LicenseTemplate")]
        public Guid LicenseTemplateID { get; set; }
        public virtual ProductLicenseTemplate LicenseTemplate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public DateTime ActivationDate { get; set; }

        public Boolean Banned { get; set; }

        /// <summary>
        /// Recomputed on each read against DateTime.Now. Exists is always set, plus exactly one
        /// more bit chosen in priority order: Expired over Banned, Banned over Active, and Pending
        /// for anything left. For example, expiration tomorrow, not banned and ActivationID "A1"
        /// gives 0x01 | 0x02 = 0x03; the same license with an empty ActivationID gives 0x01 | 0x40
        /// = 0x41.
        /// </summary>
        public LicenseState LicenseStatus
        {
            get
            {
                LicenseState ls = LicenseState.Exists;
                if (ExpirationDate < DateTime.Now)
                {
                    ls |= LicenseState.Expired;
                }
                else if (Banned)
                    ls |= LicenseState.Banned;
                else if (ActivationDate.Year >= 1970 && !String.IsNullOrEmpty(ActivationID))
                {
                    ls |= LicenseState.Active;
                }
                else
                {
                    ls |= LicenseState.Pending;
                }
                return ls;
            }
        }
        public Boolean IsTrialLicense
        {
            get 
            {
                // True only with a template attached whose name contains "trial license" in any
                // letter case, so "Yearly Trial License" matches. A null template or an empty name
                // returns false.
                if (LicenseTemplate != null &&
                    !String.IsNullOrEmpty(LicenseTemplate.LicenseTemplateName) &&
                    LicenseTemplate.LicenseTemplateName.IndexOf("trial license", 0, StringComparison.InvariantCultureIgnoreCase) != -1)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// With ExpirationDate at 1970, a freshly built license reads as Exists | Expired until the
        /// date is moved forward.
        /// </summary>
        public stProductLicense()
        {
            UserName = "";
            UserAddress = "";
            ActivationID = "";
            LicenseGUID = Guid.NewGuid();
            ExpirationDate = new DateTime(1970, 1, 1);
            ActivationDate = new DateTime(1970, 1, 1);
        }
        public stProductLicense(ProductLicenseTemplate template)
        {
            UserName = "";
            UserAddress = "";
            ActivationID = "";
            LicenseGUID = Guid.NewGuid();
            ExpirationDate = new DateTime(1970, 1, 1);
            ActivationDate = new DateTime(1970, 1, 1);

            LicenseTemplate = template;
        }
        /// <summary>
        /// Each member is a separate bit so states can be combined with |. Test a state with
        /// (status &amp; LicenseState.Active) != 0 rather than ==, since LicenseStatus always adds
        /// Exists. LicenseStatus never sets Trial or Floating.
        /// </summary>
        public enum LicenseState
        {
            //Check stLicenseBase
            NotExists = 0,
            Exists = 0x01,
            Active = 0x02,
            Trial = 0x04,
            Expired = 0x08,
            Floating = 0x10,
            Banned = 0x20,
            Pending = 0x40
        }
    }
}
