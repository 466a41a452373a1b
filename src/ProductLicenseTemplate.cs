/*
 * Defines a license template whose boolean options are kept as one string of '0'/'1' characters,
 * one per name in a comma-separated list, with parallel comma-separated display names and groups.
 * Flag calls find a flag by the position of its name in that list, and HasFlag and SetFlag first
 * resize the character string to match the list length. The template also lists the software
 * products it applies to and can produce a copy carrying the same key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;


namespace QuaviBex {

    /// <summary>
    /// Lets XmlSerializer recognise these derived template types when an instance is serialized
    /// through this base type.
    /// </summary>
    [XmlInclude(typeof(ZalleLor.stRenderLicenseTemplate))]
    [XmlInclude(typeof(ZalleLor.stArcPlusLicenseTemplate))]
    [XmlInclude(typeof(ZalleLor.stLandscapeSurveyLicenseTemplate))]
    [XmlInclude(typeof(ZalleLor.stArcPlusAndRenderLicenseTemplate))]
    [Serializable]
    public class ProductLicenseTemplate {

        [Key]
        public Guid TemplateGUID { get; set; }

        public virtual List<stSoftwareProduct> Products { get; set; }

        public string LicenseTemplateName { get; set; }

        /// <summary> Bitfield rappresentation of the boolean flags that are generalized in this class </summary>
        public string BitfieldsConfig { get; set; }

        /// <summary>
        /// Pads or truncates BitfieldsConfig to one character per flag name, keeping existing
        /// characters at their positions and filling new positions with '0'; characters beyond the
        /// name count are dropped by the length guard. Example: names "a,b,c" with config "1" give
        /// "100", and config "10110" gives "101".
        /// </summary>
        private void checkResetFlags()
        {
            if (this.BitfieldsConfig == null || BitfieldsConfig.Length != BitFieldNames.Length)
            {
                if (this.BitfieldsConfig == null) { BitfieldsConfig = ""; }
                var zeroconfig = string.Join("", Enumerable.Range(0, BitFieldNames.Length).Select(v => "0").ToArray());
                for (int i = 0; i < this.BitfieldsConfig.Length; i++)
                {
                    if (zeroconfig.Length > i)
                    {
                        zeroconfig =
                              (i > 0 ? zeroconfig.Substring(0, i) : "")
                            + this.BitfieldsConfig[i]
                            + zeroconfig.Substring(i + 1);
                    }
                }
                this.BitfieldsConfig = zeroconfig;
            }
        }

        /// <summary>
        /// Only looks the name up; unlike HasFlag and SetFlag it never resizes BitfieldsConfig.
        /// </summary>
        public bool ExistsFlag(string flag_name)
        {
            return GetFlagPosition(flag_name) >= 0;
        }

        public bool HasFlag(string flag_name)
        {
            checkResetFlags();
            var fp = GetFlagPosition(flag_name);
            if (fp < 0) return false;
            if (fp >= this.BitfieldsConfig.Length) return false;
            // Any character other than '0' counts as set.
            return this.BitfieldsConfig[fp] != '0';
        }

        public void SetFlag(string flag_name, bool state)
        {
            checkResetFlags();
            var fp = GetFlagPosition(flag_name);
            char val = state ? '1' : '0';
            // Unknown flag names are ignored without error.
            if (fp < 0) return;
            if (this.BitfieldsConfig[fp] == val) return; //unchanged!        
            var bfn = new StringBuilder(this.BitfieldsConfig);
            bfn[fp] = val;
            this.BitfieldsConfig = bfn.ToString();
        }

        public virtual string CommaSeparatedBitFieldNames { get; set; }

        public virtual string CommaSeparatedBitFieldDisplayNames { get; set; }

        public virtual string CommaSeparatedBitFieldGroups { get; set; }

        /// <summary>
        /// Split again on every read, so each call returns a new array; CommaSeparatedBitFieldNames
        /// must be non-null or this throws NullReferenceException.
        /// </summary>
        public string[] BitFieldNames {
            get {
                return this.CommaSeparatedBitFieldNames.Split(',');
            }
        }

        /// <summary>
        /// Display names and groups run parallel to BitFieldNames: the same index describes the
        /// same flag.
        /// </summary>
        public string[] BitFieldDisplayNames {
            get {
                return this.CommaSeparatedBitFieldDisplayNames.Split(',');
            }
        }

        public string[] BitFieldGroups {
            get {
                return this.CommaSeparatedBitFieldGroups.Split(',');
            }
        }

        public string GetFlagName(int flag_pos){ return this.BitFieldNames[flag_pos];}
        /// <summary>
        /// Exact, case-sensitive match; returns -1 when the name is absent and the first index when
        /// a name appears twice. The position getters above throw IndexOutOfRangeException for
        /// positions outside their arrays.
        /// </summary>
        public int GetFlagPosition(string flag_name){ return Array.IndexOf(this.BitFieldNames, flag_name);}
        public string GetFlagDisplayName(int flag_pos){ return this.BitFieldDisplayNames[flag_pos];}
        public string GetFlagGroup(int flag_pos) { return this.BitFieldGroups[flag_pos]; }



        /// <summary> Constructor(Flags not set) </summary>
        public ProductLicenseTemplate(){
            // Each new template gets a fresh key; BitfieldsConfig stays null until a flag call
            // sizes it.
            this.TemplateGUID = Guid.NewGuid();
        }

        /// <summary> Constructor with name (Flags not set) </summary>
        public ProductLicenseTemplate(string templateName) {
            this.TemplateGUID = Guid.NewGuid();
            LicenseTemplateName = templateName;
        }

        public bool MatchProduct(stSoftwareProduct product) {
            return MatchProduct(product.ProductId);
        }

        /// <summary>
        /// Products must be non-null; true when any listed product has the given ProductId.
        /// </summary>
        public bool MatchProduct(Guid product_id) {
            return Products.Where(p => p.ProductId.Equals(product_id)).FirstOrDefault() != null;
        }


        /// <summary>
        /// Keeps the original TemplateGUID, replacing the one the constructor generated, so the
        /// copy shares the same key. Products becomes a new list over the same product objects, and
        /// a null list becomes an empty one.
        /// </summary>
        public ProductLicenseTemplate GetCopy() {
            return new ProductLicenseTemplate(LicenseTemplateName) {
                 BitfieldsConfig = this.BitfieldsConfig,
                 CommaSeparatedBitFieldNames = this.CommaSeparatedBitFieldNames,
                 CommaSeparatedBitFieldDisplayNames = this.CommaSeparatedBitFieldDisplayNames,
                 CommaSeparatedBitFieldGroups = this.CommaSeparatedBitFieldGroups,
                 Products = this.Products==null? new List<stSoftwareProduct>() : this.Products.ToList(),
                 TemplateGUID = this.TemplateGUID
            };
        }

    }

}
