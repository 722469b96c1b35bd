/*
 * Holds rows of tab-separated text or a movement parameter entity as typed records and turns them
 * into objects for the WmsWcfService client. Material and PickList each split one line by position
 * into string properties. Numbers are parsed only when ToWmsMaterial, ToWmsSaleOrder or
 * ToWmsSaleOrderList builds the service object, so a bad numeric field passes the constructor and
 * fails later. MovMaterial is filled from a MovMaterialEntity and normalises its quantity on the
 * way in. The three classes share no state, and each ToString prints every field as a labelled
 * key=value list for logging.
 */
using System;
using System.Text;

namespace priroZa.IDOC.Entity
{
    /// <summary>
    /// One material master row, with every field kept as the raw text taken from the line,
    /// including weights and unit conversion factors. Only the weight is converted to a number, and
    /// only inside ToWmsMaterial.
    /// </summary>
    public class Material
    {
        /// <summary>
        /// 运行号
        /// </summary>
        private string _rn;
        /// <summary>
        /// 模式
        /// </summary>
        private string _lvorm;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _werks;
        /// <summary>
        /// 物料号
        /// </summary>
        private string _matnr;
        /// <summary>
        /// 英文描述
        /// </summary>
        private string _maktx_en;
        /// <summary>
        /// 中文描述
        /// </summary>
        private string _maktx_zh;
        /// <summary>
        /// 单位
        /// </summary>
        private string _meins;
        /// <summary>
        /// 打印格式
        /// </summary>
        private string _yybcezndr;
        /// <summary>
        /// Z选项
        /// </summary>
        private string _yykurzanga;
        /// <summary>
        /// X序列号
        /// </summary>
        private string _sernp;
        /// <summary>
        /// EAN号
        /// </summary>
        private string _ean11;
        /// <summary>
        /// 控制规则1
        /// </summary>
        private string _gegru1;
        /// <summary>
        /// 输出控制类1
        /// </summary>
        private string _alnum1;
        /// <summary>
        /// 控制规则2
        /// </summary>
        private string _gegru2;
        /// <summary>
        /// 输出控制类2
        /// </summary>
        private string _alnum2;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string _stawn;
        /// <summary>
        /// 基础单位分子1
        /// </summary>
        private string _umrez1;
        /// <summary>
        /// 基础单位分母1
        /// </summary>
        private string _umren1;
        /// <summary>
        /// 转换单位1
        /// </summary>
        private string _meinh1;
        /// <summary>
        /// 基础单位分子2
        /// </summary>
        private string _umrez2;
        /// <summary>
        /// 基础单位分母2
        /// </summary>
        private string _umren2;
        /// <summary>
        /// 转换单位2
        /// </summary>
        private string _meinh2;
        /// <summary>
        /// 重量
        /// </summary>
        private string _brgew;
        /// <summary>
        /// 重量单位
        /// </summary>
        private string _gewei;
        /// <summary>
        /// 成本中心
        /// </summary>
        private string _prctr;
        /// <summary>
        /// 市场因子
        /// </summary>
        private string _yymfn;

        /// <summary>
        /// Every property below only reads or writes its backing field. Nothing is checked or
        /// trimmed, so a value assigned after construction reaches ToWmsMaterial as it is.
        /// </summary>
        public string RN
        {
            get { return _rn; }
            set { _rn = value; }
        }

        public string LVORM
        {
            get { return _lvorm; }
            set { _lvorm = value; }
        }

        public string WERKS
        {
            get { return _werks; }
            set { _werks = value; }
        }

        public string MATNR
        {
            get { return _matnr; }
            set { _matnr = value; }
        }

        public string MAKTX_EN
        {
            get { return _maktx_en; }
            set { _maktx_en = value; }
        }

        public string MAKTX_ZH
        {
            get { return _maktx_zh; }
            set { _maktx_zh = value; }
        }

        public string MEINS
        {
            get { return _meins; }
            set { _meins = value; }
        }

        public string YYBCEZNDR
        {
            get { return _yybcezndr; }
            set { _yybcezndr = value; }
        }

        public string YYKURZANGA
        {
            get { return _yykurzanga; }
            set { _yykurzanga = value; }
        }

        public string SERNP
        {
            get { return _sernp; }
            set { _sernp = value; }
        }

        public string EAN11
        {
            get { return _ean11; }
            set { _ean11 = value; }
        }

        public string GEGRU1
        {
            get { return _gegru1; }
            set { _gegru1 = value; }
        }

        public string ALNUM1
        {
            get { return _alnum1; }
            set { _alnum1 = value; }
        }

        public string GEGRU2
        {
            get { return _gegru2; }
            set { _gegru2 = value; }
        }

        public string ALNUM2
        {
            get { return _alnum2; }
            set { _alnum2 = value; }
        }

        public string STAWN
        {
            get { return _stawn; }
            set { _stawn = value; }
        }

        public string UMREZ1
        {
            get { return _umrez1; }
            set { _umrez1 = value; }
        }

        public string UMREN1
        {
            get { return _umren1; }
            set { _umren1 = value; }
        }

        public string MEINH1
        {
            get { return _meinh1; }
            set { _meinh1 = value; }
        }

        public string UMREZ2
        {
            get { return _umrez2; }
            set { _umrez2 = value; }
        }

        public string UMREN2
        {
            get { return _umren2; }
            set { _umren2 = value; }
        }

        public string MEINH2
        {
            get { return _meinh2; }
            set { _meinh2 = value; }
        }

        public string BRGEW
        {
            get { return _brgew; }
            set { _brgew = value; }
        }

        public string GEWEI
        {
            get { return _gewei; }
            set { _gewei = value; }
        }

        public string PRCTR
        {
            get { return _prctr; }
            set { _prctr = value; }
        }

        public string YYMFN
        {
            get { return _yymfn; }
            set { _yymfn = value; }
        }

        /// <summary>
        /// Leaves every field null, for callers that set properties one by one. ToWmsMaterial then
        /// sends a zero weight, because BRGEW is null.
        /// </summary>
        public Material()
        {

        }

        /// <summary>
        /// Fills the record from fixed positions 0 to 25 of a tab-separated line, so the line needs
        /// at least 26 fields. A shorter line throws IndexOutOfRangeException at the first missing
        /// position, any fields past 25 are ignored, and a null line throws NullReferenceException.
        /// </summary>
        public Material(string line)
        {
            // The single byte 0x09 decodes to a one-character tab string, so ToCharArray yields a
            // one-element separator array and the split is the same as Split('\t').
            string TabCode = Encoding.UTF8.GetString(new byte[] { 0x09 });
            // Split keeps empty entries, so two tabs in a row give an empty string rather than
            // null and do not shift later positions. For example, "7\t\tP1" gives x[0]="7",
            // x[1]="" and x[2]="P1".
            string[] x = line.Split(TabCode.ToCharArray());
            RN = x[0];
            LVORM = x[1];
            WERKS = x[2];
            MATNR = x[3];
            MAKTX_EN = x[4];
            MAKTX_ZH = x[5];
            MEINS = x[6];
            YYBCEZNDR = x[7];
            YYKURZANGA = x[8];
            SERNP = x[9];
            EAN11 = x[10];
            GEGRU1 = x[11];
            ALNUM1 = x[12];
            GEGRU2 = x[13];
            ALNUM2 = x[14];
            STAWN = x[15];
            UMREZ1 = x[16];
            UMREN1 = x[17];
            MEINH1 = x[18];
            UMREZ2 = x[19];
            UMREN2 = x[20];
            MEINH2 = x[21];
            BRGEW = x[22];
            GEWEI = x[23];
            PRCTR = x[24];
            YYMFN = x[25];

        }

        /// <summary>
        /// Builds the WMS material from a few fields only. MEINS fills both the purchase and the
        /// stock unit, the Chinese description becomes the name, and the English text, conversion
        /// units and EAN are not sent.
        /// </summary>
        public priroZa.WmsWcfService.Material ToWmsMaterial()
        {
            // A null or empty BRGEW becomes 0.0m. Otherwise decimal.Parse uses the current
            // culture, so "1.5" gives 1.5 under a dot-decimal culture, while text such as "abc"
            // throws FormatException from this call rather than from the constructor. Category
            // takes LVORM, and creator is always the literal "SAP".
            return new WmsWcfService.Material()
            {
                materialCode = MATNR,
                materialName = MAKTX_ZH,
                purchaseUnit = MEINS,
                stockUnit = MEINS,
                weight = string.IsNullOrEmpty(BRGEW) ? 0.0m : decimal.Parse(BRGEW),
                Category = LVORM,
                creator = "SAP"

            };
        }

        /// <summary>
        /// Concatenates all 26 fields in declaration order, each with its code and Chinese label.
        /// Null fields print as empty text, and some segments begin with a space, which shows up in
        /// the output after the preceding comma.
        /// </summary>
        public override string ToString()
        {
            return $"RN(运行号)={RN},LVORM(模式)={LVORM},WERKS(工厂)={WERKS}," +
                $"MATNR(物料号)={MATNR},MAKTX_EN(英文描述)={MAKTX_EN},MAKTX_ZH(中文描述)={MAKTX_ZH},MEINS(单位)={MEINS}," +
                $" YYBCEZNDR(打印格式)={YYBCEZNDR},YYKURZANGA(Z选项)={YYKURZANGA},SERNP(X序列号)={SERNP},EAN11(EAN号)={EAN11},GEGRU1(控制规则1)={GEGRU1}," +
                $"ALNUM1(输出控制类1)={ALNUM1},GEGRU2(控制规则2)={GEGRU2}," +
                $" ALNUM2(输出控制类2)={ALNUM2},STAWN(商品代码)={STAWN},UMREZ1(基础单位分子1)={UMREZ1},UMREN1(基础单位分母1)={UMREN1},MEINH1(转换单位1)={MEINH1}," +
                $" UMREZ2(基础单位分子2)={UMREZ2},UMREN2(基础单位分母2)={UMREN2}," +
                $" MEINH2(转换单位2)={MEINH2},BRGEW(重量)={BRGEW},GEWEI(重量单位)={GEWEI},PRCTR(成本中心)={PRCTR}," +
                $" YYMFN(市场因子)={YYMFN}";
        }
    }


    /// <summary>
    /// One stock movement line, filled from a MovMaterialEntity. Unlike the other two classes, its
    /// quantity is held as a decimal, not as text.
    /// </summary>
    public class MovMaterial
    {
        /// <summary>
        /// 移动类型
        /// </summary>
        private string _bwart;
        /// <summary>
        /// 物料号
        /// </summary>
        private string _matnr;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _werks;

        /// <summary>
        /// 转出库位
        /// </summary>
        private string _lgort;
        /// <summary>
        /// 特殊库存标识
        /// </summary>
        private string _sobkz;
        /// <summary>
        /// 供应商
        /// </summary>
        private string _lifnr;
        /// <summary>
        /// 销售订单
        /// </summary>
        private string _kdauf;
        /// <summary>
        /// 销售订单项
        /// </summary>
        private string _kdpos;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _erfmg;
        /// <summary>
        /// 单位
        /// </summary>
        private string _erfme;
        /// <summary>
        /// 工作簿
        /// </summary>
        private string _charg;
        /// <summary>
        /// 序列号
        /// </summary>
        private string _sernr;
        /// <summary>
        /// 转入库位
        /// </summary>
        private string _umlgo;
        /// <summary>
        /// 验证类型
        /// </summary>
        private string _bwtar;

        public string BWART
        {
            get { return _bwart; }
            set { _bwart = value; }
        }

        public string MATNR
        {
            get { return _matnr; }
            set { _matnr = value; }
        }

        public string WERKS
        {
            get { return _werks; }
            set { _werks = value; }
        }

        public string LGORT
        {
            get { return _lgort; }
            set { _lgort = value; }
        }

        public string SOBKZ
        {
            get { return _sobkz; }
            set { _sobkz = value; }
        }

        public string LIFNR
        {
            get { return _lifnr; }
            set { _lifnr = value; }
        }

        public string KDAUF
        {
            get { return _kdauf; }
            set { _kdauf = value; }
        }

        public string KDPOS
        {
            get { return _kdpos; }
            set { _kdpos = value; }
        }

        public decimal ERFMG
        {
            get { return _erfmg; }
            set { _erfmg = value; }
        }

        public string ERFME
        {
            get { return _erfme; }
            set { _erfme = value; }
        }

        public string CHARG
        {
            get { return _charg; }
            set { _charg = value; }
        }

        public string SERNR
        {
            get { return _sernr; }
            set { _sernr = value; }
        }

        public string UMLGO
        {
            get { return _umlgo; }
            set { _umlgo = value; }
        }

        public string BWTAR
        {
            get { return _bwtar; }
            set { _bwtar = value; }
        }

        /// <summary>
        /// Leaves strings null and ERFMG at zero, for callers that assign each property.
        /// </summary>
        public MovMaterial()
        {

        }

        /// <summary>
        /// Copies the entity field by field, so a null entity throws NullReferenceException at the
        /// first read. BWTAR is always set to an empty string here, whatever the entity holds.
        /// </summary>
        public MovMaterial(PARAM.Entity.MovMaterialEntity movMaterial)
        {
            BWART = movMaterial.MoveType;
            MATNR = movMaterial.MaterialCode;
            WERKS = movMaterial.Plant;
            LGORT = movMaterial.FromStorageLocation;
            SOBKZ = movMaterial.SType;
            LIFNR = movMaterial.Vendor;
            KDAUF = movMaterial.SalesOrder;
            KDPOS = movMaterial.SalesOrderItem;
            ERFMG = movMaterial.Quantity;
            ERFME = movMaterial.Unit;
            CHARG = movMaterial.Batch;
            SERNR = movMaterial.SerialNo;
            UMLGO = movMaterial.ToStorageLocation;
            BWTAR = "";
            // Keeps a quantity that has a fractional part and replaces a whole-number one with its
            // int value, which drops trailing decimal zeros. For example, 5.000m becomes 5 (5 <
            // 5.000 is false), so it prints as "5", while 2.5m stays 2.5 because 2 < 2.5. A
            // quantity outside the int range makes the explicit decimal-to-int cast throw
            // OverflowException.
            ERFMG= ((int)ERFMG < ERFMG) ? ERFMG : (int)ERFMG;
        }

        /// <summary>
        /// Labels every field for logs. ERFMG is formatted with the current culture, so after the
        /// normalisation above a whole quantity prints without decimals.
        /// </summary>
        public override string ToString()
        {
            return $"BWART(移动类型)={BWART},MATNR(物料号)={MATNR},WERKS(工厂)={WERKS},LGORT(转出库位)={LGORT}," +
                $"SOBKZ(特殊类型)={SOBKZ},LIFNR(供应商)={LIFNR},KDAUF(销售订单)={KDAUF}, KDPOS(销售订单项)={KDPOS},ERFMG(数量)={ERFMG}," +
                $"ERFME(单位)={ERFME},CHARG(工作台)={CHARG}," +
                $"SERNR(序列号)={SERNR},UMLGO(转入库位)={UMLGO},BWTAR(验证类型)={BWTAR}";
        }
    }


    /// <summary>
    /// One reservation or pick-list line, kept as raw text. It supplies both a sales order header
    /// (ToWmsSaleOrder) and one of its lines (ToWmsSaleOrderList), so several PickList rows with
    /// the same RSNUM and AUFNR describe one order.
    /// </summary>
    public class PickList
    {
        /// <summary>
        /// 保留号
        /// </summary>
        private string _rsnum;
        /// <summary>
        /// 保留行号
        /// </summary>
        private string _rspos;
        /// <summary>
        /// 删除项
        /// </summary>
        private string _xloek;
        /// <summary>
        /// 允许移动
        /// </summary>
        private string _xwaok;
        /// <summary>
        /// 最后发放
        /// </summary>
        private string _kzear;
        /// <summary>
        /// 缺失部分
        /// </summary>
        private string _xfehl;
        /// <summary>
        /// 物料号
        /// </summary>
        private string _matnr;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _werks;
        /// <summary>
        /// 库位
        /// </summary>
        private string _lgort;
        /// <summary>
        /// 物料供应区域
        /// </summary>
        private string _prvbe;
        /// <summary>
        /// 存储指示
        /// </summary>
        private string _sobkz;
        /// <summary>
        /// 日期
        /// </summary>
        private string _bdter;
        /// <summary>
        /// 数量
        /// </summary>
        private string _bdmng;
        /// <summary>
        /// 单位
        /// </summary>
        private string _meins;
        /// <summary>
        /// 数量是否固定
        /// </summary>
        private string _fmeng;
        /// <summary>
        /// 收回数量
        /// </summary>
        private string _enmng;
        /// <summary>
        /// 单号
        /// </summary>
        private string _aufnr;
        /// <summary>
        /// 相关物料
        /// </summary>
        private string _baugr;
        /// <summary>
        /// 移动类型
        /// </summary>
        private string _bwart;
        /// <summary>
        /// G/L账号
        /// </summary>
        private string _saknr;
        /// <summary>
        /// Hold positions 20, 21 and 22 of a parsed line. KDAUF and KDPOS feed saleCode and
        /// saleItem, and GAMNG feeds orderQuantity in ToWmsSaleOrder.
        /// </summary>
        private string _kdauf;
        private string _kdpos;
        private string _gamng;
        /// <summary>
        /// 保留号
        /// </summary>
        public string RSNUM
        {
            get { return _rsnum; }
            set { _rsnum = value; }
        }
        /// <summary>
        /// 保留行号
        /// </summary>
        public string RSPOS
        {
            get { return _rspos; }
            set { _rspos = value; }
        }
        /// <summary>
        /// 删除项
        /// </summary>
        public string XLOEK
        {
            get { return _xloek; }
            set { _xloek = value; }
        }
        /// <summary>
        /// 允许移动
        /// </summary>
        public string XWAOK
        {
            get { return _xwaok; }
            set { _xwaok = value; }
        }
        /// <summary>
        /// 最后发放
        /// </summary>
        public string KZEAR
        {
            get { return _kzear; }
            set { _kzear = value; }
        }
        /// <summary>
        /// 缺失部分
        /// </summary>
        public string XFEHL
        {
            get { return _xfehl; }
            set { _xfehl = value; }
        }
        /// <summary>
        /// 物料号
        /// </summary>
        public string MATNR
        {
            get { return _matnr; }
            set { _matnr = value; }
        }
        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS
        {
            get { return _werks; }
            set { _werks = value; }
        }
        /// <summary>
        /// 库位
        /// </summary>
        public string LGORT
        {
            get { return _lgort; }
            set { _lgort = value; }
        }
        /// <summary>
        /// 物料供应区域
        /// </summary>
        public string PRVBE
        {
            get { return _prvbe; }
            set { _prvbe = value; }
        }
        /// <summary>
        /// 存储指示
        /// </summary>
        public string SOBKZ
        {
            get { return _sobkz; }
            set { _sobkz = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public string BDTER
        {
            get { return _bdter; }
            set { _bdter = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public string BDMNG
        {
            get { return _bdmng; }
            set { _bdmng = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string MEINS
        {
            get { return _meins; }
            set { _meins = value; }
        }
        /// <summary>
        /// 数量是否固定
        /// </summary>
        public string FMENG
        {
            get { return _fmeng; }
            set { _fmeng = value; }
        }
        /// <summary>
        /// 收回数量
        /// </summary>
        public string ENMNG
        {
            get { return _enmng; }
            set { _enmng = value; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string AUFNR
        {
            get { return _aufnr; }
            set { _aufnr = value; }
        }
        /// <summary>
        /// 相关物料
        /// </summary>
        public string BAUGR
        {
            get { return _baugr; }
            set { _baugr = value; }
        }
        /// <summary>
        /// 移动类型
        /// </summary>
        public string BWART
        {
            get { return _bwart; }
            set { _bwart = value; }
        }
        /// <summary>
        /// G/L账号
        /// </summary>
        public string SAKNR
        {
            get { return _saknr; }
            set { _saknr = value; }
        }

        public string KDAUF
        {
            get { return _kdauf; }
            set { _kdauf = value; }
        }

        public string KDPOS
        {
            get { return _kdpos; }
            set { _kdpos = value; }
        }

        public string GAMNG
        {
            get { return _gamng; }
            set { _gamng = value; }
        }

        /// <summary>
        /// Leaves every field null, so ToWmsSaleOrder gives an order quantity of 1 and
        /// ToWmsSaleOrderList fails on the null BDMNG.
        /// </summary>
        public PickList()
        {

        }

        /// <summary>
        /// Reads fixed positions from a tab-separated line, so at least 22 fields are required.
        /// Position 22 is optional, and anything after it is ignored. A line with fewer fields
        /// throws IndexOutOfRangeException and a null line throws NullReferenceException.
        /// </summary>
        public PickList(string line)
        {
            // The byte 0x09 decodes to a tab, so this is the same split as in Material(string):
            // empty fields stay in place as empty strings.
            string TabCode = Encoding.UTF8.GetString(new byte[] { 0x09 });
            string[] x = line.Split(TabCode.ToCharArray());
            RSNUM = x[0];
            RSPOS = x[1];
            XLOEK = x[2];
            XWAOK = x[3];
            KZEAR = x[4];
            XFEHL = x[5];
            MATNR = x[6];
            WERKS = x[7];
            LGORT = x[8];
            PRVBE = x[9];
            SOBKZ = x[10];
            BDTER = x[11];
            BDMNG = x[12];
            MEINS = x[13];
            FMENG = x[14];
            ENMNG = x[15];
            AUFNR = x[16];
            BAUGR = x[17];
            BWART = x[18];
            SAKNR = x[19];
            KDAUF = x[20];
            KDPOS = x[21];
            // Only the optional last field is trimmed, which removes surrounding whitespace such
            // as a trailing carriage return. Traces: a 22-field line gives "1", a final field "3 "
            // gives "3", and an empty final field gives "", which ToWmsSaleOrder also turns into
            // 1.
            GAMNG = x.Length>22?x[22].Trim():"1";
        }

        /// <summary>
        /// Builds the order header. productName is always empty and orderNumber takes AUFNR. A
        /// non-empty GAMNG is parsed as a decimal with the current culture and then cast to int,
        /// which truncates toward zero, so "2.7" gives 2 and "4" gives 4. Non-numeric text throws
        /// FormatException.
        /// </summary>
        public priroZa.WmsWcfService.SaleOrder ToWmsSaleOrder()
        {
            return new WmsWcfService.SaleOrder()
            {
                productNumber = BAUGR,
                productName = "",
                orderNumber = AUFNR,
                orderQuantity = string.IsNullOrEmpty(GAMNG) ? 1 : (int)decimal.Parse(GAMNG),
                saleCode = KDAUF,
                ReservationNumber = RSNUM
            };
        }

        /// <summary>
        /// Builds one order line. BDMNG goes straight to decimal.Parse with no empty check, so it
        /// must hold a number in the current culture: null throws ArgumentNullException and ""
        /// throws FormatException. The reservation line number RSPOS is sent in the batch field,
        /// and materialName is always empty.
        /// </summary>
        public priroZa.WmsWcfService.SaleOrderList ToWmsSaleOrderList()
        {
            return new WmsWcfService.SaleOrderList()
            {
                saleItem = KDPOS,
                materialCode = MATNR,
                materialName = "",
                exitQty = decimal.Parse(BDMNG),
                stockUnit = MEINS,
                batch = RSPOS,
                storageLocation = LGORT
            };
        }

        /// <summary>
        /// Prints every field with its code and Chinese label in declaration order. GAMNG is shown
        /// as OrderQuantity, with the trimmed text or the default "1" from the constructor, not the
        /// parsed integer.
        /// </summary>
        public override string ToString()
        {
            return $"RSNUM(保留号)={RSNUM},RSPOS(保留行号)={RSPOS},XLOEK(删除项)={XLOEK},XWAOK(允许移动)={XWAOK}," +
                $"KZEAR(最后发放)={KZEAR},XFEHL(缺失部分)={XFEHL},MATNR(物料号)={MATNR}, WERKS(工厂)={WERKS},LGORT(存储位置)={LGORT}," +
                $"PRVBE(物料供应区域)={PRVBE},SOBKZ (存储指示)={SOBKZ},BDTER (日期)={BDTER},BDMNG (数量)={BDMNG},MEINS (单位)={MEINS}," +
                $" FMENG(数量是否固定)={FMENG},ENMNG(收回数量)={ENMNG}," +
                $"AUFNR(单号)={AUFNR},BAUGR (相关物料)={BAUGR},BWART (移动类型)={BWART}, SAKNR(G/L账号)={SAKNR}, KDAUF(销售订单)={KDAUF}, KDPOS(销售订单行号)={KDPOS}, OrderQuantity={GAMNG}";
        }
    }
}
