/*
 * Loads the program's pictures and icons from resources embedded in this assembly into public
 * fields that the rest of the interface reads. All loading happens in the constructor, one
 * resource per field, in the order written, and ends with the eight frames of the processing
 * animation. Any failure is caught and reported in a message box. The caller still receives an
 * Images object, but every field from the failing resource onward stays null. Nothing is loaded
 * lazily, so each new instance reads and decodes every resource again.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace AuctionManagerResources
{
	/// <summary>
	/// Holds one loaded picture per field. The fields are public and writable, and the constructor
	/// is the only code here that assigns them.
	/// </summary>
	public class Images
	{
		/// <summary>
		/// Each field is set from the resource named on its matching constructor line. The size in
		/// that name tells apart variants of one picture, for example image_flag_red at 22x22 and
		/// image_table_flag at 18x18.
		/// </summary>
		public Image image_splash_screen;
		public Image image_question;
		public Image image_flag_red;
		public Image image_flag_grey;
		public Image image_account;
		public Image image_account_grey;
		public Image image_wholesale;
		public Image image_wholesale_grey;
		public Image image_table_tick;
		public Image image_table_cross;
		public Image image_table_flag;
		public Image image_table_box;
		public Image image_table_box_grey;
		public Image image_table_flag_with_box;
		public Image image_table_account;
		public Image image_table_wholesale;
		/// <summary>
		/// Loaded from blank.png like any other picture, so it is null rather than an empty image
		/// if loading stopped earlier.
		/// </summary>
		public Image image_blank;
		public Image image_singlephoto;
		public Image image_multiplephotos;
		public Image image_nophotos;
		public Image image_globeoff;
		public Image image_globeon;
		public Image image_forward;
		public Image image_backward;
		public Image image_page_dashboard;
		public Image image_page_sales;
		public Image image_page_cards;
		public Image image_page_emails;
		public Image image_page_auctions;
		public Image image_page_stock;
		public Image image_page_trademe;
		public Image image_page_webshop;
		public Image image_page_suppliers;
		public Image image_page_browser;
		public Image image_page_reports;
		public Image image_prev_page;
		public Image image_goto_sales;
		public Image image_goto_cards;
		public Image image_goto_emails;
		public Image image_goto_auctions;
		public Image image_goto_parts;
		public Image image_goto_tm;
		public Image image_goto_webshop;
		public Image image_goto_suppliers;
		public Image image_goto_reports;
		public Image image_goto_webpage;
		public Image image_expand;
		public Image image_contract;
		public Image image_button_add;
		public Image image_button_remove;
		public Image image_button_save;
		public Image image_button_edit;
		public Image image_button_copy;
		public Image image_button_card;
		public Image image_button_up;
		public Image image_button_down;
		public Image image_button_left;
		public Image image_button_right;
		public Image image_button_ok;
		public Image image_button_cancel;
		public Image image_button_tmhappy;
		public Image image_button_tmneutral;
		public Image image_button_tmsad;
		public Image image_button_email;
		public Image image_button_report;
		public Image image_button_search;
		public Image image_button_settings;
		public Image image_button_shipping;
		public Image image_button_rural;
		public Image image_button_database;
		public Image image_button_currency;
		public Image image_button_comment;
		public Image image_button_automated_emails;
		public Image image_button_toexcel;
		public Image image_button_tomyob;
		public Image image_button_toclipboard;
		public Image image_button_fromtm;
		public Image image_button_frommyob;
		public Image image_button_columns;
		public Image image_button_reply;
		public Image image_database_load;
		public Image image_database_save;
		public Image image_database_create;
		public Image image_sale_add;
		public Image image_sale_remove;
		public Image image_card_remove;
		public Image image_email_remove;
		public Image image_auction_remove;
		public Image image_part_remove;
		public Image image_supplier_remove;
		/// <summary>
		/// Frames of the processing animation in order: index 0 holds am_processing1.ico and index
		/// 7 holds am_processing8.ico. The array itself stays null if loading fails before it is
		/// created.
		/// </summary>
		public Icon[] icon_processing;
		public Icon icon_offline;
		public Icon icon_notification;

		/// <summary>
		/// Reads every resource synchronously while the object is built. There is no separate load
		/// call, so the fields are ready, or null after a failure, as soon as the constructor
		/// returns.
		/// </summary>
		public Images()
		{//constructor!
			////load image resources (names are case sensitive!)
			Assembly assembly = Assembly.GetExecutingAssembly();
			// One try covers every load, so the first exception skips all remaining lines and goes
			// straight to the catch. The catch shows the full exception text and lets the
			// constructor finish. For example, if box-24x22.png were absent, image_page_stock and
			// every field after it, including all icons and the animation array, would remain
			// null.
			try
			{
				// GetManifestResourceStream returns null for a name that is not embedded, and the
				// load then throws, which is how a misspelt name reaches the catch. The streams
				// are left undisposed and must stay that way, because Image.FromStream needs its
				// stream open for as long as the image is used.
				image_splash_screen = Image.FromStream(assembly.GetManifestResourceStream("SplashScreen.png"));
				image_question = Image.FromStream(assembly.GetManifestResourceStream("myQuestion-18x18.png"));
				image_flag_red = Image.FromStream(assembly.GetManifestResourceStream("flag_red-22x22.png"));
				image_flag_grey = Image.FromStream(assembly.GetManifestResourceStream("flag_grey-22x22.png"));
				image_account = Image.FromStream(assembly.GetManifestResourceStream("briefcase-22x22.png"));
				image_account_grey = Image.FromStream(assembly.GetManifestResourceStream("briefcase_grey-22x22.png"));
				image_wholesale = Image.FromStream(assembly.GetManifestResourceStream("box-22x22.png"));
				image_wholesale_grey = Image.FromStream(assembly.GetManifestResourceStream("box_grey-22x22.png"));
				image_table_tick = Image.FromStream(assembly.GetManifestResourceStream("myTick-18x18.png"));
				image_table_cross = Image.FromStream(assembly.GetManifestResourceStream("myCross-18x18.png"));
				// The same flag picture as image_flag_red, loaded at 18x18 instead of 22x22.
				image_table_flag = Image.FromStream(assembly.GetManifestResourceStream("flag_red-18x18.png"));
				image_table_box = Image.FromStream(assembly.GetManifestResourceStream("box-18x18.png"));
				image_table_box_grey = Image.FromStream(assembly.GetManifestResourceStream("box_grey-18x18.png"));
				image_table_flag_with_box = Image.FromStream(assembly.GetManifestResourceStream("flag_with_box-22x22.png"));
				image_table_account = Image.FromStream(assembly.GetManifestResourceStream("briefcase-18x18.png"));
				// Reads the same box-18x18.png as image_table_box. Each call opens its own stream,
				// so the two fields hold separate Image objects.
				image_table_wholesale = Image.FromStream(assembly.GetManifestResourceStream("box-18x18.png"));
				image_blank = Image.FromStream(assembly.GetManifestResourceStream("blank.png"));
				image_singlephoto = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-18x18.png"));
				image_multiplephotos = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-plus-18x18.png"));
				image_nophotos = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-none-18x18.png"));
				image_globeoff = Image.FromStream(assembly.GetManifestResourceStream("globe_off-40x40.png"));
				image_globeon = Image.FromStream(assembly.GetManifestResourceStream("globe_on-40x40.png"));
				image_forward = Image.FromStream(assembly.GetManifestResourceStream("forward.png"));
				image_backward = Image.FromStream(assembly.GetManifestResourceStream("back.png"));
				image_page_dashboard = Image.FromStream(assembly.GetManifestResourceStream("Dashboard-2-24x22.png"));
				image_page_sales = Image.FromStream(assembly.GetManifestResourceStream("Money-24x22.png"));
				image_page_cards = Image.FromStream(assembly.GetManifestResourceStream("people-24x22.png"));
				image_page_emails = Image.FromStream(assembly.GetManifestResourceStream("email-24x22.png"));
				image_page_auctions = Image.FromStream(assembly.GetManifestResourceStream("scheduled-tasks-24x22.png"));
				image_page_stock = Image.FromStream(assembly.GetManifestResourceStream("box-24x22.png"));
				image_page_trademe = Image.FromStream(assembly.GetManifestResourceStream("tm_kevin-24x22.png"));
				image_page_webshop = Image.FromStream(assembly.GetManifestResourceStream("shopping-cart-24x22.png"));
				image_page_suppliers = Image.FromStream(assembly.GetManifestResourceStream("Factory2-24x22.png"));
				image_page_browser = Image.FromStream(assembly.GetManifestResourceStream("System-Globe-24x22.png"));
				image_page_reports = Image.FromStream(assembly.GetManifestResourceStream("System-Performance-24x22.png"));
				image_prev_page = Image.FromStream(assembly.GetManifestResourceStream("go_back-20x20.png"));
				image_goto_sales = Image.FromStream(assembly.GetManifestResourceStream("view_sales-24x24.png"));
				image_goto_cards = Image.FromStream(assembly.GetManifestResourceStream("view_cards-24x24.png"));
				image_goto_emails = Image.FromStream(assembly.GetManifestResourceStream("view_emails-24x24.png"));
				image_goto_auctions = Image.FromStream(assembly.GetManifestResourceStream("view_auctions-24x24.png"));
				image_goto_parts = Image.FromStream(assembly.GetManifestResourceStream("view_parts-24x24.png"));
				image_goto_tm = Image.FromStream(assembly.GetManifestResourceStream("view_tm_listing-24x24.png"));
				image_goto_webshop = Image.FromStream(assembly.GetManifestResourceStream("view_webshop-24x24.png"));
				image_goto_suppliers = Image.FromStream(assembly.GetManifestResourceStream("view_suppliers-24x24.png"));
				image_goto_reports = Image.FromStream(assembly.GetManifestResourceStream("view_reports-24x24.png"));
				image_goto_webpage = Image.FromStream(assembly.GetManifestResourceStream("view_webpage-24x24.png"));
				// image_expand and image_contract are a 16x16 pair, loaded from the add and
				// subtract pictures.
				image_expand = Image.FromStream(assembly.GetManifestResourceStream("add-16x16.png"));
				image_contract = Image.FromStream(assembly.GetManifestResourceStream("subtract-16x16.png"));
				image_button_add = Image.FromStream(assembly.GetManifestResourceStream("add-20x16.png"));
				image_button_remove = Image.FromStream(assembly.GetManifestResourceStream("remove-20x16.png"));
				image_button_save = Image.FromStream(assembly.GetManifestResourceStream("save-20x16.png"));
				image_button_edit = Image.FromStream(assembly.GetManifestResourceStream("Pencil-20x16.png"));
				image_button_copy = Image.FromStream(assembly.GetManifestResourceStream("copyrtf-20x16.png"));
				image_button_card = Image.FromStream(assembly.GetManifestResourceStream("people-20x16.png"));
				image_button_up = Image.FromStream(assembly.GetManifestResourceStream("up_arrow-20x16.png"));
				image_button_down = Image.FromStream(assembly.GetManifestResourceStream("down_arrow-20x16.png"));
				image_button_left = Image.FromStream(assembly.GetManifestResourceStream("left_arrow-20x16.png"));
				image_button_right = Image.FromStream(assembly.GetManifestResourceStream("right_arrow-20x16.png"));
				image_button_ok = Image.FromStream(assembly.GetManifestResourceStream("ok-20x16.png"));
				image_button_cancel = Image.FromStream(assembly.GetManifestResourceStream("cancel-20x16.png"));
				// These three resources are GIF files. Image.FromStream detects the format from
				// the data, so they load the same way as the PNG files around them.
				image_button_tmhappy = Image.FromStream(assembly.GetManifestResourceStream("tm_happy-18x18.gif"));
				image_button_tmneutral = Image.FromStream(assembly.GetManifestResourceStream("tm_neutral-18x18.gif"));
				image_button_tmsad = Image.FromStream(assembly.GetManifestResourceStream("tm_sad-18x18.gif"));
				image_button_email = Image.FromStream(assembly.GetManifestResourceStream("email-20x16.png"));
				image_button_report = Image.FromStream(assembly.GetManifestResourceStream("pie-chart-20x16.png"));
				image_button_search = Image.FromStream(assembly.GetManifestResourceStream("search-20x16.png"));
				image_button_settings = Image.FromStream(assembly.GetManifestResourceStream("settings-20x20.png"));
				image_button_shipping = Image.FromStream(assembly.GetManifestResourceStream("Gear-20x20.png"));
				image_button_rural = Image.FromStream(assembly.GetManifestResourceStream("Sheep-20x18.png"));
				image_button_database = Image.FromStream(assembly.GetManifestResourceStream("database-20x20.png"));
				image_button_currency = Image.FromStream(assembly.GetManifestResourceStream("dollar-20x20.png"));
				image_button_comment = Image.FromStream(assembly.GetManifestResourceStream("comment2-20x16.png"));
				image_button_automated_emails = Image.FromStream(assembly.GetManifestResourceStream("automated_email-20x18.png"));
				image_button_toexcel = Image.FromStream(assembly.GetManifestResourceStream("to_excel-24x24.png"));
				image_button_tomyob = Image.FromStream(assembly.GetManifestResourceStream("to_myob-24x24.png"));
				image_button_toclipboard = Image.FromStream(assembly.GetManifestResourceStream("to_clipboard-24x24.png"));
				image_button_fromtm = Image.FromStream(assembly.GetManifestResourceStream("from_tm-24x24.png"));
				image_button_frommyob = Image.FromStream(assembly.GetManifestResourceStream("from_myob-24x24.png"));
				image_button_columns = Image.FromStream(assembly.GetManifestResourceStream("taskbar-24x24.png"));
				image_button_reply = Image.FromStream(assembly.GetManifestResourceStream("reply-20x16.png"));
				image_database_load = Image.FromStream(assembly.GetManifestResourceStream("database_load-32x32.png"));
				image_database_save = Image.FromStream(assembly.GetManifestResourceStream("database_save-32x32.png"));
				image_database_create = Image.FromStream(assembly.GetManifestResourceStream("database_create-32x32.png"));
				image_sale_add = Image.FromStream(assembly.GetManifestResourceStream("sale_add-32x32.png"));
				image_sale_remove = Image.FromStream(assembly.GetManifestResourceStream("sale_remove-32x32.png"));
				image_card_remove = Image.FromStream(assembly.GetManifestResourceStream("card_remove-32x32.png"));
				image_email_remove = Image.FromStream(assembly.GetManifestResourceStream("email_remove-32x32.png"));
				image_auction_remove = Image.FromStream(assembly.GetManifestResourceStream("auction_remove-32x32.png"));
				image_part_remove = Image.FromStream(assembly.GetManifestResourceStream("part_remove-32x32.png"));
				image_supplier_remove = Image.FromStream(assembly.GetManifestResourceStream("supplier_remove-32x32.png"));
				// The .ico resources go through the Icon constructor, which yields Icon objects
				// rather than Image objects.
				icon_offline = new Icon(assembly.GetManifestResourceStream("am_offline.ico"));
				// This is the last single resource loaded. If it fails, icon_processing is never
				// allocated and stays null.
				icon_notification = new Icon(assembly.GetManifestResourceStream("am_notification.ico"));

				// One slot for each of the eight animation frames.
				icon_processing = new Icon[8];

				// The loop bound comes from the array length. To change the frame count, change
				// the size above and embed matching files.
				for (int icon_number = 0; icon_number < icon_processing.Length; ++icon_number)
				{
					// Frame names are numbered from 1: icon_number 0 builds am_processing1.ico and
					// 7 builds am_processing8.ico. The parentheses make the addition happen before
					// string concatenation. Without them, 0 would give am_processing01.ico.
					icon_processing[icon_number] = new Icon(assembly.GetManifestResourceStream("am_processing" + (icon_number + 1) + ".ico"));
				}
			}
			catch (Exception exception)
			{
				// The exception is only shown. It is not rethrown.
				MessageBox.Show("An error occured loading the resrouces.\nError: " + exception.ToString(), "Error Loading Resources");
			}
		}
	}
}
