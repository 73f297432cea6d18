/*
 * Numbers the kinds of entry kept in a sale's history and turns history rows into one-line,
 * readable labels. GenerateLabel reads a history row together with user, sent-email and attachment
 * tables, finding related rows with DataTable.Select filters, and builds a dated text whose
 * wording depends on the entry's Type. Two further methods build similar dated lines naming who
 * created and who last edited a sale, and StatusChangeSelectExpression builds the filter that
 * finds status-change entries for a given status. When restrictLength is set, each label method
 * hands its text to Strings.CapLength with 60 and "...".
 */
using System;
using System.Data;
using Utilities;

namespace SaleHistory
{
    public class Type
    {
        public static int SystemStatusChange = 0;
        public static int UserStatusChange = 1;
        /// <summary>
        /// The numbering skips 2; a history row with Type 2 matches no kind here and is labelled by
        /// the UNKNOWN branch of GenerateLabel.
        /// </summary>
        public static int AutomatedEmailSent = 3;
        public static int ShippingEmailSent = 4;
        public static int TemplateEmailSent = 5;
        public static int CustomEmailSent = 6;
        public static int PaymentApplied = 7;
        public static int SaleAdded = 8;
        public static int SaleEdited = 9;
        public static int Unknown = -1;

        /// <summary>
        /// Output starts with a dd/MM/yy date and, unless restrictLength is set, the time, followed
        /// by ": " and text chosen by the row's Type.
        /// </summary>
        public static string GenerateLabel(DataRow row, DataTable users, DataTable emailsSent, DataTable emailsSentAttachments, bool restrictLength, bool isServiceOrder)
        {
            decimal total = 0;
            string result = "";
            string username = null;
            string occurance = null;
            DataRow[] userRow = null;
            DataRow[] sentAttachments = null;
            DataRow[] sentEmails = null;

            try
            {
                result += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(row, "Date"));
                if (!restrictLength)
                {
                    // The "t" specifier gives the first letter of the AM/PM designator and the
                    // literal "m" completes it before lowercasing, so 14:05 under a culture whose
                    // designator is "PM" becomes "02:05 pm".
                    result += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(row, "Date")).ToLower();
                }
                result += ": ";
                int type = Ddb.GetIntValue(row, "Type");
                // Only non-negative types are worded from the kinds below; a negative type skips
                // the user lookup and shows the row's Label as it stands.
                if (type >= 0)
                {
                    // The user name is kept only when exactly one user row matches UserID; zero or
                    // several matches leave it empty, and the branches that test its length then
                    // omit their " by ..." part.
                    userRow = users.Select("ID = " + row["UserID"].ToString());
                    if (userRow.Length == 1)
                        username = "" + userRow[0]["Username"];
                    else
                        username = "";
                    // Prefixing an empty string turns a DBNull Label into "", so the Length tests
                    // below need no null checks.
                    occurance = "" + row["Label"];
                    total = Ddb.GetDecimalValue(row, "Value");
                    if (type == SystemStatusChange)
                    {
                        // TargetID holds the new status number, read against the service order or
                        // the sale status table; for example TargetID 4 reads "Closed" for a
                        // service order but "Cancelled" for a sale.
                        if (isServiceOrder)
                            result += "Status: " + ServiceOrder.StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID"));
                        else
                            result += "Status: " + Sale.StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID"));
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                    }
                    else if (type == UserStatusChange)
                    {
                        if (isServiceOrder)
                            result += "Status: " + ServiceOrder.StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID")) + " (Changed by " + username;
                        else
                            result += "Status: " + Sale.StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID")) + " (Changed by " + username;
                        if (occurance.Length > 0)
                            result += ", " + occurance;
                        result += ")";
                    }
                    else if (type == AutomatedEmailSent)
                    {
                        result += "Automated Email Sent (" + occurance + ")";
                    }
                    else if (type == ShippingEmailSent)
                    {
                        result += "Shipping Email Sent";
                        if (username.Length > 0)
                            result += " by " + username;
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                    }
                    else if (type == TemplateEmailSent || type == CustomEmailSent)
                    {
                        result += (type == CustomEmailSent ? "Custom Email Sent" : "Email Sent");
                        if (username.Length > 0)
                            result += " by " + username;
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                        // Only the first matching sent-email row is used, and attachments are
                        // counted where their EmailsSentID equals that row's ID; two give " with 2
                        // attachments", one gives " with 1 attachment" and none adds nothing.
                        sentEmails = emailsSent.Select("ID = " + row["EmailsSentID"].ToString());
                        if (sentEmails.Length > 0)
                        {
                            sentAttachments = emailsSentAttachments.Select("EmailsSentID = " + sentEmails[0]["ID"].ToString());
                            if (sentAttachments.Length > 0)
                            {
                                result += " with " + sentAttachments.Length + " attachment" + (sentAttachments.Length > 1 ? "s" : "");
                            }
                        }
                    }
                    else if (type == PaymentApplied)
                    {
                        // A Value at or above zero counts as a payment, and a value below zero
                        // counts as a refund, shown as a positive amount. For example, a Value of
                        // -12.50 gives a refund of 12.50.
                        if (total >= 0)
                            result += Strings.Decimal2DollarString(total) + " applied";
                        else
                            result += Strings.Decimal2DollarString(-total) + " refunded";
                        if (username.Length > 0)
                            result += " by " + username;
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                    }
                    else if (type == SaleEdited)
                    {
                        result += "Sale";
                        // TargetID here is the sale number, written out from the raw column only
                        // when it reads as zero or more.
                        if (Ddb.GetIntValue(row, "TargetID") >= 0)
                            result += " " + row["TargetID"].ToString();
                        result += " edited";
                        if (username.Length > 0)
                            result += " by " + username;
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                    }
                    else if (type == SaleAdded)
                    {
                        result += "Sale";
                        if (Ddb.GetIntValue(row, "TargetID") >= 0)
                            result += " " + row["TargetID"].ToString();
                        result += " added";
                        if (username.Length > 0)
                            result += " by " + username;
                        if (occurance.Length > 0)
                            result += " (" + occurance + ")";
                    }
                    else
                    {
                        // Type 2 and any other unlisted non-negative type land here, with type,
                        // label and user name in brackets; an entry of type 2 with no label or
                        // user reads "UNKNOWN (2, , )".
                        result += "UNKNOWN (" + type + ", " + occurance + ", " + username + ")";
                    }
                }
                else
                {
                    result += "" + row["Label"];
                }
            }
            catch (Exception except)
            {
                // Any exception while reading fields or selecting rows is caught and its full text
                // appended to whatever label was built so far, so the method returns a string
                // instead of throwing.
                result += "(ERROR: " + except.ToString() + ")";
            }
            // With restrictLength set, Strings.CapLength receives the error text too, the same as
            // any other label.
            return restrictLength ? Strings.CapLength(result, 60, "...") : result;
        }
        //--------------------------------------------------------------
        public static string GenerateCreatedByLabel(DataRow sale, DataTable users, bool restrictLength)
        {
            string result = "";
            // When no user row matches CreatedBy, nothing is appended, not even the date, so the
            // text stays empty before the final step; with several matches the first is named.
            DataRow[] userRow = users.Select("ID = " + Ddb.GetIntValue(sale, "CreatedBy", -1));
            if (userRow.Length > 0)
            {
                result += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(sale, "Date"));
                if (!restrictLength)
                {
                    result += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(sale, "Date")).ToLower();
                }
                result += ": Created by " + userRow[0]["Username"] + ".";
            }
            return restrictLength ? Strings.CapLength(result, 60, "...") : result;
        }
        //--------------------------------------------------------------
        public static string GenerateLastEditedByLabel(DataRow sale, DataTable users, bool restrictLength)
        {
            string result = "";
            // Same steps as GenerateCreatedByLabel, driven by LastEditedBy and dated from
            // LastEdited rather than Date.
            DataRow[] userRow = users.Select("ID = " + Ddb.GetIntValue(sale, "LastEditedBy", -1));
            if (userRow.Length > 0)
            {
                result += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(sale, "LastEdited"));
                if (!restrictLength)
                {
                    result += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(sale, "LastEdited")).ToLower();
                }
                result += ": Last edited by " + userRow[0]["Username"] + ".";
            }
            return restrictLength ? Strings.CapLength(result, 60, "...") : result;
        }
        //--------------------------------------------------------------
        public static string StatusChangeSelectExpression(int status)
        {
            // Builds a DataTable.Select filter for entries of either status-change kind that set
            // the given status; status 2 gives "((Type = 0) OR (Type = 1)) AND (TargetID = 2)".
            // The number alone does not say whether it is a sale or a service order status.
            return "((Type = " + SystemStatusChange + ") OR (Type = " + UserStatusChange + ")) AND (TargetID = " + status + ")";
        }
    }
}
