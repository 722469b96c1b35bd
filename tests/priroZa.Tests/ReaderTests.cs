/*
 * Checks, through the recorder, what the program's reader threads push to the WMS from files
 * dropped into the shared directory. It covers material, pick-list and stock files, batching,
 * stopping at an empty line, retrying a refused push, and deleting a file after its push. The
 * static helpers build tab-separated lines in the column order the readers parse, and
 * ProgramFixture also uses Material and StockLine for the files waiting at start.
 */
using System.Linq;
using priroZa.WmsWcfService;
using Xunit;

namespace priroZa.Tests
{
    /// <summary>
    /// 读取线程：共享目录中的文件经程序推送到WMS（记录器）
    /// </summary>
    [Collection("program")]
    public class ReaderTests
    {
        private readonly ProgramFixture _program;

        public ReaderTests(ProgramFixture program)
        {
            _program = program;
            // Each test starts from an empty call list, so Wait counts only that test's pushes;
            // the pushes made at start are kept in FirstPushes.
            lock (program.Wms.Calls) program.Wms.Calls.Clear();
        }

        internal static string Material(int i)
        {
            // Seven leading values (code MAT plus i), fifteen empty columns, then weight 1.250,
            // its unit and two more values: 26 columns in all.
            return string.Join("\t", new[] { i.ToString(), "A", "1000", "MAT" + i, "Bolt", "螺栓" + i, "PC" }.Concat(Enumerable.Repeat("", 15)).Concat(new[] { "1.250", "KG", "P100", "M" }));
        }

        private static string PickLine(string rspos, string matnr, string orderQuantity)
        {
            // The reservation, order number and child quantity 12.000 are fixed. The tests show
            // that rspos arrives as a child's batch and that the order quantity in the last column
            // becomes the sale order's quantity.
            return string.Join("\t", "0012345678", rspos, "", "X", "", "", matnr, "1000", "R001", "PVB1", "", "20261215", "12.000", "PC", "", "0", "000100200300", "A5E09999999", "261", "", "0010045678", "000010", orderQuantity);
        }

        internal static string StockLine(string matnr)
        {
            // The material comes first, the sales order and its item are the 12th and 13th
            // columns, and the quantity 120.000 is the last column.
            return string.Join("\t", matnr, "螺栓", "", "M01", "0.85", "1", "PC", "1000", "R001", "E", "", "0010045678", "000010", "120", "0", "0", "0", "0", "0", "120.000");
        }

        [Fact]
        public void Files_waiting_at_start_all_reach_the_wms()
        {
            Assert.Equal("MAT1", _program.FirstPushes.OfType<Material[]>().Single().Single().materialCode);
            Assert.Equal("A5E00012345", _program.FirstPushes.OfType<ProductStock[]>().Single().Single().materialCode);
        }

        [Fact]
        public void Material_file_reaches_the_wms_in_batches_of_100_and_is_deleted()
        {
            // 最后一行的重量列为空
            _program.Drop("MATMAS_250.txt", Enumerable.Range(0, 250).Select(i => i < 249 ? Material(i) : Material(i).Replace("\t1.250\t", "\t\t")).ToArray());
            // 250 lines give three batches of 100, 100 and 50, so MAT249 is index 49 of the third
            // batch and its blank weight arrives as 0.
            var calls = _program.Wms.Wait<Material[]>(3);
            Assert.Equal(new[] { 100, 100, 50 }, calls.Select(c => c.Length));
            Assert.Equal("MAT249", calls[2][49].materialCode);
            Assert.Equal(1.250m, calls[0][0].weight);
            Assert.Equal(0m, calls[2][49].weight);
            Assert.True(_program.Deleted("MATMAS_250.txt"));
        }

        [Fact]
        public void Files_whose_push_fails_stay_until_the_wms_takes_them()
        {
            // Each type is refused once, under the lock Record uses, so the first push of each
            // file fails; one recorded call per type and an emptied RefuseNext show that each file
            // was pushed again and then deleted.
            lock (_program.Wms.Calls) _program.Wms.RefuseNext.UnionWith(new[] { typeof(Material[]), typeof(SaleOrder), typeof(ProductStock[]) });
            _program.Drop("MATMAS_refused.txt", Material(1));
            _program.Drop("PPO_refused.txt", PickLine("0001", "A5E00012345", "1"));
            _program.Drop("WMS_STOCK_refused.txt", StockLine("A5E00012345"));
            Assert.Equal("MAT1", _program.Wms.Wait<Material[]>(1).Single().Single().materialCode);
            Assert.Equal("0012345678", _program.Wms.Wait<SaleOrder>(1).Single().ReservationNumber);
            Assert.Equal("A5E00012345", _program.Wms.Wait<ProductStock[]>(1).Single().Single().materialCode);
            Assert.Empty(_program.Wms.RefuseNext);
            Assert.True(new[] { "MATMAS_refused.txt", "PPO_refused.txt", "WMS_STOCK_refused.txt" }.All(_program.Deleted));
        }

        [Fact]
        public void Reading_stops_at_the_first_empty_line()
        {
            // The lines after the empty line are never pushed, and the lower-case name is still
            // read as a material file.
            _program.Drop("matmas_gap.txt", Material(1), Material(2), "", Material(3));
            var calls = _program.Wms.Wait<Material[]>(1);
            Assert.Equal(new[] { "MAT1", "MAT2" }, calls.Single().Select(m => m.materialCode));
        }

        [Fact]
        public void Pick_list_becomes_one_sale_order_whose_children_have_a_material()
        {
            // The first line has no material and is left out of the children, but the expected
            // sale order quantity 5 comes from it.
            _program.Drop("PPO_1.txt", PickLine("0001", "", "5"), PickLine("0002", "A5E00012345", "7"), PickLine("0003", "A5E00067890", "7"));
            var sale = _program.Wms.Wait<SaleOrder>(1).Single();
            Assert.Equal("000100200300", sale.orderNumber);
            Assert.Equal("0012345678", sale.ReservationNumber);
            Assert.Equal(5, sale.orderQuantity);
            Assert.Equal(new[] { "0002", "0003" }, sale.saleChild.Select(c => c.batch));
            Assert.Equal(12m, sale.saleChild[0].exitQty);
        }

        [Fact]
        public void Stock_file_is_sent_without_its_header_row()
        {
            // The header row is dropped, so two data lines give two entries.
            _program.Drop("WMS_STOCK_1.txt", "MATNR\tMAKTX\tYYBCEZNDR", StockLine("A5E00012345"), StockLine("A5E00067890"));
            var stock = _program.Wms.Wait<ProductStock[]>(1).Single();
            Assert.Equal(new[] { "A5E00012345", "A5E00067890" }, stock.Select(s => s.materialCode));
            Assert.Equal(120m, stock[0].stockQuantity);
            Assert.Equal("0010045678", stock[0].SaleCode);
        }
    }
}
