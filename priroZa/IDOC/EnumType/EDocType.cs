/*
 * Names three document kinds with the fixed integer codes 0, 1 and 2.
 */
namespace priroZa.IDOC.EnumType
{
    public enum EDocType
    {
        物料 = 0,
        出库单 = 1,
        对账单 = 2
    }
}
