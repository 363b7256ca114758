<%@ Page Language="C#" Inherits="SpellCheck.googiespell.sendSpellReq" ValidateRequest="false" %>
<form id="form1" runat="server"></form>
