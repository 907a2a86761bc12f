using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace MenuDemoASPNET
{
	public class CreateMenu : System.Web.UI.Page
	{
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		/// <summary>
		/// A missing count parameter converts to 0, and a non-numeric one throws FormatException.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Get passed parameters
			int itemCount = Convert.ToInt32(Request.QueryString[DHTML.itemCount]);
			int subitemCount = Convert.ToInt32(Request.QueryString[DHTML.subitemCount]);
			
			// Build output string
			string outputScript = "";

			// Create main menu object
			string objMainMenu	= "_MM";
			outputScript		+= "var " + objMainMenu + " = new " + DHTML.ME_MainMenu + "('" + objMainMenu + "');";

			// Zero or negative counts skip this loop, so only an empty main menu is shown. Script
			// names are zero-based and labels one-based: i = 2 gives "_I2" and "Item 3".
			for (int i = 0; i < itemCount; i++)
			{
				string	itemObj = "_I" + i.ToString();
				
				string	itemText	= "Item " + (i + 1).ToString();
				string	className	= DHTML.mainMenuItem;
				string	overName	= DHTML.mainMenuItemMouseOver;
				
				// Append the item
				outputScript += "var " + itemObj + " = new " + DHTML.ME_MenuItem + "('" + itemObj + "', '" + itemText + "', '" + className + "', '" + overName + "', '');";
				// The item variable must be declared before it is added, because the subitems
				// below attach to it by that name.
				outputScript += objMainMenu + "." + DHTML.AddItem + "(" + itemObj + ");";

				for (int j = 0; j < subitemCount; j++)
				{
					// Append subitems
					string	subitemObj = "_I" + i.ToString() + "_" + j.ToString();
					
					string	itemText1	= "Subitem " + (i + 1).ToString() + "," + (j + 1).ToString();
					string	className1	= DHTML.mainMenuItem;
					string	overName1	= DHTML.mainMenuItemMouseOver;
				
					// Append the item
					outputScript += "var " + subitemObj + " = new " + DHTML.ME_MenuItem + "('" + subitemObj + "', '" + itemText1 + "', '" + className1 + "', '" + overName1 + "', '');";
					// Each subitem name joins both indexes, such as "_I1_0", so names stay unique
					// across items.
					outputScript += itemObj + "." + DHTML.AddSubitem + "(" + subitemObj + ");";
				}
			}//for

			// Show the main menu
			outputScript += objMainMenu + "." + DHTML.Show + "(document.getElementById('" + DHTML.mainMenuContainerID + "'));";

			// Register the start-up script
			RegisterStartupScript("scr1", "<script type='text/javascript'>" + outputScript + "</script>");
		}
	}
}
