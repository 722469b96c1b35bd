/*
 * Calls the program's SapWcfService class directly, without WCF, with the ERP stub answering from
 * its data file and its in-memory documents. Helpers build entities from tab-separated lines. The
 * tests check purchase order lookup, goods receipt, issue, transfer and reversal results with
 * their msg texts, and the splitting and number conversions done by GIMaterial, GRMaterial and
 * MovMaterial.
 */
using System.Collections.Generic;
using priroZa.Cache.Entity;
using priroZa.IDOC.Entity;
using priroZa.PARAM.Entity;
using Xunit;

namespace priroZa.Tests
{
    /// <summary>
    /// WMS调用的SAP WCF服务：经CacheEntity.SapncoClient到ERP（替身）
    /// </summary>
    [Collection("program")]
    public class SapWcfServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for every test, so each test gets its own
        /// service and _msg.
        /// </summary>
        private readonly WCF.SapWcfService _service = new WCF.SapWcfService();
        private string _msg;

        /// <summary>
        /// The fixture is not used here; the Collection attribute places these tests in the
        /// "program" collection, so they never run in parallel with the other test classes.
        /// </summary>
        public SapWcfServiceTests(ProgramFixture program)
        {
        }

        private string ReceiveGoods(string poNumber, string poItem, decimal quantity)
        {
            // Columns: order, item, material, movement type 101, plant 1000, storage location
            // R001, quantity.
            return _service.ConfirmGR(new List<GRMaterialEntity> { new GRMaterialEntity(string.Join("\t", poNumber, poItem, "A5E00012345", "101", "1000", "R001", quantity.ToString())) }, out _msg);
        }

        private static GIMaterialEntity Issue(string moveType, decimal quantity)
        {
            // Columns: movement type, material, plant, location, sales order and item, quantity in
            // the ninth column, unit, and last a work order text of the form
            // order#reservation#item.
            return new GIMaterialEntity(string.Join("\t", moveType, "A5E00012345", "1000", "R001", "", "", "0010045678", "000010", quantity.ToString(), "PC", "", "", "000100200300#0012345678#0001"));
        }

        private static MovMaterialEntity Transfer(string toStorageLocation)
        {
            // Movement type 311 with quantity 2.5; the target storage location is the last column,
            // and an empty one is refused by the ERP stub.
            return new MovMaterialEntity(string.Join("\t", "311", "A5E00012345", "1000", "R001", "", "", "", "", "2.5", "PC", "", "", toStorageLocation));
        }

        [Fact]
        public void GetPurchaseOrder_gives_the_order_with_its_items_and_sales_order()
        {
            PurchaseOrderEntity po = _service.GetPurchaseOrder("4507524081", out _msg);
            // An empty msg means success; the first item has no sales order, and the order takes
            // 0010045678 from its second item.
            Assert.Equal("", _msg);
            Assert.Equal(new System.DateTime(2026, 11, 2), po.CreatedOn);
            Assert.Equal(2, po.Materials.Count);
            Assert.Equal(500m, po.Materials[0].Quantity);
            Assert.Null(po.Materials[0].SalesOrder);
            Assert.Equal("0010045678", po.Materials[1].SalesOrder);
            Assert.Equal("0010045678", po.SalesOrder);
            Assert.StartsWith("PoNumber(采购单号)=4507524081,", _service.GetPurchaseOrderTxt(po));
        }

        [Fact]
        public void GetPurchaseOrder_of_an_unknown_order_gives_null_and_the_reason()
        {
            Assert.Null(_service.GetPurchaseOrder("123", out _msg));
            Assert.Equal("未找到采购单123", _msg);
            // A null order gives empty text rather than an exception.
            Assert.Equal("", _service.GetPurchaseOrderTxt(null));
        }

        [Fact]
        public void ConfirmGR_posts_a_document_and_refuses_an_unknown_order_or_an_empty_list()
        {
            Assert.NotEqual("", ReceiveGoods("4507524081", "00010", 10m));
            Assert.Equal("", _msg);

            // The stub's reason for an order it does not know passes through to msg unchanged, and
            // no document number is returned.
            Assert.Equal("", ReceiveGoods("4500000000", "00010", 10m));
            Assert.Equal("采购单4500000000没有行项目00010", _msg);

            Assert.Equal("", _service.ConfirmGR(new List<GRMaterialEntity>(), out _msg));
            // This text differs from the ERP stub's reason for an empty row table.
            Assert.Equal("确认物料数量不能为0", _msg);
        }

        [Fact]
        public void ConfirmGI_posts_a_document()
        {
            string document = _service.ConfirmGI(new List<GIMaterialEntity> { Issue("261E", 5m) }, out _msg);
            Assert.NotEqual("", document);
            Assert.Equal("", _msg);
        }

        [Fact]
        public void ConfirmMOV_posts_a_transfer_and_refuses_one_without_target_location()
        {
            Assert.NotEqual("", _service.ConfirmMOV(new List<MovMaterialEntity> { Transfer("R002") }, out _msg));
            Assert.Equal("", _msg);
            // Without a target location the stub refuses the row, and its reason becomes msg.
            Assert.Equal("", _service.ConfirmMOV(new List<MovMaterialEntity> { Transfer("") }, out _msg));
            Assert.Equal("物料A5E00012345的转出和转入库位不能为空", _msg);
        }

        [Fact]
        public void WmsReverser_reverses_a_posted_document_once_and_refuses_an_unknown_one()
        {
            // A fresh receipt makes the document exist and not yet be reversed; item "10" matches
            // 00010 because the stub trims leading zeros.
            string document = ReceiveGoods("4507524082", "10", 3m);
            Assert.Equal("Success", _service.WmsReverser(document, out _msg));
            Assert.Equal("", _msg);
            // The second reversal of the same document fails with the stub's already-reversed
            // text.
            Assert.Equal("Failure", _service.WmsReverser(document, out _msg));
            Assert.Equal("物料凭证" + document + "已冲销", _msg);
            // 4999999999 lies far above the numbers the stub issues in one run, counting up from
            // 4900000001.
            Assert.Equal("Failure", _service.WmsReverser("4999999999", out _msg));
            Assert.Equal("物料凭证4999999999不存在", _msg);
        }

        [Fact]
        public void Movement_type_suffix_E_or_K_goes_to_special_stock()
        {
            var issues = new List<GIMaterial> { new GIMaterial(Issue("261E", 5m)), new GIMaterial(Issue("261K", 5m)), new GIMaterial(Issue("261", 5m)) };
            CacheEntity.SapncoClient.InvokeRFCFunctionWmsGI(issues, out _msg);
            // Read after the call: each BWART is 261, and SOBKZ holds the stripped suffix E or K,
            // or is empty when there is none.
            Assert.Equal(new[] { "261", "261", "261" }, issues.ConvertAll(x => x.BWART));
            Assert.Equal(new[] { "E", "K", "" }, issues.ConvertAll(x => x.SOBKZ));
        }

        [Fact]
        public void Whole_quantities_lose_their_decimal_zeros_and_others_stay()
        {
            // 10.000 becomes 10 and 12.000 becomes 12, while 2.50 keeps its trailing zero.
            Assert.Equal("10", new GRMaterial(new GRMaterialEntity { Quantity = 10.000m }).MENGE.ToString());
            Assert.Equal("2.50", new GIMaterial(Issue("261", 2.50m)).ERFMG.ToString());
            Assert.Equal("12", new MovMaterial(new MovMaterialEntity { Quantity = 12.000m }).ERFMG.ToString());
        }

        [Fact]
        public void Work_order_splits_into_order_reservation_and_item()
        {
            var issue = new GIMaterial(Issue("261", 1m));
            // The last column, 000100200300#0012345678#0001, is split at each # into AUFNR, RSNUM
            // and RSPOS.
            Assert.Equal(new[] { "000100200300", "0012345678", "0001" }, new[] { issue.AUFNR, issue.RSNUM, issue.RSPOS });
        }
    }
}
