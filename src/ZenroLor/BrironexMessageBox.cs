/*
 * Turns numeric message codes into dialog text and shows it through the standard Windows Forms
 * message box. A fixed sorted table maps each code to a template. Each Show overload reads its
 * template through a matching GetMessage overload, which fills the "&&strMsg", "&&strMsg1",
 * "&&strMsg2" and "&&strMsg3" placeholders with the caller's strings. Overloads that return
 * DialogResult let the caller pick the buttons or the icon, while the void ones always show one OK
 * button with the exclamation icon. The table is built once, when the class is first used, and is
 * only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZenroLor
{
    /// <summary>
    /// Holds no state besides the message table, so each Show call depends only on its arguments
    /// and that table, plus a global caption for Show(int).
    /// </summary>
    public static class BrironexMessageBox
    {
        /// <summary>
        /// Keys are message numbers, not positions, and have gaps (145 jumps to 163, 178 to 201),
        /// so lookups go by key. The collection initializer calls Add for each pair, and
        /// SortedList.Add throws on a repeated key, so reusing a number makes the class fail to
        /// initialize on first use. Keys should all stay int, since the non-generic list compares
        /// boxed keys and keys of mixed types cannot be compared. Some numbers share identical
        /// text, for example 124 and 137.
        /// </summary>
        private static SortedList slMessage = new SortedList { 
        {100,"Already Exist"},
        {101, "Entries Generated On Next Dates (&&strMsg) , Prevoius Date Entries Not Allowed"},
        {102,"Date out of Financial Year"},
        {103,"Empty Date"},
        {104,"Stock Date Is Greater Than Entry Date"},
        {105,"Difference Between Entry Date And Minimum Entry Date Is Greater Than 45 Days"},
        {106,"Entry Date Locked "},
        {107,"Entry Date Out of Series Date Range"},
        {108,"Expiry Date Is Not Applied On Product"},
        {109,"Manufacturing Date Is Not Applied On Product"},
        {110,"Mfg. Date Less Than Expiry Date is not Valid For Row No. &&strMsg"},
        {111,"Select Invoice Date Or Product "},
        {112,"No Invoice Exist For Selected Series From \n  Date: &&strMsg To: &&strMsg1"},
        {113,"&&strMsg Can't Be Less Than &&strMsg1"},
        {114,"&&strMsg Can't Be Greater Than &&strMsg1"},
        {115,"&&strMsg Is Greater Than &&strMsg1"},
        {116,"Cannot Select More Than Three Referals"},
        {117,"Amount Is Not Valid"},
        {118,"Adjustment Amount Cannot Be Greater Than Credit Amount"},
        {119,"Partial Adjustment of Cr/Dr Note not allowed \r\n When Posting A/c is no"},
        {120,"Empty Vendor"},
        {121,"Empty Customer"},
        {122,"Select Atleast One Product"},
        {123,"No Product For History"},
        {124,"Stock Is Going Negative For: &&strMsg"},
        {125,"Return Entry Exist for this Product"},
        {126,"Please Enter Valid Product"},
        {127,"Entries Exist For Previous Party."},
        {128,"Detail Entries Exist, Do You Want To Refresh Rates\r\n(NOTE : Discounts are Refreshed Please Check)"},
        {129,"Cannot Select More Than Two Referals"},
        {130,"Do You Want To Update Rates In Product"},
        {131,"Less Than Or Equal Zero Amount Not Valid "},
        {132,"Adjust To Advance Amount In Receipt Cannot Save AS Draft\r\n Do You Want To Continue "},
        {133,"Entry No Exist. Do You Want To Auto Generate" },
        {134,"Adjusted amount can not be greater then Net Amount" },
        {135,"Please Select At Least One Product Or Add/Less"},
        {136,"Entry Exist In &&strMsg"},
        {137,"Stock Is Going Negative For: &&strMsg"},
        {138,"&&strMsg Can't Be Greater Than &&strMsg1"},
        {139,"More Than One MRP For This Product"},
        {140,"Do u want to make a note in Order Book for not available Qty"},
        {141,"Credit Amount Is More Than Credit Limit, Do You Want To Save(Overlimit)"},
        {142,"Saving Sales As OverLimit"},
        {143,"Packing Product &&strMsg \r\n Not Given For Remaining &&strMsg1 Qty"},
        {144,"&&strMsg Already Exist \r\n Do You Want To Update"},
        {145,"Please Select UnIndentify Vendor In System Default"},
        {163,"No Data To Preview"},
        {165,"There Is Some Problem To Export Data"},
        {166,"Please Select An Account"},
        {167,"There Is No Data To Show"},
        {168,"The Sum Of Selected Records Amount\r\n Is Not Equal To Voucher Amount"},
        {169,"Please Select Atleast One Record"},
        {170,"Please Select Atleast One Voucher"},
        {173,"The Selected Voucher Exist In Records,Cannot Be Link,\r\n Do You Want To Select Another Voucher"},
        {174,"There Is No Data To Link With Voucher"},
        {177,"Saved Successfully"},
        {178,"Invalid Date Range "},
        {201,"Difference In Opening Balance &&strMsg  &&strMsg1"},
        {202,"No Data To Print"},
        {203,"No Data To Save"},
        {204,"No Data To Export"},
        {205,"Create Series For Purchase Challan"},
        {206,"This Indent is Received.\r\n Delete,Cancel Or Convert To Draft Not Possible."},
        {207,"Entries Not Exist In Voucher"},
        {208,"Credit/Debit Amount Should Not Be Zero"},
        {209,"There is No Data To Post"},
        {210,"Problem in Saving Data"},
        {211,"There is No Data To Save"},
        {212,"Grid is Empty"},
        {213,"Alias Already Exist"},
        {214,"Please Enter Valid Data For"},
        {215,"Current Lot Exists In &&strMsg ,Deletion Not Allowed In This Case."},
        {216,"Please Select Lot For Adding The Location"},
        {217,"Please Select Location For Adding The Unique ID"},
        {218,"Can't Add Unique Ids More Than Qty"},
        {219,"Stock Not Available"},
        {220,"Contains Cannot Be More Than 9999.9999"},
        {221,"Input Tax Credit Amount = &&strMsg"},
        {222,"Format Not Contain Required Fields"},
        {223,"Product Combination Already Exist"},
        {224,"Create Series For Purchase Challan"},
        {225,"Product List Is Empty, Please Select A Product From \"FilterProduct\""},
        {226, "Do You Want To Delete Products From Approved Products List"},
        {227,"&&strMsg, Already Exist In Approved List. Do You Want To Update It."},
        {228,"Do U Want To Save Current Sales."},
        {229,"Data Exported Successfully"},
        {230,"Data Uploaded Successfully"},
        {231,"No Data To Upload"},
        {232,"No Data To Send"},
        {233,"Detail Entries Exist, Do You Want To Refresh Rates"},
        {234,"Due Amount Less Then Received Amount"},
        {235,"Invalid Password"}
  };

        /// <summary>
        /// Returns the button the user pressed, so it suits question templates such as 130 or 133.
        /// No icon is shown.
        /// </summary>
        public static DialogResult Show(int MessageNo, string Caption, MessageBoxButtons msgButtons)
        {
            return System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo), Caption, msgButtons);
        }

        /// <summary>
        /// Shows the caller's text as given, without the table or any placeholder handling.
        /// </summary>
        public static DialogResult Show(string Text, string Caption, MessageBoxButtons msgButtons)
        {
            return System.Windows.Forms.MessageBox.Show(Text, Caption, msgButtons);
        }
        
        /// <summary>
        /// Fills only "&amp;&amp;strMsg" before showing the template with the chosen buttons. For
        /// example, 144 with "Product X" reads "Product X Already Exist", then a new line and "Do
        /// You Want To Update".
        /// </summary>
        public static DialogResult Show(int MessageNo, string strMsg , string Caption, MessageBoxButtons msgButtons)
        {
            return System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo,strMsg), Caption, msgButtons);
        }

        /// <summary>
        /// The caller chooses only the icon. The buttons are fixed to a single OK.
        /// </summary>
        public static DialogResult Show(int MessageNo, string strMsg, string Caption, MessageBoxIcon msgBoxIcon)
        {
            return System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo, strMsg), Caption, MessageBoxButtons.OK, msgBoxIcon);
        }
        /// <summary>
        /// Shows plain text with a fixed OK button and exclamation icon. Nothing is returned, so it
        /// suits notices rather than questions.
        /// </summary>
        public static void Show(string Text, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(Text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shows the template as stored, with no placeholder replacement, so any "&amp;&amp;strMsg"
        /// in it appears literally.
        /// </summary>
        public static void Show(int MessageNo, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo), Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Works like the previous overload but takes its caption from
        /// SystemClass.General.gblstrRGProductName.
        /// </summary>
        public static void Show(int MessageNo)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo), SystemClass.General.gblstrRGProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Single-value notice. For example, 124 with "Soap" shows "Stock Is Going Negative For:
        /// Soap".
        /// </summary>
        public static void Show(int MessageNo, string strMsg, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo, strMsg), Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Two-value notice. For example, 113 with "To Date" and "From Date" shows "To Date Can't
        /// Be Less Than From Date".
        /// </summary>
        public static void Show(int MessageNo, string strMsg,string strMsg1, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo, strMsg,strMsg1), Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Passes three values. GetMessage replaces "&amp;&amp;strMsg2" before the shorter
        /// placeholders.
        /// </summary>
        public static void Show(int MessageNo, string strMsg, string strMsg1, string strMsg2, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo, strMsg, strMsg1, strMsg2), Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Passes four values, the same as above with "&amp;&amp;strMsg3" added.
        /// </summary>
        public static void Show(int MessageNo, string strMsg, string strMsg1, string strMsg2, string strMsg3, string Caption)
        {
            System.Windows.Forms.MessageBox.Show(GetMessage(MessageNo, strMsg, strMsg1, strMsg2,strMsg3), Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private static string GetMessage(int MessageNo)
        {
            int intMessageNo;
            string strError;
            // IndexOfKey returns -1 for a number not in the table, and GetByIndex(-1) then throws
            // ArgumentOutOfRangeException. So every code passed to Show must exist in slMessage.
            intMessageNo = slMessage.IndexOfKey(MessageNo);
            // Every stored value is a string, so ToString simply yields the template text.
            strError = slMessage.GetByIndex(intMessageNo).ToString();
            return strError;
        }

        private static string GetMessage(int MessageNo, string strMsg)
        {
            int intMessageNo;
            string strError;
            intMessageNo = slMessage.IndexOfKey(MessageNo);
            strError = slMessage.GetByIndex(intMessageNo).ToString();
            // Replace swaps every occurrence, so a template holding the placeholder twice shows
            // the value twice. A null strMsg removes the placeholder, because string.Replace
            // treats a null new value as empty.
            strError = strError.Replace("&&strMsg", strMsg);
            return strError;
        }

        private static string GetMessage(int MessageNo, string strMsg, string strMsg1)
        {
            int intMessageNo;
            string strError;
            intMessageNo = slMessage.IndexOfKey(MessageNo);
            strError = slMessage.GetByIndex(intMessageNo).ToString();
            // The longer placeholder is replaced first because "&&strMsg" is a prefix of
            // "&&strMsg1". In the other order, template 113 with ("A","B") would become "A Can't
            // Be Less Than A1" instead of "A Can't Be Less Than B".
            strError = strError.Replace("&&strMsg1", strMsg1);
            strError = strError.Replace("&&strMsg", strMsg);
            return strError;
        }

        private static string GetMessage(int MessageNo, string strMsg, string strMsg1, string strMsg2)
        {
            int intMessageNo;
            string strError;
            intMessageNo = slMessage.IndexOfKey(MessageNo);
            strError = slMessage.GetByIndex(intMessageNo).ToString();
            // Uses the same longest-first order: "&&strMsg2" and "&&strMsg1" both start with
            // "&&strMsg", so each must be replaced before the shorter one.
            strError = strError.Replace("&&strMsg2", strMsg2);
            strError = strError.Replace("&&strMsg1", strMsg1);
            strError = strError.Replace("&&strMsg", strMsg);
            return strError;
        }

        private static string GetMessage(int MessageNo, string strMsg, string strMsg1, string strMsg2, string strMsg3)
        {
            int intMessageNo;
            string strError;
            intMessageNo = slMessage.IndexOfKey(MessageNo);
            strError = slMessage.GetByIndex(intMessageNo).ToString();
            // Replaces "&&strMsg3" first and works down to "&&strMsg", so no shorter placeholder
            // consumes the prefix of a longer one.
            strError = strError.Replace("&&strMsg3", strMsg3);
            strError = strError.Replace("&&strMsg2", strMsg2);
            strError = strError.Replace("&&strMsg1", strMsg1);
            strError = strError.Replace("&&strMsg", strMsg);
            return strError;
        }
    }
}
