/*
 * Relays a spell check request: the page reads the raw incoming body as UTF-8, posts it unchanged
 * to a URL built from the configured base plus the escaped lang query value, and writes the
 * service's reply back as its own output.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Net;
using System.IO;
using System.Text;

namespace SpellCheck.googiespell
{
	public class sendSpellReq : System.Web.UI.Page
	{
		protected HtmlForm form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Sends the spell check request to the spell service set in web.config

			Response.Buffer = true;
			Response.Expires = -1;
			Response.Charset = "utf-8";
			Response.ContentType = "text/html";

			string sURL;
			// A missing lang adds an empty suffix, leaving the bare configured URL; escaping stops
			// characters like & or / from changing the URL.
			sURL = System.Web.Configuration.WebConfigurationManager.AppSettings["SpellServiceUrl"] + Uri.EscapeDataString( Request.QueryString["lang"] ?? String.Empty );

			System.IO.Stream objInputStream = Request.InputStream;
			StreamReader objReader = new StreamReader( objInputStream, System.Text.Encoding.UTF8 );
			String sReqBody;
			sReqBody = objReader.ReadToEnd();

			HttpWebRequest objRequest;

			objRequest = (HttpWebRequest)System.Net.WebRequest.Create( sURL );
			objRequest.Method = "POST";

			Byte[] objBytes;
			objBytes = System.Text.Encoding.UTF8.GetBytes( sReqBody );

			objRequest.ContentType = "application/x-www-form-urlencoded";
			// This must be the byte count, not the string length, because multi-byte UTF-8
			// characters make them differ.
			objRequest.ContentLength = objBytes.Length;

			using( System.IO.Stream objPostStream = objRequest.GetRequestStream() )
			{
				objPostStream.Write( objBytes, 0, objBytes.Length );
			}

			HttpWebResponse objResponse;
			objResponse = (HttpWebResponse)objRequest.GetResponse();
			StreamReader objResStream;
			objResStream = new StreamReader( objResponse.GetResponseStream(), System.Text.Encoding.UTF8 );
			String sResult;
			sResult = objResStream.ReadToEnd();
			objResStream.Close();
			objResponse.Close();
			Response.Write(sResult);
			// End stops page processing, so nothing is appended after the relayed reply.
			Response.End();
		}
	}
}
