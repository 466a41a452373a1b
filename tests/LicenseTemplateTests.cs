/*
 * xUnit tests of ProductLicenseTemplate flags, which are looked up by name in a comma-separated
 * list and stored as one character per flag in BitfieldsConfig. The tests cover padding and
 * cutting of that string, the defaults of the four product templates, their shared demo templates,
 * product matching, copying and an XML round trip. Abc gives a small three-flag layout, and
 * Builders runs the same checks over every product template class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using QuaviBex;
using ZalleLor;
using Xunit;

namespace QuaviBex.Tests
{
    public class LicenseTemplateTests
    {
        /// <summary>
        /// Flags a, b and c with display names A, B, C and groups G1, G1, G2; the config string is
        /// stored as given, so null means no bits yet.
        /// </summary>
        static ProductLicenseTemplate Abc(string config)
        {
            return new ProductLicenseTemplate("abc")
            {
                CommaSeparatedBitFieldNames = "a,b,c",
                CommaSeparatedBitFieldDisplayNames = "A,B,C",
                CommaSeparatedBitFieldGroups = "G1,G1,G2",
                BitfieldsConfig = config
            };
        }

        /// <summary>
        /// Each entry builds one product template class from a product, which may be null.
        /// </summary>
        static List<Func<stSoftwareProduct, ProductLicenseTemplate>> Builders = new List<Func<stSoftwareProduct, ProductLicenseTemplate>>
        {
            p => new stArcPlusAndRenderLicenseTemplate(p),
            p => new stArcPlusLicenseTemplate(p),
            p => new stLandscapeSurveyLicenseTemplate(p),
            p => new stRenderLicenseTemplate(p),
        };

        [Fact]
        public void FlagsAreSetAndLookedUpByName()
        {
            // Starting from a null config, setting b writes "010": one character per name, in list
            // order, so c sits at position 2.
            var t = Abc(null);
            t.SetFlag("b", true);
            Assert.True(t.HasFlag("b"));
            Assert.False(t.HasFlag("a"));
            Assert.Equal("010", t.BitfieldsConfig);
            Assert.True(t.ExistsFlag("c"));
            Assert.Equal(2, t.GetFlagPosition("c"));
            Assert.Equal("c", t.GetFlagName(2));
            Assert.Equal("B", t.GetFlagDisplayName(1));
            Assert.Equal("G2", t.GetFlagGroup(2));
            t.SetFlag("b", false);
            Assert.Equal("000", t.BitfieldsConfig);
        }

        [Fact]
        public void FlagConfigIsPaddedOrCutToTheNames()
        {
            // ExistsFlag on an unknown name leaves "1" as it is, but HasFlag pads it with zeros to
            // the three names, giving "100".
            var shortConfig = Abc("1");
            Assert.False(shortConfig.ExistsFlag("z"));
            Assert.Equal("1", shortConfig.BitfieldsConfig);
            Assert.True(shortConfig.HasFlag("a"));
            Assert.Equal("100", shortConfig.BitfieldsConfig);

            // A config longer than the name list is cut to its length on lookup: "1011" becomes
            // "101".
            var longConfig = Abc("1011");
            Assert.True(longConfig.HasFlag("c"));
            Assert.Equal("101", longConfig.BitfieldsConfig);

            // any character other than '0' counts as set
            Assert.True(Abc("0x0").HasFlag("b"));
        }

        [Fact]
        public void UnknownFlagNamesAreIgnored()
        {
            // An unknown name changes nothing on SetFlag, reads as unset and has position -1.
            var t = Abc("010");
            t.SetFlag("z", true);
            Assert.Equal("010", t.BitfieldsConfig);
            Assert.False(t.HasFlag("z"));
            Assert.Equal(-1, t.GetFlagPosition("z"));
        }

        [Fact]
        public void ProductTemplatesStartWithEveryFlagButIsDemo()
        {
            foreach (var build in Builders)
            {
                // A template built with a product lists just that product, and one built with null
                // gets an empty list, not null. Every flag starts set except IsDemo, and the flag
                // names ignore assigned text.
                var p = new stSoftwareProduct("P", "F");
                var t = build(p);
                Assert.Same(p, Assert.Single(t.Products));
                Assert.Empty(build(null).Products);
                foreach (var name in t.BitFieldNames)
                    Assert.Equal(name != "IsDemo", t.HasFlag(name));
                // the layout comes from the class, not from stored text
                t.CommaSeparatedBitFieldNames = "x";
                Assert.NotEqual("x", t.CommaSeparatedBitFieldNames);
            }
        }

        [Fact]
        public void DemoTemplatesAreSharedAndOnlyTheRenderDemoIsMarked()
        {
            // Each DemoTemplate property returns the same instance on every read. Each demo has
            // the name "Demo License", an empty GUID and one product, and of the two checked for
            // IsDemo only the Render demo has it set.
            var demos = new ProductLicenseTemplate[]
            {
                stArcPlusAndRenderLicenseTemplate.DemoTemplate,
                stArcPlusLicenseTemplate.DemoTemplate,
                stLandscapeSurveyLicenseTemplate.DemoTemplate,
                stRenderLicenseTemplate.DemoTemplate,
            };
            Assert.Same(stArcPlusAndRenderLicenseTemplate.DemoTemplate, demos[0]);
            Assert.Same(stArcPlusLicenseTemplate.DemoTemplate, demos[1]);
            Assert.Same(stLandscapeSurveyLicenseTemplate.DemoTemplate, demos[2]);
            Assert.Same(stRenderLicenseTemplate.DemoTemplate, demos[3]);
            foreach (var d in demos)
            {
                Assert.Equal("Demo License", d.LicenseTemplateName);
                Assert.Equal(Guid.Empty, d.TemplateGUID);
                Assert.Single(d.Products);
            }
            Assert.False(demos[0].HasFlag("IsDemo"));
            Assert.True(demos[3].HasFlag("IsDemo"));
        }

        [Fact]
        public void MatchProductAndGetCopy()
        {
            // A second product with the same names does not match, so names are not what is
            // compared. A copy keeps the GUID, flags and products, but changing its flags or
            // clearing its product list leaves the original untouched.
            var p = new stSoftwareProduct("ArcPlus", "ArcPlus");
            var t = new stArcPlusLicenseTemplate(p);
            Assert.True(t.MatchProduct(p));
            Assert.True(t.MatchProduct(p.ProductId));
            Assert.False(t.MatchProduct(new stSoftwareProduct("ArcPlus", "ArcPlus")));

            var copy = t.GetCopy();
            Assert.Equal(t.TemplateGUID, copy.TemplateGUID);
            Assert.Equal(t.BitfieldsConfig, copy.BitfieldsConfig);
            Assert.True(copy.MatchProduct(p));
            copy.SetFlag("Roof", false);
            copy.Products.Clear();
            Assert.True(t.HasFlag("Roof"));
            Assert.True(t.MatchProduct(p));
        }

        [Fact]
        public void MatchProductWithoutProductsThrowsAndCopyGetsAList()
        {
            // A template made only from a name has no product list: MatchProduct by id throws
            // ArgumentNullException, while GetCopy still gives an empty list.
            var t = new ProductLicenseTemplate("no products");
            Assert.Throws<ArgumentNullException>(() => t.MatchProduct(Guid.NewGuid()));
            Assert.Empty(t.GetCopy().Products);
        }

        [Fact]
        public void TemplatesRoundTripThroughXmlAsTheirOwnClass()
        {
            // The serializer is typed to the base class, yet each template reads back as its own
            // class with its GUID, flags and products. Clearing the last flag first shows that a
            // changed config survives the trip.
            var xml = new XmlSerializer(typeof(ProductLicenseTemplate));
            foreach (var build in Builders)
            {
                var p = new stSoftwareProduct("P", "F");
                var t = build(p);
                var last = t.BitFieldNames.Last();
                t.SetFlag(last, false);
                var text = new StringWriter();
                xml.Serialize(text, t);

                var back = (ProductLicenseTemplate)xml.Deserialize(new StringReader(text.ToString()));
                Assert.IsType(t.GetType(), back);
                Assert.Equal(t.TemplateGUID, back.TemplateGUID);
                Assert.Equal(t.BitfieldsConfig, back.BitfieldsConfig);
                Assert.False(back.HasFlag(last));
                Assert.True(back.MatchProduct(p.ProductId));
                Assert.Equal("P", back.Products[0].ProductName);
            }
        }
    }
}
