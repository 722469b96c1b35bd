/*
 * Converts SAP values to display text: yyyyMMdd dates become yyyy-MM-dd, and decimals are written
 * without trailing zeros.
 */
using System;
using System.Globalization;

namespace UtilDll.UTIL
{
    public static class StringHelper
    {
        /// <summary>
        /// SAP日期yyyyMMdd转为yyyy-MM-dd，其他格式原样返回
        /// </summary>
        public static String ConvertDateTimeStr(String date)
        {
            DateTime dt;
            // Text that is not exactly eight digits of a real calendar day, including null, is
            // returned unchanged.
            return DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt.ToString("yyyy-MM-dd") : date;
        }

        /// <summary>
        /// 数字转文本，去掉末尾的0：10.000为"10"，2.50为"2.5"
        /// </summary>
        public static String ConvertToString(Decimal value)
        {
            // The custom format keeps up to 28 decimals and drops trailing zeros, and it uses the
            // current culture's decimal separator.
            return value.ToString("0.############################");
        }
    }
}
