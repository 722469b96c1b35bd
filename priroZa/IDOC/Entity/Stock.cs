/*
 * Holds one delimited stock record as twenty string fields, filled by position from a line or left
 * null by the parameterless constructor. ToWmsProductStock projects six of those fields onto the
 * ProductStock type from WmsWcfService and parses SUBTO as the quantity. ToString renders all
 * twenty fields, each with a bilingual label.
 */
using priroZa.WmsWcfService;
using System;
using System.Text;

namespace priroZa.IDOC.Entity
{
    public class Stock
    {
        public string MATNR { get; set; }

        public string MAKTX { get; set; }

        public string YYBCEZNDR { get; set; }

        public string GROUP { get; set; }

        public string PRICE { get; set; }

        public string PEINH { get; set; }

        public string MEINS { get; set; }

        public string WERKS { get; set; }

        public string LGORT { get; set; }

        public string SOBKZ { get; set; }

        public string LIFNR { get; set; }

        public string VBELN { get; set; }

        public string POSNR { get; set; }

        public string LABST { get; set; }

        public string UMLME { get; set; }

        public string INSME { get; set; }

        public string EINME { get; set; }

        public string BLOCK { get; set; }

        public string RETME { get; set; }

        public string SUBTO { get; set; }

        public Stock() { }

        /// <summary>
        /// The line is split on the one-character separator decoded from byte 0x09, and columns 0
        /// to 19 are assigned in order. A line with fewer than twenty columns throws
        /// IndexOutOfRangeException at the first missing index, and extra columns are ignored.
        /// Adjacent separators produce empty strings, not nulls, and a null line throws before any
        /// field is set.
        /// </summary>
        public Stock(string line)
        {
            string sp =Encoding.UTF8.GetString(new Byte[] { 0x09});
            var x = line.Split(sp.ToCharArray());
            MATNR = x[0];
            MAKTX = x[1];
            YYBCEZNDR = x[2];
            GROUP = x[3];
            PRICE = x[4];
            PEINH = x[5];
            MEINS = x[6];
            WERKS = x[7];
            LGORT = x[8];
            SOBKZ = x[9];
            LIFNR = x[10];
            VBELN = x[11];
            POSNR = x[12];
            LABST = x[13];
            UMLME = x[14];
            INSME = x[15];
            EINME = x[16];
            BLOCK = x[17];
            RETME = x[18];
            SUBTO = x[19];
        }

        /// <summary>
        /// Only VBELN, POSNR, MAKTX, MATNR, MEINS and SUBTO are carried over. decimal.Parse uses
        /// the current culture and throws on a null, empty or non-numeric SUBTO, so an instance
        /// from the parameterless constructor cannot be converted until SUBTO is set.
        /// </summary>
        public ProductStock ToWmsProductStock() {
            return new ProductStock()
            {
                SaleCode = VBELN,
                SaleItem = POSNR,
                materialName = MAKTX,
                materialCode = MATNR,
                stockUnit = MEINS,
                stockQuantity = decimal.Parse(SUBTO)
            };
        }

        public override string ToString()
        {
            return string.Format("MATNR(物料号)={0},MAKTX(物料描述)={1},YYBCEZNDR(打印格式)={2},GROUP(物料组)={3},PRICE(价格)={4},PEINH" +
                " (数量)={5},MEINS(单位)={6},WERKS(工厂)={7},LGORT(存储位置)={8},SOBKZ(序列号)={9},LIFNR(供应商)={10},VBELN(销" +
                "售订单)={11},POSNR(项目)={12},UU库存(LABST)={13},传递入库(UMLME)={14},INSME(QI入库)={15},EINME(剩余量)={16},BLOCK" +
                " (锁定)={17},RETME(返回值)={18}, SUBTO(子项总数)={19}", MATNR, MAKTX, YYBCEZNDR, GROUP, PRICE, PEINH, MEINS, WERKS, LGORT, SOBKZ, LIFNR, VBELN, POSNR, LABST, UMLME, INSME, EINME, BLOCK, RETME, SUBTO);
        }
    }
}
