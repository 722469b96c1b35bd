/*
 * Carries one material line keyed by purchase order number and item as a WCF data contract with
 * seven members. It is filled either through the property setters or from a delimited line read by
 * position, and ToString labels each member.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace priroZa.PARAM.Entity
{
    [DataContractAttribute]
    public class GRMaterialEntity
    {
        [DataMember]
        public string PoNumber { get; set; }
        [DataMember]
        public string PoItem { get; set; }
        [DataMember]
        public string MaterialCode { get; set; }
        [DataMember]
        public string MoveType { get; set; }
        [DataMember]
        public string Plant { get; set; }
        [DataMember]
        public string StorageLocation { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }

        public GRMaterialEntity() { }

        /// <summary>
        /// At least seven columns are needed after the split on the byte-0x09 separator. Column 6
        /// becomes Quantity through decimal.Parse, which throws on empty or non-numeric text, and
        /// any later columns are ignored.
        /// </summary>
        public GRMaterialEntity(string line)
        {
            string sp = Encoding.UTF8.GetString(new Byte[] { 0x09 });
            var x = line.Split(sp.ToCharArray());
            PoNumber = x[0];
            PoItem = x[1];
            MaterialCode = x[2];
            MoveType = x[3];
            Plant = x[4];
            StorageLocation = x[5];
            Quantity = decimal.Parse(x[6]);
        }

        public override string ToString()
        {
            return string.Format("PoNumber(采购单号)={0},PoItem(行号)={1},MaterialCode(物料号)={2},MoveType(移动类型)={3},Plant(" +
                "工厂)={4},StorageLocation(存储位置)={5},Quantity(数量)={6}", PoNumber, PoItem, MaterialCode, MoveType, Plant, StorageLocation, Quantity);
        }
    }
}
