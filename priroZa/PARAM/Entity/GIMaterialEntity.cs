/*
 * Carries one material line as a WCF data contract, set either property by property or parsed from
 * a delimited line whose thirteen columns map to the members in declaration order. Quantity is the
 * only numeric member and the only column that is parsed, and ToString labels each member for
 * display.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace priroZa.PARAM.Entity
{
    /// <summary>
    /// DataContract plus a DataMember on each property puts all thirteen properties on the wire.
    /// The serializer does not call the string-taking constructor when it rebuilds an instance.
    /// </summary>
    [DataContract]
    public class GIMaterialEntity
    {
        [DataMember]
        public string MoveType { get; set; }
        [DataMember]
        public string MaterialCode { get; set; }
        [DataMember]
        public string Plant { get; set; }
        [DataMember]
        public string StorageLocation { get; set; }
        [DataMember]
        public string SType { get; set; }
        [DataMember]
        public string Vendor { get; set; }
        [DataMember]
        public string SalesOrder { get; set; }
        [DataMember]
        public string SalesOrderItem { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public string Batch { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string WorkOrder { get; set; }

        public GIMaterialEntity() { }

        /// <summary>
        /// After the split on the byte-0x09 separator, columns 0 to 12 are read by position. Fewer
        /// than thirteen columns throws IndexOutOfRangeException, and extra columns are dropped.
        /// </summary>
        public GIMaterialEntity(string line)
        {
            string sp= Encoding.UTF8.GetString(new Byte[] { 0x09 });
            var x = line.Split(sp.ToCharArray());
            MoveType = x[0];
            MaterialCode = x[1];
            Plant = x[2];
            StorageLocation = x[3];
            SType = x[4];
            Vendor = x[5];
            SalesOrder = x[6];
            SalesOrderItem = x[7];
            // Column 8 must parse as a decimal in the current culture. An empty or non-numeric
            // value throws here and aborts the whole construction, while the string columns accept
            // empty text.
            Quantity = decimal.Parse(x[8]);
            Unit = x[9];
            Batch = x[10];
            SerialNo = x[11];
            WorkOrder = x[12];
        }

        public override string ToString()
        {
            return string.Format("MoveType(移动类型)={0},MaterialCode(物料号)={1},Plant(工厂)={2},StorageLocat" +
                "ion(存储位置)={3},SType(特殊类型)={4},Vendor(供应商)={5},SalesOrder(销售订单)={6}, SalesOrderItem(销售订单项" +
                ")={7},Quantity(数量)={8},Unit(单位)={9},Batch(工作台)={10},SerialNo(序列号)={11},WorkOrder(生产订单)={12}",
                MoveType, MaterialCode, Plant, StorageLocation, SType, Vendor, SalesOrder, SalesOrderItem, Quantity, Unit, Batch, SerialNo, WorkOrder);
        }
    }
}
