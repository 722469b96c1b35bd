/*
 * Declares the WCF service contract for purchase-order lookup, goods receipt, goods issue, stock
 * movement and reversal; every operation except GetPurchaseOrderTxt also hands back error text
 * through an out msg.
 */
using priroZa.PARAM.Entity;
using System.Collections.Generic;
using System.ServiceModel;

namespace priroZa.WCF
{
    /// <summary>
    /// 接口契约
    /// </summary>
    [ServiceContract]
    public interface ISapWcfService
    {
        [OperationContract]
        PurchaseOrderEntity GetPurchaseOrder(string poNumber, out string msg);

        /// <summary>
        /// Takes no out message and only turns a purchase-order entity into text.
        /// </summary>
        [OperationContract]
        string GetPurchaseOrderTxt(PurchaseOrderEntity po);

        [OperationContract]
        string ConfirmGR(List<GRMaterialEntity> grMaterials, out string msg);

        [OperationContract]
        string ConfirmGI(List<GIMaterialEntity> giMaterials, out string msg);

        [OperationContract]
        string ConfirmMOV(List<MovMaterialEntity> movMaterials, out string msg);

        [OperationContract]
        string WmsReverser(string doc, out string msg);
    }
}
