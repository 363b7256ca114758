<%@ Control Language="C#" Inherits="SpellCheck.Renroria_com_SpellValid" %>
<textarea id="spellText"></textarea><br>
<button type="button" onclick="spellCheck()">Check spelling</button>
<pre id="spellResult"></pre>
<script>
function spellCheck() {
	var text = document.getElementById("spellText").value, req = new XMLHttpRequest();
	req.open("POST", "<%= ResolveUrl("~/googiespell/sendSpellReq.aspx") %>?lang=en");
	req.overrideMimeType("text/xml");
	req.onload = function() {
		var lines = [], c = req.responseXML.getElementsByTagName("c");
		for (var i = 0; i < c.length; i++)
			lines.push(text.substr(c[i].getAttribute("o"), c[i].getAttribute("l")) + ": " + c[i].textContent.replace(/\t/g, ", "));
		document.getElementById("spellResult").textContent = lines.join("\n") || "No spelling errors";
	};
	req.send("<spellrequest><text>" + text.replace(/&/g, "&amp;").replace(/</g, "&lt;") + "</text></spellrequest>");
}
</script>
