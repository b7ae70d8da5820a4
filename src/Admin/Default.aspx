<%@ Page Language="C#" %>
<a href="AdminProductMaster.aspx">Product Master</a>
