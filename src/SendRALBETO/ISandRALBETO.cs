/*
 * Declares the dual COM interface that late-bound and early-bound callers use to reach the sender
 * class: a send call that takes every parameter name and value, a balance query, and a
 * connectivity check.
 */
using System;

namespace SendRALBETO
{
    [System.Runtime.InteropServices.Guid("CBA85B94-9C11-43ab-84F6-30B90145FD3E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]

    public interface ISandRALBETO
    {
        /// <summary>
        /// Fixed dispatch IDs let IDispatch callers invoke by number, independent of member order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        bool SendMessage(String SendAPI, String UserID, String Password, String SenderID, String UserIDData, String PasswordIDData, String SenderIDData, String Phone, String MessageKey, String MobileNo, String Message, Boolean ShowMsg);
        [System.Runtime.InteropServices.DispId(1)]
        void GetBalance(String BalanceAPI, String UserID, String Password, String UserIDData, String PasswordIDData);
        [System.Runtime.InteropServices.DispId(2)]
        bool CheckInternetConnection();

    }
}
