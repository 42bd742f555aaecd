using System;

namespace GeneralClass
{
    /// <summary>
    /// The SwilConvert conversions written as calls on the value itself
    /// (dr["FKProdID"].ToInt64(), cboAccount.SelectedValue.ConvertToLong(), dtpDate.Value.ToDateTime()):
    /// each gives what the SwilConvert method of that type gives, so a null, DBNull or blank value
    /// turns into 0, false, ' ', "" or today as it does there.
    /// </summary>
    public static class SwilConvertExtensions
    {
        public static bool ToBoolean(this object value)
        {
            return SwilConvert.ToBoolean(value);
        }

        public static char ToChar(this object value)
        {
            return SwilConvert.ToChar(value);
        }

        public static DateTime ToDateTime(this object value)
        {
            return SwilConvert.ToDateTime(value);
        }

        public static decimal ToDecimal(this object value)
        {
            return SwilConvert.ToDecimal(value);
        }

        public static Int32 ToInt32(this object value)
        {
            return SwilConvert.ToInt32(value);
        }

        public static Int64 ToInt64(this object value)
        {
            return SwilConvert.ToInt64(value);
        }

        public static bool ConvertToBoolean(this object value)
        {
            return SwilConvert.ToBoolean(value);
        }

        public static DateTime ConvertToDateTime(this object value)
        {
            return SwilConvert.ToDateTime(value);
        }

        public static Int64 ConvertToLong(this object value)
        {
            return SwilConvert.ToInt64(value);
        }

        public static string ConvertToString(this object value)
        {
            return SwilConvert.ToString(value);
        }

        public static string ToStringCustom(this object value)
        {
            return SwilConvert.ToString(value);
        }

        /// <summary>
        /// True when the text is made of digits only (SystemClass.General.IsDigit): a barcode
        /// typed where a product name is expected.
        /// </summary>
        public static bool IsDigit(this string value)
        {
            return SystemClass.General.IsDigit(value);
        }
    }
}
