/*
 * Runs a card payment through a payment component chosen at run time and copies the approval
 * details back onto the payment row. GetCreditCard asks GetClassInfo to load the named assembly
 * from the application folder, create the named class, build an argument array from a parameter
 * spec and invoke the named method. The reply is read from the second argument after the call.
 * GetParamValue and SetParamValue fill each argument from row columns, and GetParamValueForSystem
 * supplies values that are not columns. The reply is a comma-separated string whose fields are
 * checked for approval before the document number and date are stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using GeneralClass;
namespace BL.Utilities
{
    class blCreditCardProcessing
    {
        /// <summary>
        /// Returns true only when the reply passes every check. Each path that returns false has
        /// already reported a message, either from GetClassInfo or here.
        /// </summary>
        public bool GetCreditCard(DataRow drPayment, string TranType, string Assembly, string Class, string Method, string Parameter)
        {
            string Auth = "";
            bool CheckClass = true;
            Auth = GetClassInfo(drPayment, TranType, Assembly, Class, Method, Parameter, ref CheckClass);
            // Fields are read by position. Field 1 must be non-blank, field 2 must read APPROVED,
            // field 3 is stored as the document number, field 4 is a four-digit year-month value
            // and field 11 is shown to the user. Backslashes become spaces and double quotes are
            // dropped before each field is used.
            string[] Response = Auth.Split(',');
            // When loading or invoking failed, GetClassInfo has already reported the error, so no
            // second message is shown.
            if (!CheckClass)
            {
                return false;
            }
            // An empty reply after a successful invoke is reported as the card machine not being
            // connected.
            if (Auth.Trim().Length == 0)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Credit Card Machine Not Connected.", "Payment", true);
                return false;
            }
            if (Response[1].Replace('\\', ' ').Replace("\"", "").Trim().Length == 0)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", null, true, "DECLINED", "Payment", true);
                return false;
            }
            if (Response[2].Replace('\\', ' ').Replace("\"", "").Trim() != "APPROVED")
            {
                SystemClass.GlobalError.ErrorHandling("Exception", null, true, "DECLINED", "Payment", true);
                return false;
            }
            string Date = GeneralClass.SwilConvert.ToString(Response[4].ToString().Replace('\\', ' ').Replace("\"", ""));
            // The first two digits are the year within the 2000s. For example "2512" gives
            // year 2025, month 12, and the date becomes 31 Dec 2025.
            Int16 Year = (Int16)(2000 + GeneralClass.SwilConvert.ToInt16(Date.Substring(0, 2)));
            Int16 Month = GeneralClass.SwilConvert.ToInt16(Date.Substring(2));
            // DaysInMonth accounts for leap years, so "0402" gives 29 Feb 2004.
            int Dayofmonth = DateTime.DaysInMonth(Year, Month);
            DateTime DDate = new DateTime(Year, Month, Dayofmonth);
            string DocNo = Response[3].Replace('\\', ' ').Replace("\"", "");
            // DocNo and DocDate take priority. A row with neither column pair gets nothing
            // written, but the method still returns true.
            if (drPayment.Table.Columns.Contains("DocNo"))
            {
                drPayment["DocNo"] = DocNo;
                drPayment["DocDate"] = DDate;
            }
            else if (drPayment.Table.Columns.Contains("CreditCardNo"))
            {
                drPayment["CreditCardNo"] = DocNo;
                drPayment["CreditCardDate"] = DDate;
            }
            SystemClass.GlobalError.Show("Transaction", Response[2].Replace('\\', ' ').Replace("\"", "").Trim() + "., " + Response[11].Replace('\\', ' ').Replace("\"", ""), "Payment");
            return true;
        }
        /// <summary>
        /// Maps transaction type codes to the value passed for a TranType parameter; any code not
        /// listed gives 0.
        /// </summary>
        private int GetTrackingID(string TranType)
        {
            int TrackingID = 0;
            switch (TranType)
            {
                case "RCPT":
                case "SDRN":
                case "PDRN":
                case "SINV":
                    TrackingID = 4001;
                    break;
                case "PCRN":
                    TrackingID = 4002;
                    break;
            }
            return TrackingID;
        }
        /// <summary>
        /// Each step has its own handler. A failure sets IsClassInfo to false, reports that step's
        /// error and returns an empty string without trying the later steps.
        /// </summary>
        private string GetClassInfo(DataRow drPayment, string TranType, string AssemblyName, string Class, string method, string parameter, ref bool IsClassInfo)
        {
            Assembly assembly = null;
            Type type = null;
            object obj = null;
            Object[] ParamsValues = null;
            MethodInfo methodInfo = null;
            try
            {
                try
                {
                    // The assembly file name is taken relative to Application.StartupPath.
                    assembly = Assembly.LoadFile(Application.StartupPath + "\\" + AssemblyName);
                }
                catch (Exception exp)
                {
                    SystemClass.GlobalError.ErrorHandling("DtlCrMas", exp, true, exp.Message, "blCreditCardProcessing__GetClassInfo");
                    IsClassInfo = false;
                    return "";
                }
                try
                {
                    type = assembly.GetType(Class);
                    obj = Activator.CreateInstance(type);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("DtlCrMas", ex, true, ex.Message, "blCreditCardProcessing__GetClassInfo");
                    IsClassInfo = false;
                    return "";
                }
                try
                {
                    // Arguments are separated by semicolons, and a single argument may list
                    // several sources separated by commas.
                    string[] ParamArray = parameter.Split(';');
                    ParamsValues = new Object[ParamArray.Length];
                    GetParamValue(drPayment, TranType, ParamArray, ParamsValues);
                }
                catch (Exception exp)
                {
                    SystemClass.GlobalError.ErrorHandling("DtlCrMas", exp, true, exp.Message, "blCreditCardProcessing__GetClassInfo");
                    IsClassInfo = false;
                    return "";
                }
                try
                {
                    methodInfo = type.GetMethod(method);
                }
                catch (Exception exp)
                {
                    SystemClass.GlobalError.ErrorHandling("DtlCrMas", exp, true, exp.Message, "blCreditCardProcessing__GetClassInfo");
                    IsClassInfo = false;
                    return "";
                }
                try
                {
                    // MethodInfo.Invoke copies ref and out argument values back into ParamsValues,
                    // which is how the reply reaches ParamsValues[1].
                    methodInfo.Invoke(obj, ParamsValues);
                    return ParamsValues[1].ToString();
                }
                catch (Exception exp)
                {
                    SystemClass.GlobalError.ErrorHandling("DtlCrMas", exp, true, exp.Message, "blCreditCardProcessing__GetClassInfo");
                    IsClassInfo = false;
                    return "";
                }
            }
            catch (System.Runtime.InteropServices.COMException exp)
            {
                SystemClass.GlobalError.ErrorHandling("DtlCrMas", exp, true, exp.Message, "blCreditCardProcessing__GetClassInfo");
                IsClassInfo = false;
                return "";
            }
        }

        /// <summary>
        /// Fills ParamValue by position, so ParamValue must have a slot for each entry in
        /// ParamArray.
        /// </summary>
        private void GetParamValue(DataRow drPayment, string TranType, string[] ParamArray, Object[] ParamValue)
        {
            int i = 0;
            foreach (string Param in ParamArray)
            {
                if (Param.Contains(","))
                {
                    string[] Params = Param.Split(',');
                    foreach (string Var in Params)
                    {
                        // A comma goes in front of each part and the leading one is cut
                        // afterwards. For "A,B" with values a and b, the slot reads ",a", then
                        // ",a,b", and finally "a,b".
                        ParamValue[i] = ParamValue[i] + ",";
                        SetParamValue(drPayment, TranType, ParamValue, i, Var);
                    }
                    if (Params.Length > 0)
                    {
                        ParamValue[i] = ParamValue[i].ToString().Substring(1);
                    }
                }
                else
                {
                    SetParamValue(drPayment, TranType, ParamValue, i, Param);
                }
                i++;
            }
        }
        /// <summary>
        /// Appends to the slot rather than replacing it, which lets comma-joined parts build up. A
        /// name that is not a column falls back to the system values.
        /// </summary>
        private void SetParamValue(DataRow drPayment, string TranType, Object[] ParamValue, int i, string Param)
        {
            decimal Amount = 0;
            if (drPayment.Table.Columns.Contains(Param))
            {
                if (Param.ToUpper() == "AMOUNT")
                {
                    // Amounts are sent multiplied by 100, so 12.50 is passed as 1250.00.
                    Amount = GeneralClass.SwilConvert.ToDecimal(drPayment[Param]) * 100;
                    ParamValue[i] = Convert.ToString(ParamValue[i]) + Amount;

                }
                else
                {
                    ParamValue[i] = Convert.ToString(ParamValue[i]) + GeneralClass.SwilConvert.ToString(drPayment[Param]);
                }
            }
            else if (Param.ToUpper() == "AMOUNT" && drPayment.Table.Columns.Contains("CreditCardAmt"))
            {
                // Rows without an Amount column use CreditCardAmt when the parameter asks for
                // AMOUNT, with the same scaling by 100.
                Amount = GeneralClass.SwilConvert.ToDecimal(drPayment["CreditCardAmt"]) * 100;
                ParamValue[i] = Convert.ToString(ParamValue[i]) + Amount;

            }
            else
            {
                GetParamValueForSystem(Param, TranType, ParamValue, i);
            }
        }
        private void GetParamValueForSystem(string Param, string TranType, Object[] ParamValue, int i)
        {
            // Only TranType is handled. It stores the integer from GetTrackingID, replacing any
            // text already in the slot, and any other name leaves the slot unchanged.
            switch (Param)
            {
                case "TranType":
                    ParamValue[i] = GetTrackingID(TranType);
                    break;
            }
        }
    }
}
