<%@ Page language="c#" AutoEventWireup="false" Inherits="MenuDemoASPNET.CreateMenu" %>
<html>
<head><script type="text/javascript" src="menu.js"></script></head>
<body><form runat="server"><div id="aA"></div></form></body>
</html>
