/*
 * xUnit tests of how a licence derives its state flags from expiry, activation and ban, and how
 * trial detection reads the template name. Further tests cover voucher ban and use rules, values
 * derived on shop records, and JSON that leaves out back references so cyclic object graphs still
 * serialize. Each test builds its own objects except the shared static DemoTemplate.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using QuaviBex;
using ZalleLor;
using Xunit;
using State = QuaviBex.stProductLicense.LicenseState;

namespace QuaviBex.Tests
{
    public class LicenseAndShopTests
    {
        [Fact]
        public void LicenseStatusFollowsItsDates()
        {
            // With no expiry set, a licence reads Exists|Expired. A future expiry without
            // activation gives Pending, and setting both ActivationID and ActivationDate turns it
            // Active.
            var license = new stProductLicense(new stRenderLicenseTemplate(null));
            Assert.Equal(State.Exists | State.Expired, license.LicenseStatus);
            license.ExpirationDate = DateTime.Now.AddDays(30);
            Assert.Equal(State.Exists | State.Pending, license.LicenseStatus);
            license.ActivationID = "A-1";
            license.ActivationDate = DateTime.Now;
            Assert.Equal(State.Exists | State.Active, license.LicenseStatus);
        }

        [Fact]
        public void ExpiredComesBeforeBannedAndBannedBeforeActive()
        {
            // Even with an ActivationID and Banned set, a licence with no future expiry reads
            // Expired. With a future expiry, Banned shows instead of Active, and a licence built
            // with no template still has Exists.
            var license = new stProductLicense { ActivationID = "A-1", Banned = true };
            Assert.Equal(State.Exists | State.Expired, license.LicenseStatus);
            license.ExpirationDate = DateTime.Now.AddDays(1);
            Assert.Equal(State.Exists | State.Banned, license.LicenseStatus);
        }

        [Fact]
        public void TrialAndEmptyDemoLicenses()
        {
            // A template name containing TRIAL marks a trial while "Full License" does not; a
            // nameless template or no template at all gives false instead of throwing.
            Assert.True(new stProductLicense(new ProductLicenseTemplate("30 days TRIAL License")).IsTrialLicense);
            Assert.False(new stProductLicense(new ProductLicenseTemplate("Full License")).IsTrialLicense);
            Assert.False(new stProductLicense(new ProductLicenseTemplate()).IsTrialLicense);
            Assert.False(new stProductLicense().IsTrialLicense);

            // EmptyDemo keeps the exact template instance passed in, and the licence reads Expired
            // because it has no expiry date.
            var demo = stProductLicense.EmptyDemo(stRenderLicenseTemplate.DemoTemplate);
            Assert.Same(stRenderLicenseTemplate.DemoTemplate, demo.LicenseTemplate);
            Assert.Equal(State.Exists | State.Expired, demo.LicenseStatus);
        }

        [Fact]
        public void VouchersAreBannedUsedAndPaid()
        {
            // A new voucher is unused and unbanning it changes nothing; banning it also makes Used
            // true, and PaymentStatusString is the enum member's name.
            var voucher = new ProductVoucher { PaymentStatus = PaymentStatus.Paid };
            Assert.False(voucher.Used);
            voucher.Banned = false;
            Assert.False(voucher.Banned);
            voucher.Banned = true;
            Assert.True(voucher.Banned);
            Assert.True(voucher.Used);
            Assert.Equal("Paid", voucher.PaymentStatusString);
        }

        [Fact]
        public void UsedVouchersCannotBeBanned()
        {
            // A UserEmail makes the voucher count as used, so banning it throws a plain Exception
            // with this message while unbanning is still allowed. A past DateUsed alone also marks
            // a voucher used.
            var voucher = new ProductVoucher { UserEmail = "buyer@example.com" };
            var e = Assert.Throws<Exception>(() => voucher.Banned = true);
            Assert.Equal("Unable to ban an already used voucher.", e.Message);
            voucher.Banned = false;
            Assert.False(voucher.Banned);
            Assert.True(new ProductVoucher { DateUsed = DateTime.Now.AddDays(-1) }.Used);
        }

        [Fact]
        public void ShopRecordsDeriveTheirValues()
        {
            // ValidityRange is end minus start: 1 Jan to 31 Jan gives 30 days, and the reversed
            // dates give minus 30 days with no clamping.
            var product = new ShopProduct { ValidityStart = new DateTime(2026, 1, 1), ValidityEnd = new DateTime(2026, 1, 31) };
            Assert.Equal(TimeSpan.FromDays(30), product.ValidityRange);
            var sub = new ShopSubProduct { ValidityStart = new DateTime(2026, 1, 31), ValidityEnd = new DateTime(2026, 1, 1) };
            Assert.Equal(TimeSpan.FromDays(-30), sub.ValidityRange);
            Assert.Equal("Received", new OrderDocument { Status = ProductOrderStatus.Received }.StatusString);

            // Without an AssignedArea the countries and provinces read as empty strings, not null;
            // once it is set they read through from the area, and FilterByProvinces is not one of
            // them.
            var company = new Company();
            Assert.Equal("", company.AssignCountries);
            Assert.Equal("", company.AssignProvinces);
            company.AssignedArea = new GeographicArea { AssignCountries = "IT,CH", AssignProvinces = "TI", FilterByProvinces = "MI" };
            Assert.Equal("IT,CH", company.AssignCountries);
            Assert.Equal("TI", company.AssignProvinces);
        }

        [Fact]
        public void JsonLeavesOutTheBackLinks()
        {
            // The graph has cycles: the company is its own parent, its office points back to it,
            // and the dealer lists it. Serializing must succeed and leave these links out.
            var dealer = new CompanyDealerType { DealerType = "Reseller", Companies = new List<Company>() };
            var company = new Company { CompanyName = "Shop", CompanyDealerType = dealer };
            var product = new ShopProduct { Title = "Render", Resellers = new List<Company> { company },
                UpdatableSoftwareProduct = new List<stSoftwareProduct> { new stSoftwareProduct() } };
            dealer.Companies.Add(company);
            company.ParentCompany = company;
            company.Offices = new List<CompanyOffice> { new CompanyOffice { Company = company } };
            company.SellingProducts = new List<ShopProduct> { product };

            var json = JsonConvert.SerializeObject(company);
            Assert.Contains("\"DealerType\":\"Reseller\"", json);
            // The closing quote on ParentCompany makes only that exact property name fail the
            // test, not a longer name that begins with it.
            foreach (var link in new[] { "ParentCompany\"", "Offices", "SellingProducts", "Companies" })
                Assert.DoesNotContain(link, json);

            // A product's resellers and updatable software products are also left out of its JSON.
            json = JsonConvert.SerializeObject(product);
            Assert.DoesNotContain("Resellers", json);
            Assert.DoesNotContain("UpdatableSoftwareProduct", json);
        }
    }
}
