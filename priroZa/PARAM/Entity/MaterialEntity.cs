/*
 * Builds a product record from an IDOC Material by copying selected fields unchanged, defaulting
 * an empty weight and model, and setting fixed consignor and provider values. Members with no
 * source keep their type defaults of zero or null. These include purchasePrice, salePrice, rate,
 * shelfLifeDay, noReceivingRate, stopSaleday, storageLower, imageList, productSpec, brand_Id and
 * bigBarcode.
 */
using UtilDll.UTIL;

namespace priroZa.PARAM.Entity
{
    public class MaterialEntity
    {
        public string productCode { get; set; }
        public string productName { get; set; }
        public string relationCode { get; set; }
        public string productModel { get; set; }
        public int consignor_Id { get; set; }
        public string consignorCode { get; set; }
        public string consignorName { get; set; }
        public int provider_Id { get; set; }
        public string providerCode { get; set; }
        public string providerShortName { get; set; }
        public string imageList { get; set; }
        public int enable { get; set; }
        public int purchasePrice { get; set; }
        public string productSpec { get; set; }
        public string brand_Id { get; set; }
        public string brandName { get; set; }
        public string productDesc { get; set; }
        public string storageLower { get; set; }
        public decimal weight { get; set; }
        public string typeName { get; set; }
        public int salePrice { get; set; }
        public int rate { get; set; }
        public string smallUnit { get; set; }
        public string bigUnit { get; set; }
        public string bigBarcode { get; set; }
        public string unitConvert { get; set; }
        public string middleUnit { get; set; }
        public string middleBarcode { get; set; }
        public string middleUnitConvert { get; set; }
        public string productModelNo { get; set; }
        public int shelfLifeDay { get; set; }
        public int noReceivingRate { get; set; }
        public int stopSaleday { get; set; }

        public MaterialEntity() { }

        public MaterialEntity(IDOC.Entity.Material material)
        {
            this.productCode = material.MATNR;
            this.productName = material.MAKTX_ZH;
            this.productDesc = material.MAKTX_EN;
            this.relationCode = material.RN;
            this.smallUnit = material.MEINS;
            // A null or empty BRGEW yields 0.0m. Otherwise decimal.Parse runs in the current
            // culture and throws on non-numeric text; for example, "1.5" gives 1.5m where the
            // period is the decimal separator.
            var initWeight = string.IsNullOrEmpty(material.BRGEW) ? 0.0m : decimal.Parse(material.BRGEW);
            // The weight is parsed again from the text that StringHelper.ConvertToString returns.
            // That text must itself be accepted by decimal.Parse, or construction fails.
            this.weight = decimal.Parse(StringHelper.ConvertToString(initWeight));
            this.bigUnit = material.GEWEI;
            // A null or empty PRCTR falls back to the literal "未知", so productModel is never null
            // or empty after this constructor. Any other value is kept as is.
            this.productModel = string.IsNullOrEmpty(material.PRCTR)?"未知":material.PRCTR;


            // The remaining source fields are copied unchanged into the targets named here, for
            // example WERKS into brandName and MEINH2 into typeName. No parsing or validation is
            // applied to them.
            this.brandName = material.WERKS;
            this.unitConvert = material.UMREZ1;
            this.middleUnit = material.UMREN1;
            this.middleBarcode = material.MEINH1;
            this.middleUnitConvert = material.UMREZ2;
            this.productModelNo = material.UMREN2;
            this.typeName = material.MEINH2;

            // These values are constants, not read from material. Every entity built by this
            // constructor therefore has consignor_Id 30, provider_Id -100 and enable 1, and
            // providerShortName is an empty string rather than null.
            this.consignor_Id = 30;
            this.consignorName = "默认货主";
            this.consignorCode = "HZ20180002";
            this.enable = 1;
            this.provider_Id = -100;
            this.providerCode = "默认供应商";
            this.providerShortName = "";
        }
    }
}
