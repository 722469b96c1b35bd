/*
 * Holds one material movement record of thirteen values, filled either through its settable
 * properties or by parsing one tab-separated text line in the string constructor. The class and
 * each property carry data contract attributes, so DataContractSerializer reads and writes these
 * thirteen properties. ToString prints all thirteen values with labels in the same order the
 * parsing constructor reads the columns, so a parsed line can be logged and compared with its
 * source text.
 */
using System;
using System.Text;

using System.Runtime.Serialization;

namespace priroZa.PARAM.Entity
{
    [DataContract()]
    public class MovMaterialEntity
    {

        /// <summary>
        /// Backing fields for the properties below; the string constructor fills all thirteen in
        /// column order, and _Quantity is the only one that is not a string.
        /// </summary>
        private string _MoveType;
        private string _MaterialCode;
        private string _Plant;
        private string _FromStorageLocation;
        private string _SType;
        private string _Vendor;
        private string _SalesOrder;
        private string _SalesOrderItem;
        private decimal _Quantity;
        private string _Unit;
        private string _Batch;
        private string _SerialNo;
        private string _ToStorageLocation;
        /// <summary>
        /// 移动类型
        /// </summary>
        [DataMember()]
        public string MoveType
        {
            get { return _MoveType; }
            set { _MoveType = value; }
        }
        /// <summary>
        /// 物料号
        /// </summary>
        [DataMember()]
        public string MaterialCode
        {
            get { return _MaterialCode; }
            set { _MaterialCode = value; }
        }
        /// <summary>
        /// 工厂
        /// </summary>
        [DataMember()]
        public string Plant
        {
            get { return _Plant; }
            set { _Plant = value; }
        }
        /// <summary>
        /// 转入库位
        /// </summary>
        [DataMember()]
        public string FromStorageLocation
        {
            get { return _FromStorageLocation; }
            set { _FromStorageLocation = value; }
        }
        /// <summary>
        /// 特殊类型
        /// </summary>
        [DataMember()]
        public string SType
        {
            get { return _SType; }
            set { _SType = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        [DataMember()]
        public string Vendor
        {
            get { return _Vendor; }
            set { _Vendor = value; }
        }
        /// <summary>
        /// 销售订单
        /// </summary>
        [DataMember()]
        public string SalesOrder
        {
            get { return _SalesOrder; }
            set { _SalesOrder = value; }
        }
        /// <summary>
        /// 销售订单项
        /// </summary>
        [DataMember()]
        public string SalesOrderItem
        {
            get { return _SalesOrderItem; }
            set { _SalesOrderItem = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember()]
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DataMember()]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        /// <summary>
        /// 工作台
        /// </summary>
        [DataMember()]
        public string Batch
        {
            get { return _Batch; }
            set { _Batch = value; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        [DataMember()]
        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }
        /// <summary>
        /// 转出库位
        /// </summary>
        [DataMember()]
        public string ToStorageLocation
        {
            get { return _ToStorageLocation; }
            set { _ToStorageLocation = value; }
        }

        /// <summary>
        /// 或角分割后的字符串
        /// </summary>
        /// <param name="line">字符数组</param>
        public MovMaterialEntity(string line)
        {

            //UTF8,japanese编码体系下使用此表示法表示Tab分隔符。
            string TabCode = System.Text.Encoding.UTF8.GetString(new byte[] { 0x09 });
            // Splitting on the single tab character keeps empty columns as empty strings, so two
            // tabs in a row still move to the next column index; a null line throws
            // NullReferenceException here.
            string[] lineArr = line.Split(TabCode.ToCharArray());

            // Columns are read by position, so the line needs at least thirteen fields or indexing
            // past the end throws IndexOutOfRangeException, and any fields after the thirteenth
            // are ignored; for example "311\tM1\tP1\t..." puts 311 in MoveType, M1 in MaterialCode
            // and P1 in Plant.
            this.MoveType = lineArr[0];
            this.MaterialCode = lineArr[1];
            this.Plant = lineArr[2];
            this.FromStorageLocation = lineArr[3];

            this.SType = lineArr[4];
            this.Vendor = lineArr[5];
            this.SalesOrder = lineArr[6];
            this.SalesOrderItem = lineArr[7];
            // Column nine is the only one converted: decimal.Parse uses the current culture, so an
            // empty or non-numeric value throws FormatException, and "2.5" parses to 2.5 only
            // where the decimal separator is a dot.
            this.Quantity = decimal.Parse(lineArr[8]);
            this.Unit = lineArr[9];
            this.Batch = lineArr[10];

            this.SerialNo = lineArr[11];
            this.ToStorageLocation = lineArr[12];

        }
        /// <summary>
        /// Leaves every string null and Quantity at zero until the properties are set one by one.
        /// </summary>
        public MovMaterialEntity()
        {
        }
        public override string ToString()
        {
            // Placeholders {0} to {12} are bound to the arguments by position, so adding or
            // reordering a property means changing the format string and the argument list
            // together; null strings print as empty.
            return string.Format(
               "MoveType(移动类型)={0}," +
               "MaterialCode(物料号)={1}," +
               "Plant(工厂)={2}," +
               "FromStorageLocation(转入库位)={3}," +
               "SType(特殊类型)={4}," +
               "Vendor(供应商)={5}," +
               "SalesOrder(销售订单)={6}, " +
               "SalesOrderItem(销售订单项)={7}," +
               "Quantity(数量)={8}," +
               "Unit(单位)={9}," +
               "Batch(工作台)={10}," +
               "SerialNo(序列号)={11}," +
               "ToStorageLocation(转出库位)={12}",
               MoveType,
               MaterialCode,
               Plant,
               FromStorageLocation,
               SType,
               Vendor,
               SalesOrder,
               SalesOrderItem,
               Quantity,
               Unit,
               Batch,
               SerialNo,
               ToStorageLocation);
        }
    }


}
