/*
 * Builds an ArcPlus licence template, clears every flag and switches on five named ones, then
 * prints the set flags grouped by their group name. It then makes a licence from that template and
 * prints its state flags after each change to expiry and activation. Finally it round-trips the
 * template through an XmlSerializer typed to the base class and writes a company with its dealer
 * type as indented JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using QuaviBex;
using ZalleLor;

namespace Example
{
    class Program
    {
        /// <summary>
        /// Joins with '|' each LicenseState member set on the licence; the zero member is skipped
        /// because HasFlag with zero is true for every value.
        /// </summary>
        static string States(stProductLicense license)
        {
            var states = Enum.GetValues(typeof(stProductLicense.LicenseState)).Cast<stProductLicense.LicenseState>();
            return string.Join("|", states.Where(s => s != 0 && license.LicenseStatus.HasFlag(s)));
        }

        static void Main()
        {
            var product = new stSoftwareProduct("ArcPlus", "ArcPlus");
            var template = new stArcPlusLicenseTemplate(product) { LicenseTemplateName = "ARC+ Design" };
            // Clearing every flag first leaves only the five names below set, whatever flags the
            // template starts with.
            foreach (var name in template.BitFieldNames)
                template.SetFlag(name, false);
            foreach (var name in new[] { "Wall_Full", "Roof", "BIMData_Export", "2DEditing", "3DEditing" })
                template.SetFlag(name, true);

            Console.WriteLine("Flags of '{0}' for {1}:", template.LicenseTemplateName, product.ProductName);
            // Indexes of the set flags; grouping by GetFlagGroup of each index and printing
            // GetFlagDisplayName gives one line per group.
            var on = Enumerable.Range(0, template.BitFieldNames.Length).Where(i => template.HasFlag(template.GetFlagName(i)));
            foreach (var group in on.GroupBy(template.GetFlagGroup))
                Console.WriteLine("  {0}: {1}", group.Key, string.Join(", ", group.Select(template.GetFlagDisplayName)));

            var license = new stProductLicense(template);
            Console.WriteLine("New licence: {0}", States(license));
            // The state test expects a future expiry without activation to read Exists|Pending,
            // and ActivationID plus ActivationDate to read Exists|Active.
            license.ExpirationDate = DateTime.Now.AddYears(1);
            Console.WriteLine("With an expiry date: {0}", States(license));
            license.ActivationID = "ACT-0001";
            license.ActivationDate = DateTime.Now;
            Console.WriteLine("Activated: {0}", States(license));

            // The serializer is built for the base type, yet the printed type name shows which
            // class the XML reads back as.
            var xml = new XmlSerializer(typeof(ProductLicenseTemplate));
            var text = new StringWriter();
            xml.Serialize(text, template);
            var back = (ProductLicenseTemplate)xml.Deserialize(new StringReader(text.ToString()));
            Console.WriteLine("Read back from XML as {0}, roof {1}", back.GetType().Name, back.HasFlag("Roof") ? "on" : "off");

            var dealer = new CompanyDealerType { DealerTypeId = Guid.NewGuid(), DealerType = "Reseller", IsAReseller = true };
            var company = new Company { CompanyID = Guid.NewGuid(), CompanyName = "Example Shop", CompanyDealerType = dealer, CanPlaceOrders = true };
            // This back link would make a cycle, but the JSON test expects Companies to be left
            // out of a serialized company.
            dealer.Companies = new List<Company> { company };
            Console.WriteLine(JsonConvert.SerializeObject(company, Formatting.Indented));
        }
    }
}
