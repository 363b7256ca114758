<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="SpellValid" Src="~/Renroria_com_SpellValid.ascx" %>
<uc:SpellValid runat="server" />
