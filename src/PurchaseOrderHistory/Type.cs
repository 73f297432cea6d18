/*
 * Builds readable one-line text for purchase-order history rows and for a purchase order's
 * creation and last-edit stamps, looking up user names in a users table. Each label starts with a
 * "dd/MM/yy hh:mm am/pm" stamp. GenerateLabel then picks wording from the row's integer Type code.
 * The static code fields are shared by these labels and by the DataTable filter built in
 * StatusChangeSelectExpression.
 */
using System;
using System.Data;
using Utilities;

namespace PurchaseOrderHistory
{
    public class Type
    {
        /// <summary>
        /// These codes are compared with the row's Type column, and GenerateLabel sends any
        /// negative value, not just Unknown, to its raw-Label branch.
        /// </summary>
        public static int StatusChange = 0;
        public static int ItemsReceived = 1;
        public static int Added = 2;
        public static int Edited = 3;
        public static int Unknown = -1;

        /// <summary>
        /// Text is appended to one string step by step, so if a later step throws, the part already
        /// built stays and the error text is added after it.
        /// </summary>
        public static string GenerateLabel(DataRow row, DataTable users)
        {
            string the_label = "";
            int type;
            DataRow[] userRow = null;
            string changedby;
            string changenote;
            decimal value;
            try
            {
                DateTime date_time = Ddb.GetDateTimeValue(row, "Date");
                // The "t" specifier gives only the first letter of the AM/PM designator, and the
                // literal "m" completes it, so 14:05 lowercases to "02:05 pm".
                the_label = the_label + string.Format("{0:dd/MM/yy}", date_time) + " " + string.Format("{0:hh:mm t}m", date_time).ToLower();
                the_label += ": ";
                type = Ddb.GetIntValue(row, "Type");
                // Negative type codes skip the user lookup and show the row's Label column as it
                // is.
                if (type >= 0)
                {
                    // The user ID is joined straight into the Select filter text, so the lookup
                    // matches on the ID column of the users table.
                    userRow = users.Select("ID = " + row["UserID"]);
                    // The name is used only when exactly one user matches. Zero or several matches
                    // leave it empty, and the branches below then leave out their "by" part.
                    changedby = "" + (userRow.Length == 1 ? userRow[0]["Username"] : "");
                    changenote = "" + row["Label"];
                    value = Ddb.GetDecimalValue(row, "Value");
                    if (type == StatusChange)
                    {
                        the_label = the_label + "Status: " + PurchaseOrder.StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID")) + " (Changed by " + changedby;
                        if (changenote.Length > 0)
                            the_label = the_label + ", " + changenote;
                        the_label += ")";
                    }
                    else if (type == ItemsReceived)
                    {
                        // The cast drops the fraction, so a Value of 87.6 shows as "87%".
                        the_label = the_label + "Items Received (" + (int)value + "%)";
                        if (changedby.Length > 0)
                            the_label = the_label + " by " + changedby;
                        if (changenote.Length > 0)
                            the_label = the_label + " (" + changenote + ")";
                    }
                    else if (type == Edited)
                    {
                        the_label = the_label + "Edited";
                        if (changedby.Length > 0)
                            the_label = the_label + " by " + changedby;
                        if (changenote.Length > 0)
                            the_label = the_label + " (" + changenote + ")";
                    }
                    else if (type == Added)
                    {
                        the_label = the_label + "Purchase Order created";
                        if (changedby.Length > 0)
                            the_label = the_label + " by " + changedby;
                        if (changenote.Length > 0)
                            the_label = the_label + " (" + changenote + ")";
                    }
                    else
                        the_label = the_label + "UNKNOWN (" + type + ", " + changenote + ", " + changedby + ")";
                }
                else
                    the_label = the_label + row["Label"];
            }
            catch (Exception ex)
            {
                // Any exception, from a lookup, a parse or the filter, ends up in the returned
                // label and is not rethrown.
                the_label = the_label + "(ERROR: " + ex.ToString() + ")";
            }
            return the_label;
        }

        public static string GenerateCreatedByLabel(DataRow purchase_order, DataTable users)
        {
            string the_label = "";
            // Unlike GenerateLabel, this takes the first match even when several users share the
            // ID. With no match, an empty string is returned, with no date part.
            DataRow[] userRow = users.Select("ID = " + Ddb.GetIntValue(purchase_order, "CreatedBy", -1));
            if (userRow.Length > 0)
            {
                DateTime date_time = Ddb.GetDateTimeValue(purchase_order, "Date");
                the_label = the_label + string.Format("{0:dd/MM/yy}", date_time);
                the_label = the_label + " " + string.Format("{0:hh:mm t}m", date_time).ToLower();
                the_label = the_label + ": Created by " + userRow[0]["Username"] + ".";
            }
            return the_label;
        }

        public static string GenerateLastEditedByLabel(DataRow purchase_order, DataTable users)
        {
            string the_label = "";
            // This works like GenerateCreatedByLabel but reads the LastEditedBy and LastEdited
            // columns.
            DataRow[] userRow = users.Select("ID = " + Ddb.GetIntValue(purchase_order, "LastEditedBy", -1));
            if (userRow.Length > 0)
            {
                DateTime date_time = Ddb.GetDateTimeValue(purchase_order, "LastEdited");
                the_label = the_label + string.Format("{0:dd/MM/yy}", date_time);
                the_label = the_label + " " + string.Format("{0:hh:mm t}m", date_time).ToLower();
                the_label = the_label + ": Last edited by " + userRow[0]["Username"] + ".";
            }
            return the_label;
        }

        public static string StatusChangeSelectExpression(int status)
        {
            // Returns a DataTable.Select filter for status-change rows whose TargetID equals the
            // given status.
            return "((Type = " + StatusChange + ") OR (Type = " + StatusChange + ")) AND (TargetID = " + status + ")";
        }
    }
}
