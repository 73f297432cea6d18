/*
 * Supplies the list of bracketed placeholder names, grouped as card fields, then sale fields, then
 * webshop, bank, company and user details.
 */
namespace AuctionManagerResources
{
	public class Macros
	{
		/// <summary>
		/// Builds a fresh array on every call, so a caller that changes its copy does not affect
		/// later calls.
		/// </summary>
		public static string[] Strings()
		{
			// The size must match the assignments below: entries 0 to 36 fill all 37 slots. Adding
			// a macro without raising this size throws IndexOutOfRangeException.
			string[] strings = new string[37];

			strings[0] = "[CardIsBusiness]";
			strings[1] = "[CardName]";
			strings[2] = "[CardFirstName]";
			strings[3] = "[CardLastName]";
			strings[4] = "[CardAlias]";
			strings[5] = "[CardContact]";
			strings[6] = "[CardAddress]";
			strings[7] = "[CardCity]";
			strings[8] = "[CardEmail]";
			strings[9] = "[CardAccountsName]";
			strings[10] = "[CardAccountsEmail]";
			strings[11] = "[CardPhone]";
			strings[12] = "[CardCell]";
			strings[13] = "[CardFax]";
			strings[14] = "[SaleDate]";
			strings[15] = "[SaleStatus]";
			strings[16] = "[SaleLabel]";
			strings[17] = "[SaleComment]";
			strings[18] = "[SaleTimeSinceCreated]";
			strings[19] = "[SaleNumber]";
			strings[20] = "[SalePurchaseOrderNumber]";
			strings[21] = "[SaleInvoiceNumber]";
			strings[22] = "[SaleSource]";
			strings[23] = "[SaleTrackingNumber]";
			strings[24] = "[SaleShippingMethod]";
			strings[25] = "[SaleShippingCost]";
			strings[26] = "[SaleFee]";
			strings[27] = "[SaleTotal]";
			strings[28] = "[SaleGST]";
			strings[29] = "[WebshopName]";
			strings[30] = "[BankAccount]";
			strings[31] = "[CompanyPhone]";
			strings[32] = "[CompanyAddress]";
			strings[33] = "[UserFirstName]";
			strings[34] = "[UserLastName]";
			strings[35] = "[UserTitle]";
			strings[36] = "[UserPhone]";

			return strings;
		}
	}
}
