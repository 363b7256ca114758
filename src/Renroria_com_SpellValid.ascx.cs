/*
 * An ASP.NET user control whose empty load handler adds no server-side behaviour.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace SpellCheck
{
	public class Renroria_com_SpellValid : System.Web.UI.UserControl
	{
		protected void Page_Load(object sender, System.EventArgs e) {} 
	}
}
