// 替身：WMS（仓库系统）的控制台程序。它提供priroZa调用的IsapWcf服务（addMaterial、pickList、takeStock），
// 打印收到的每一项并回复收到的条数；它读入命令，调用priroZa的SAP WCF服务（ISapWcfService）并打印结果和msg：
//   po NUMBER | gr FILE | gi FILE | mov FILE | reverse DOC | quit
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using priroZa.PARAM.Entity;
using priroZa.WCF;
using priroZa.WmsWcfService;

namespace WmsService
{
    public class WmsWcfService : IsapWcf
    {
        public string addMaterial(Material[] materials)
        {
            foreach (var m in materials)
                Console.WriteLine("物料 {0} {1} 采购单位={2} 库存单位={3} 重量={4}", m.materialCode, m.materialName, m.purchaseUnit, m.stockUnit, m.weight);
            return Took("addMaterial", materials.Length);
        }

        public string pickList(SaleOrder sale)
        {
            Console.WriteLine("销售订单 单号={0} 数量={1} 产品={2} 预留号={3} 销售订单号={4}", sale.orderNumber, sale.orderQuantity, sale.productNumber, sale.ReservationNumber, sale.saleCode);
            foreach (var c in sale.saleChild)
                Console.WriteLine("  行 {0} 物料={1} 数量={2} 单位={3} 批次={4} 库位={5}", c.saleItem, c.materialCode, c.exitQty, c.stockUnit, c.batch, c.storageLocation);
            return Took("pickList", sale.saleChild.Length);
        }

        public string takeStock(ProductStock[] stockQuantity)
        {
            foreach (var s in stockQuantity)
                Console.WriteLine("库存 物料={0} 销售订单={1}/{2} 数量={3} 单位={4}", s.materialCode, s.SaleCode, s.SaleItem, s.stockQuantity, s.stockUnit);
            return Took("takeStock", stockQuantity.Length);
        }

        public Task<string> pickListAsync(SaleOrder sale) { return Task.FromResult(pickList(sale)); }

        public Task<string> addMaterialAsync(Material[] materials) { return Task.FromResult(addMaterial(materials)); }

        public Task<string> takeStockAsync(ProductStock[] stockQuantity) { return Task.FromResult(takeStock(stockQuantity)); }

        private static string Took(string operation, int count)
        {
            Console.WriteLine("{0}: 收到{1}条", operation, count);
            return count.ToString();
        }
    }

    static class Program
    {
        static void Main()
        {
            using (var host = new ServiceHost(typeof(WmsWcfService)))
            using (var factory = new ChannelFactory<ISapWcfService>("SapWcfService"))
            {
                host.Open();
                Console.WriteLine("WMS已启动: {0}", host.Description.Endpoints[0].Address);
                ISapWcfService sap = factory.CreateChannel();
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    string arg = parts.Length > 1 ? parts[1].Trim() : "";
                    string result = null, msg = null;
                    try
                    {
                        switch (parts.Length > 0 ? parts[0] : "")
                        {
                            case "": continue;
                            case "quit": return;
                            case "po": result = sap.GetPurchaseOrderTxt(sap.GetPurchaseOrder(arg, out msg)); break;
                            case "gr": result = sap.ConfirmGR(Read(arg, l => new GRMaterialEntity(l)), out msg); break;
                            case "gi": result = sap.ConfirmGI(Read(arg, l => new GIMaterialEntity(l)), out msg); break;
                            case "mov": result = sap.ConfirmMOV(Read(arg, l => new MovMaterialEntity(l)), out msg); break;
                            case "reverse": result = sap.WmsReverser(arg, out msg); break;
                            default: Console.WriteLine("命令: po NUMBER | gr FILE | gi FILE | mov FILE | reverse DOC | quit"); continue;
                        }
                        Console.WriteLine("result={0}", result);
                        Console.WriteLine("msg={0}", msg);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("错误: {0}", ex.Message);
                        if (((ICommunicationObject)sap).State == CommunicationState.Faulted)
                            sap = factory.CreateChannel();
                    }
                }
            }
        }

        /// <summary>
        /// 制表符分隔的文件，每个非空行一条
        /// </summary>
        private static List<T> Read<T>(string file, Func<string, T> parse)
        {
            return File.ReadAllLines(file).Where(l => l.Trim() != "").Select(parse).ToList();
        }
    }
}
