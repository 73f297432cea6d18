/*
 * Supplies fixed rows of column headings for five kinds of tabular record: sale lines, contact
 * cards, inventory items, suppliers and purchase orders. Each static method builds and returns a
 * new string array whose element order is the column order, so a heading's index is the position
 * its value takes in any data row laid out against it. Nothing is shared between the methods or
 * between calls, and they can be called in any order. Headings that begin with spaces and a dash
 * continue the nearest earlier heading that carries a group prefix, such as an address block or
 * the payment terms.
 */
using System.Collections.Generic;

namespace AuctionManagerResources
{
    /// <summary>
    /// Holds no fields; all five members are static methods that allocate their array inside the
    /// call, so no instance is needed and no caller sees changes another caller made to its copy.
    /// </summary>
    public class MYOBHeaders
    {
        /// <summary>
        /// Heading row for sale lines, 48 columns indexed 0 to 47. Indexes 0 and 1 hold the
        /// customer's name, 2 to 5 the four lines of the first address, 6 the invoice number and 7
        /// the date. Indexes 11 to 18 run from item number to tax-inclusive total, 30 is the sale
        /// status, 31 to 35 the five parts of the payment terms, and 47 the card ID. This row has
        /// no record ID heading, while the card, supplier and purchase order rows end with one.
        /// </summary>
        public static string[] Sales()
        {
            string[] headerArray = new string[]{
                "Co./Last Name"                    ,
                "First Name"                       ,
                "Addr 1 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "Invoice  No."                     ,
                "Date"                             ,
                "Customer PO"                      ,
                "Ship Via"                         ,
                "Delivery Status"                  ,
                "Item Number"                      ,
                "Quantity"                         ,
                "Description"                      ,
                "Price"                            ,
                "Inc-GST Price"                    ,
                "Discount"                         ,
                "Total"                            ,
                "Inc-GST Total"                    ,
                "Job"                              ,
                "Comment"                          ,
                "Journal Memo"                     ,
                "Salesperson Last Name"            ,
                "Salesperson First Name"           ,
                "Shipping Date"                    ,
                "GST Code"                         ,
                "GST Amount"                       ,
                "Freight Amount"                   ,
                "Freight GST Code"                 ,
                "Freight GST Amount"               ,
                "Sale Status"                      ,
                "Terms - Payment is Due"           ,
                "           - Discount Days"       ,
                "           - Balance Due Days"    ,
                "           - % Discount"          ,
                "           - % Monthly Charge"    ,
                "Referral Source"                  ,
                "Amount Paid"                      ,
                "Payment Method"                   ,
                "Payment Notes"                    ,
                "Name on Card"                     ,
                "Card Number"                      ,
                "Expiry Date"                      ,
                "Authorisation Code"               ,
                "Cheque Number"                    ,
                "Inclusive"                        ,
                "Category"                         ,
                "Card ID"                          
            };

            // Returns the array just built; because a new array is made on each call, a caller may
            // reorder or overwrite elements without changing what the next call returns.
            return headerArray;
        }

        public static string[] Cards()
        {
            // Continuation headings repeat identically in every address block, so a first-match
            // search by text, such as Array.IndexOf for the email continuation heading, returns
            // 16, the email of address 1, and never reaches blocks 2 to 5; those columns have to
            // be addressed by index. After the blocks, 94 to 98 hold the five-part terms group, 99
            // the card's GST code and 120 the heading for using the customer's GST code.
            string[] headerArray = new string[]{
                "Co./Last Name"                    ,
                "First Name"                       ,
                "Card ID"                          ,
                "Card Status"                      ,
                "Addr 1 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 2 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 3 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 4 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 5 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Picture"                          ,
                "Notes"                            ,
                "Identifiers"                      ,
                "Custom List 1"                    ,
                "Custom List 2"                    ,
                "Custom List 3"                    ,
                "Custom Field 1"                   ,
                "Custom Field 2"                   ,
                "Custom Field 3"                   ,
                "Billing Rate"                     ,
                "Terms - Payment is Due"           ,
                "           - Discount Days"       ,
                "           - Balance Due Days"    ,
                "           - % Discount"          ,
                "           - % Monthly Charge"    ,
                "GST Code"                         ,
                "Credit Limit"                     ,
                "GST ID No."                       ,
                "Volume Discount %"                ,
                "Sales/Purchase Layout"            ,
                "Price Level"                      ,
                "Payment Method"                   ,
                "Payment Notes"                    ,
                "Name on Card"                     ,
                "Card Number"                      ,
                "Expiry Date"                      ,
                "Bank and Branch"                  ,
                "Account Number"                   ,
                "Account Name"                     ,
                "Account"                          ,
                "Salesperson"                      ,
                "Salesperson Card ID"              ,
                "Comment"                          ,
                "Shipping Method"                  ,
                "Printed Form"                     ,
                "Freight GST Code"                 ,
                "Use Customer's GST Code"          ,
                "Receipt Memo"                     ,
                "Invoice/Purchase Order Delivery"  ,
                "Record ID"                        
            };

            // Returns the fresh 124-element array; adding or removing a heading shifts every later
            // index, including the fixed starts of the address blocks, so any row built by index
            // must move with it.
            return headerArray;
        }

        /// <summary>
        /// Heading row for inventory items, 65 elements. Indexes 0 to 10 hold the item number and
        /// name, the buy, sell and inventory headings, the three accounts, picture and description
        /// settings; 11 to 16 the custom lists and fields; 17 to 23 buying and stock-level
        /// headings; 24 to 28 selling headings; 29 to 33 the five quantity breaks.
        /// </summary>
        public static string[] Items()
        {
            // The price grid from index 34 to 63 is laid out break by break, with six price levels
            // A to F inside each break, so level L (A = 0 to F = 5) at quantity break b (1 to 5)
            // sits at 34 + 6 × (b − 1) + L; for example level C at break 2 is 34 + 6 + 2 = 42. The
            // last element, at 64, is one string that contains a comma and counts as a single
            // element of the array.
            string[] headerArray = new string[] { 
                "Item Number"                      ,
                "Item Name"                        ,
                "Buy"                              ,
                "Sell"                             ,
                "Inventory"                        ,
                "Asset Acct"                       ,
                "Income Acct"                      ,
                "Expense/COS Acct"                 ,
                "Item Picture"                     ,
                "Description"                      ,
                "Use Desc. On Sale"                ,
                "Custom List 1"                    ,
                "Custom List 2"                    ,
                "Custom List 3"                    ,
                "Custom Field 1"                   ,
                "Custom Field 2"                   ,
                "Custom Field 3"                   ,
                "Primary Supplier"                 ,
                "Supplier Item Number"             ,
                "GST Code When Bought"             ,
                "Buy Unit Measure"                 ,
                "No. Items/Buy Unit"               ,
                "Reorder Quantity"                 ,
                "Minimum Level"                    ,
                "Selling Price"                    ,
                "Sell Unit Measure"                ,
                "GST Code When Sold"               ,
                "Sell Price Inclusive"             ,
                " No. Items/Sell Unit"             ,
                "Quantity Break 1"                 ,
                "Quantity Break 2"                 ,
                "Quantity Break 3"                 ,
                "Quantity Break 4"                 ,
                "Quantity Break 5"                 ,
                "Price Level A, Qty Break 1"       ,
                "Price Level B, Qty Break 1"       ,
                "Price Level C, Qty Break 1"       ,
                "Price Level D, Qty Break 1"       ,
                "Price Level E, Qty Break 1"       ,
                "Price Level F, Qty Break 1"       ,
                "Price Level A, Qty Break 2"       ,
                "Price Level B, Qty Break 2"       ,
                "Price Level C, Qty Break 2"       ,
                "Price Level D, Qty Break 2"       ,
                "Price Level E, Qty Break 2"       ,
                "Price Level F, Qty Break 2"       ,
                "Price Level A, Qty Break 3"       ,
                "Price Level B, Qty Break 3"       ,
                "Price Level C, Qty Break 3"       ,
                "Price Level D, Qty Break 3"       ,
                "Price Level E, Qty Break 3"       ,
                "Price Level F, Qty Break 3"       ,
                "Price Level A, Qty Break 4"       ,
                "Price Level B, Qty Break 4"       ,
                "Price Level C, Qty Break 4"       ,
                "Price Level D, Qty Break 4"       ,
                "Price Level E, Qty Break 4"       ,
                "Price Level F, Qty Break 4"       ,
                "Price Level A, Qty Break 5"       ,
                "Price Level B, Qty Break 5"       ,
                "Price Level C, Qty Break 5"       ,
                "Price Level D, Qty Break 5"       ,
                "Price Level E, Qty Break 5"       ,
                "Price Level F, Qty Break 5"       ,
                "Inactive Item,Standard Cost"       
            };

            // Returns the new array built by this call; nothing is cached between calls.
            return headerArray;
        }

        /// <summary>
        /// Heading row for suppliers, 125 columns. Indexes 0 to 83 match the card row exactly:
        /// name, card ID, status and the five 16-heading address blocks starting at 4, 20, 36, 52
        /// and 68. From 84 the two rows diverge: suppliers add "Cost Per Hour" at 94, so their
        /// terms group starts at 95 instead of 94 and has four parts, without the monthly charge.
        /// </summary>
        public static string[] Suppliers()
        {
            // Banking headings follow the payment fields: bank and branch at 107, account number
            // at 108 and account name at 109, then "<Not Used>" at 110, which still takes up a
            // column so that Particulars, Code and Reference stay at 111 to 113. Removing that
            // entry would shift them and every later heading, up to the record ID at 124, down by
            // one.
            string[] headerArray = new string[]{
                "Co./Last Name"                    ,
                "First Name"                       ,
                "Card ID"                          ,
                "Card Status"                      ,
                "Addr 1 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 2 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 3 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 4 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Addr 5 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "           - City"                ,
                "           - State"               ,
                "           - Postcode"            ,
                "           - Country"             ,
                "           - Phone  No. 1"        ,
                "           - Phone  No. 2"        ,
                "           - Phone  No. 3"        ,
                "           - Fax  No."            ,
                "           - Email"               ,
                "           - WWW"                 ,
                "           - Contact Name"        ,
                "           - Salutation"          ,
                "Picture"                          ,
                "Notes"                            ,
                "Identifiers"                      ,
                "Custom List 1"                    ,
                "Custom List 2"                    ,
                "Custom List 3"                    ,
                "Custom Field 1"                   ,
                "Custom Field 2"                   ,
                "Custom Field 3"                   ,
                "Billing Rate"                     ,
                "Cost Per Hour"                    ,
                "Terms - Payment is Due"           ,
                "           - Discount Days"       ,
                "           - Balance Due Days"    ,
                "           - % Discount"          ,
                "GST Code"                         ,
                "Credit Limit"                     ,
                "GST ID No."                       ,
                "Payment Method"                   ,
                "Payment Notes"                    ,
                "Name on Card"                     ,
                "Card Number"                      ,
                "Expiry Date"                      ,
                "Bank and Branch"                  ,
                "Account Number"                   ,
                "Account Name"                     ,
                "<Not Used>"                       ,
                "Particulars"                      ,
                "Code"                             ,
                "Reference"                        ,
                "Volume Discount %"                ,
                "Sales/Purchase Layout"            ,
                "Account"                          ,
                "Comment"                          ,
                "Shipping Method"                  ,
                "Printed Form"                     ,
                "Freight GST Code"                 ,
                "Use Supplier's GST Code"          ,
                "Payment Memo"                     ,
                "Invoice/Purchase Order Delivery"  ,
                "Record ID"                        
            };

            // Returns the new 125-element array; a data row laid out against it carries a value at
            // index 110 even though that heading marks the column unused.
            return headerArray;
        }

        /// <summary>
        /// Heading row for purchase order lines, 43 columns. Indexes 0 to 21 follow the sale row's
        /// layout, with the purchase number at 6 where sales put the invoice number, and the
        /// supplier's invoice number at 8 where sales put the customer PO. After that the rows
        /// differ: purchases have no salesperson headings, add import duty amounts at 25 and 29,
        /// and end with the Order, Received and Billed headings at 38 to 40, the card ID at 41 and
        /// the record ID at 42.
        /// </summary>
        public static string[] PurchaseOrders()
        {
            // The terms group at 31 to 34 has four parts, like the supplier row, and the purchase
            // status sits at 30, the same index as the sale status in the sale row.
            string[] headerArray = new string[] { 
                "Co./Last Name"                    ,
                "First Name"                       ,
                "Addr 1 - Line 1"                  ,
                "           - Line 2"              ,
                "           - Line 3"              ,
                "           - Line 4"              ,
                "Purchase  No."                    ,
                "Date"                             ,
                "Supplier Invoice No."             ,
                "Ship Via"                         ,
                "Delivery Status"                  ,
                "Item Number"                      ,
                "Quantity"                         ,
                "Description"                      ,
                "Price"                            ,
                "Inc-GST Price"                    ,
                "Discount"                         ,
                "Total"                            ,
                "Inc-GST Total"                    ,
                "Job"                              ,
                "Comment"                          ,
                "Journal Memo"                     ,
                "Shipping Date"                    ,
                "GST Code"                         ,
                "GST Amount"                       ,
                "Import Duty Amount"               ,
                "Freight Amount"                   ,
                "Freight GST Code"                 ,
                "Freight GST Amount"               ,
                "Freight Import Duty Amount"       ,
                "Purchase Status"                  ,
                "Terms - Payment is Due"           ,
                "           - Discount Days"       ,
                "           - Balance Due Days"    ,
                "           - % Discount"          ,
                "Amount Paid"                      ,
                "Inclusive"                        ,
                "Category"                         ,
                "Order"                            ,
                "Received"                         ,
                "Billed"                           ,
                "Card ID"                          ,
                "Record ID"                        
            };

            // Returns the new 43-element array; like the other methods it is rebuilt on every
            // call.
            return headerArray;
        }
        
    }
}
