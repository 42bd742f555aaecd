using System;

namespace GeneralClass
{
    /// <summary>
    /// This Class is created on 22 Dec 2008 on Monday 1:44 AM to convert values from DataBase and from Controls
    /// at one place to remove replications
    /// </summary>
    public static class SwilConvert
    {
        //contains the  value for DBNull
        public static readonly object DBNull = System.DBNull.Value;

        /// <summary>
        /// It Converts passed paramater into boolean
        /// </summary>
        /// <param name="value"> The object that needs to be converted into boolean</param>
        /// <returns>
        /// It Converts passed paramater into boolean
        /// Returns False on NO, Blank textbox and Null value passed, else converts using System.Convert.ToBoolean().
        /// </returns>
        public static bool ToBoolean(object value)
        {
            if (value == null || value == DBNull) { return false; }

            if (value.ToString() == "") { return false; }

            try //-->To catch casting exceptions
            {
                // Strings convert only when they read "True" or "False", in any letter case; text
                // like "yes" or "1" throws and gives false. Numeric values give true when they are
                // non-zero.
                return System.Convert.ToBoolean(value);
            }
            catch { return false; }
        }//-->End of public static bool ToBoolean(object value)

        /// <summary>
        /// It Converts passed paramater into Char
        /// </summary>
        /// <param name="value">The object that needs to be converted into Char</param>
        /// <returns>
        /// It Converts passed paramater into Char
        /// Returns '' on Blank textbox and Null value passed, else converts using System.Convert.ToChar().
        /// </returns>
        public static char ToChar(object value)
        {
            // '\0' is the result for empty input, null, DBNull, and text that is not exactly one
            // character long.
            char result = '\0';//-->Default Value

            if (value == null || value == DBNull) { return result; }

            if (value.ToString() == "") { return result; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToChar(value);
            }
            catch { return result; }//-->End of return
        }//-->End of public static char ToChar(object value)

        /// <summary>
        /// It Converts passed paramater into DateTime
        /// </summary>
        /// <param name="value">The object that needs to be converted into DateTime</param>
        /// <returns>
        /// It Converts passed paramater into DateTime
        /// Returns DateTime.Today for Null, Blank Box Value
        /// else converts using System.Convert.ToDateTime()
        /// </returns>
        public static DateTime ToDateTime(object value)
        {
            // Empty and bad input give today's date at midnight, not DateTime.MinValue, so a
            // caller cannot tell a missing date apart from a real entry made today.
            if (value == null || value == DBNull) { return DateTime.Today.Date; }

            if (value.ToString() == "") { return DateTime.Today.Date; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToDateTime(value);
            }
            catch { return DateTime.Today.Date; }//-->End of return
        }//-->End of public static DateTime ToDateTime(object value)

        /// <summary>
        /// It Converts passed paramater into Decimal
        /// </summary>
        /// <param name="value">The object that needs to be converted into Decimal</param>
        /// <returns>
        /// It Converts passed paramater into Decimal
        /// Returns 0.0 on Null, Blank Box Value
        /// else converts using System.Convert.ToDecimal()
        /// </returns>
        public static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull) { return 0.0M; }

            if (value.ToString() == "") { return 0.0M; }

            try //-->To catch casting exceptions
            {
                // Text such as "12,5" or "abc", and values too large for decimal, throw and become
                // 0, so a bad entry cannot be told apart from a real zero.
                return System.Convert.ToDecimal(value);
            }
            catch { return 0.0M; }
        }//-->End of public static decimal ToDecimal(object value)

        /// <summary>
        /// It Converts passed paramater into Double
        /// </summary>
        /// <param name="value">The object that needs to be converted into Double</param>
        /// <returns>
        /// It Converts passed paramater into Double
        /// Returns 0.0 on Null, Blank Box Value
        /// else converts using System.Convert.ToDouble()
        /// </returns>
        public static double ToDouble(object value)
        {
            if (value == DBNull) { return 0.0; }

            if (value.ToString() == "") { return 0.0; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToDouble(value);
            }
            catch { return 0.0; }
        }//-->End of public static double ToDouble(object value)

        /// <summary>
        /// It Converts passed paramater into Single
        /// </summary>
        /// <param name="value">The object that needs to be converted into Single</param>
        /// <returns>
        /// It Converts passed paramater into Single
        /// Returns 0 on Null, Blank Box Value
        /// else converts using System.Convert.ToSingle()
        /// </returns>
        public static Single ToSingle(object value)
        {
            if (value == DBNull) { return 0; }

            if (value.ToString() == "") { return 0; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToSingle(value);
            }
            catch { return 0; }
        }//-->End of public static Single ToSingle(object value)

        /// <summary>
        /// It Converts passed paramater into Int16
        /// </summary>
        /// <param name="value">The object that needs to be converted into Int16</param>
        /// <returns>
        /// It Converts passed paramater into Int16
        /// Returns 0 on Null, Blank Box Value
        /// else converts using System.Convert.ToInt16()
        /// </returns>
        public static Int16 ToInt16(object value)
        {
            if (value == DBNull) { return 0; }

            if (value.ToString() == "") { return 0; }

            try //-->To catch casting exceptions
            {
                // A value outside -32768 to 32767 overflows and is returned as 0 rather than being
                // clipped.
                return System.Convert.ToInt16(value);
            }
            catch { return 0; }
        }//-->End of public static System.Int16 ToInt16(object value)

        /// <summary>
        /// It Converts passed paramater into Int32
        /// </summary>
        /// <param name="value">The object that needs to be converted into Int32</param>
        /// <returns>
        /// It Converts passed paramater into Int32
        /// Returns 0 on Null, Blank Box Value
        /// else converts using System.Convert.ToInt32()
        /// </returns>
        public static Int32 ToInt32(object value)
        {
            if (value == null || value == DBNull) { return 0; }

            if (value.ToString() == "") { return 0; }

            try //-->To catch casting exceptions
            {
                // Fractional values are rounded to the nearest even number by System.Convert, e.g.
                // 2.5 gives 2 and 3.5 gives 4, while fractional text such as "2.5" throws and
                // gives 0.
                return System.Convert.ToInt32(value);
            }
            catch { return 0; }
        }//-->End of public static System.Int32 ToInt32(object value)

        /// <summary>
        /// It Converts passed paramater into Int64
        /// </summary>
        /// <param name="value">The object that needs to be converted into Int64</param>
        /// <returns>
        /// It Converts passed paramater into Int64
        /// Returns 0 on Null, Blank Box Value
        /// else converts using System.Convert.ToInt64()
        /// </returns>
        public static Int64 ToInt64(object value)
        {
            if (value == null || value == DBNull) { return 0; }

            if (value.ToString() == "") { return 0; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToInt64(value);
            }
            catch { return 0; }
        }//-->End of public static Int64 ToInt64(object value)

        /// <summary>
        /// It Converts passed paramater into String
        /// </summary>
        /// <param name="value">The object that needs to be converted into String</param>
        /// <returns>
        /// It Converts passed paramater into String
        /// Returns "" on Null, Blank Box Value
        /// else converts using System.Convert.ToString()
        /// </returns>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull) { return ""; }

            // Any object whose ToString gives "" is mapped to "" here, before the conversion.
            if (value.ToString() == "") { return ""; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToString(value);
            }
            catch { return ""; }
        }//-->End of public static System.String ToString(object value)

        /// <summary>
        /// It Converts passed paramater into Int64
        /// </summary>
        /// <param name="value">The object that needs to be converted into Int64, 
        /// text box value has prefix with "~" e.g "~12345", which was just a string type of item's id in database
        /// since system assumes that all controls of items list type will always show 
        /// 1) Alias 2) ID (for non serial based items list only) 3) Strings like "Choose Item" or "<<CREATE ITEM>>" e.g "<<CREATE ITEM>>"
        /// so if user select 2) ID, that was not the correct id for item since it was a string value and not atrue alias
        /// item value then items text box's value stil remain with that wrong value in the contorl, 
        /// now when user fill qty and value and try to SAVE item record
        /// system would be unable to save and would catch and show exception
        /// so we place a "~" prefix in control that holds current selected item's id as string value e.g "~12345"
        /// so that at the time of validation if we see "~" prefix in the passed parameter we know that we received item's ID
        /// 
        /// NOTE: For common items we still receive input from user in the form of alias, means item's ID is different than item's alias.
        /// 
        /// then we get substring except the "~"
        /// e.g if we have  value = "~12345", then value.ToString().Substring(1) will have val = "12345"
        /// Once we get correct value in val variable we try to convert it into Int64 and return value,
        /// on a conversion error 0 is returned.
        /// </param>
        /// <returns>
        /// It Converts passed paramater into Int64
        /// Returns 0 on Null, Blank Box Value
        /// else converts using System.Convert.ToInt64()
        /// </returns>
        public static Int64 ToInt64Alias(object value)
        {
            if (value == DBNull) { return 0; }

            if (value.ToString() == "") { return 0; }

            // 0 is also returned when the text does not fit in Int64, since the overflow is caught
            // below.
            Int64 result = 0; //-->Default value is 0

            // The "~" prefix marks a value holding an item's ID rather than its alias, so it is
            // stripped before conversion, e.g. "~12345" gives 12345. Any other text is converted
            // as a whole, so "12345" also gives 12345.
            if (value.ToString().Substring(0, 1) == "~")
            {
                try //-->To catch casting exceptions
                {
                    // Text after the prefix that is not a whole number, such as "~" alone or
                    // "~12a", makes the conversion throw and is returned as 0.
                    result = System.Convert.ToInt64(value.ToString().Substring(1));
                }
                catch { result = 0; }
            }
            else
            {
                try //-->To catch casting exceptions
                {
                    result = System.Convert.ToInt64(value);
                }
                catch { result = 0; }
            }
            return result;
        }//-->End of public static Int64 ToInt64Alias(object value)

        /// <summary>
        /// It Converts passed parameter into a Byte Array
        /// </summary>
        /// <param name="value">The object that needs to be converted into Byte Array</param>
        /// <returns>
        /// It Converts passed paramater into Byte Array
        /// Returns empty() byte array on Null, Blank Box Value
        /// else converts using System.Convert.FromBase64String()
        /// </returns>
        public static Byte[] FromBase64String(object value)
        {
            if (value == DBNull) { return new Byte[0]; }

            // Only this method trims before the blank test, so text of spaces alone gives an empty
            // array instead of reaching the decoder.
            if (value.ToString().Trim() == "") { return new Byte[0]; }

            try //-->To catch casting exceptions
            {
                // Text that is not valid Base64, such as a length that is not a multiple of four,
                // gives an empty array, the same as blank input.
                return System.Convert.FromBase64String(value.ToString());
            }
            catch { return new Byte[0]; }
        }//-->End of public static Byte[] FromBase64String(object value)

        /// <summary>
        /// It Converts passed paramater into string
        /// </summary>
        /// <param name="value">The object that needs to be converted into String</param>
        /// <returns>
        /// It Converts passed paramater into Base64 string
        /// Returns empty("") string on Null, Blank Box Value
        /// else converts using System.Convert.ToBase64String()
        /// </returns>
        public static string ToBase64String(Byte[] value)
        {
            if (value == null) { return ""; }

            if (value.Length < 1) { return ""; }

            try //-->To catch casting exceptions
            {
                return System.Convert.ToBase64String(value);
            }
            catch { return ""; }
        }//-->End of public static string ToBase64String(Byte[] value)

        /// <summary>
        /// It Converts passed paramater into Decimal
        /// </summary>
        /// <param name="value">The object that needs to be converted into Decimal</param>
        /// <returns>
        /// It Converts passed paramater into Decimal
        /// Returns 0.0 on Null, Blank Box Value
        /// else converts using System.Convert.ToDecimal()
        /// </returns>
        public static decimal RoundOnFour(object value)
        {
            // Rounding happens before the trailing-zero checks, so 1.23456 becomes 1.2346 and no
            // further digits are dropped.
            decimal result = Math.Round(ToDecimal(value), 4, MidpointRounding.AwayFromZero);

            // This checks the string form of the value rounded to four places, e.g. 1.2300 ends
            // with "00" and is rounded to 2 places giving 1.23, and 1.2340 ends with "0" and gives
            // 1.234. Rounding again at this point cannot change the amount, because the dropped
            // digits are zeros; only the stored scale changes.
            if ((ToString(result)).EndsWith("00"))//-- Removed 2 digits from end
            {
                // A value whose string has no decimal part, such as 100, also ends with "00" and
                // passes through here unchanged.
                result = Math.Round(result, 2, MidpointRounding.AwayFromZero);
            }
            else if ((ToString(result)).EndsWith("0"))//-- Removed 1 digit from end
            {
                result = Math.Round(result, 3, MidpointRounding.AwayFromZero);
            }
            return result;
        }//-->End of public static decimal RoundOnFour(object value)

        /// <summary>
        /// It Converts passed paramater into Decimal
        /// </summary>
        /// <param name="value">The object that needs to be converted into Decimal</param>
        /// <returns>
        /// It Converts passed paramater into Decimal
        /// Returns 0.0 on Null, Blank Box Value
        /// else converts using System.Convert.ToDecimal()
        /// </returns>
        public static decimal Round(object value)
        {
            // The number of places comes from a global setting at each call, so a change to that
            // setting affects every later call. Math.Round throws ArgumentOutOfRangeException if
            // the setting is outside 0 to 28, and that exception is not caught here.
            return Math.Round(ToDecimal(value), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }//-->End of public static decimal Round(object value)

        /// <summary>
        /// It "Round" a decimal value to "Number of AVR Round"
        /// </summary>
        /// <param name="value">The decimal that needs to be Rounded</param>
        /// <returns>
        /// It Converts passed paramater value to round on "Number of AVR Round"
        /// </returns>
        public static decimal Round(decimal value)
        {
            // Midpoints move away from zero, e.g. 2.345 rounded to 2 places gives 2.35, and -2.345
            // gives -2.35, where the default banker's rounding would give 2.34.
            return Math.Round(value, SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }//-->End of public static decimal Round(decimal value)

        /// <summary>
        /// It Rounds a Decimal value based on SystemClass.General.gblstrNumberFormat 
        /// Like 0.000 for x.xxx 0.0 for x.x
        /// </summary>
        /// <param name="value">The Decimal that needs to be converted into Decimal</param>
        /// <returns>
        /// It Rounds passed paramater based on SystemClass.General.gblstrNumberFormat
        /// </returns>
        public static decimal RoundQty(decimal value)
        {
            // Only the exact format strings "0.0", "0.00", "0.000" and "0.0000" are recognised; any
            // other format, including "0", falls through to 2 places.
            if (SystemClass.General.gblstrNumberFormat == "0.0")//-->if it is 0.0
            {
                return Math.Round(value, 1, MidpointRounding.AwayFromZero);
            }
            if (SystemClass.General.gblstrNumberFormat == "0.00")//-->if it is 0.00
            {
                return Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }
            if (SystemClass.General.gblstrNumberFormat == "0.000")//-->if it is 0.000
            {
                return Math.Round(value, 3, MidpointRounding.AwayFromZero);
            }
            if (SystemClass.General.gblstrNumberFormat == "0.0000")//-->if it is 0.0000
            {
                return Math.Round(value, 4, MidpointRounding.AwayFromZero);
            }//-->End of if (SystemClass.General.gblstrNumberFormat == "0.0000")

            //-->Nothing Happens make round off of 2
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }//-->End of public static decimal RoundQty(decimal value)

        /// <summary>
        /// It Converts date string into MM/DD/YYYY format for report items like Invoice No.
        /// </summary>
        /// <param name="value">The object that needs to be converted into MM/DD/YYYY Date Time String</param>
        /// <returns>
        /// It Converts passed paramater into date string into MM/DD/YYYY Date Time string
        /// Returns "" on Null, Blank Box Value like txt for date
        /// else converts using converts into MM/DD/YYYY format!, for ex. I wanted to get
        /// date of invoice, when I use Convert.ToString(dtData.Rows[x]["invoiceno"]) to show invoice date
        /// it gave me date string like "4/2/2009 12:00:00 AM" and i wanted "04/02/2009" format
        /// so i wrote the below code!
        /// </returns>
        public static string ToDateTimeString(object value)
        {
            if (value == DBNull) { return ""; }

            if (value.ToString() == "") { return ""; }

            string result;

            //-->Converts date string into MM/DD/YYYY format
            try //-->To catch casting exceptions
            {
                // Each part is padded with zeros so the result always has the MM/DD/YYYY shape,
                // e.g. 2 April 2009 gives "04/02/2009" and not "4/2/2009". The time of day is left
                // out.
                result = ((System.Convert.ToDateTime(value)).Month.ToString().PadLeft(2, '0')) + "/" +
                          ((System.Convert.ToDateTime(value)).Day.ToString().PadLeft(2, '0')) + "/" +
                          ((System.Convert.ToDateTime(value)).Year.ToString().PadLeft(4, '0'));
            }
            catch { result = ""; }

            // Text that cannot be read as a date gives "" here, while ToDateTime gives today's
            // date for the same input.
            return result;
        }//-->End of public static string ToDateTimeString(object value)
    }//-->End of public static class SwilConvert
}//-->End of namespace GeneralClass
