<%@ Page Title="" Language="C#" MasterPageFile="~/Admin/InnerAdminMaster.master" AutoEventWireup="true" CodeFile="AdminProductMaster.aspx.cs" Inherits="Admin_AdminProductMaster" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <table align="center" Width="900px">
    <tr><td>&nbsp;</td></tr>
        <tr>
            <td>
                <asp:GridView ID="GrdProductMaster" runat="server" CssClass="Gridview " Width="900px"
                    AutoGenerateColumns="false" PageSize="30" AllowPaging="true"
                    OnPageIndexChanging="GrdProductMaster_PageIndexChanging">
                    <Columns>
                        <asp:TemplateField HeaderText="Delete" ItemStyle-Width="2%" ItemStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                                <asp:ImageButton ID="imgbtn1" runat="server" ImageUrl="~/images/ico_delete.gif"
                                    ImageAlign="Middle" ProductID='<%# Eval("ProductID") %>'
                                    OnClientClick="return confirm('Are you sure to delete this Question?');"
                                    OnClick="imgbtn1_DeleteProduct" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="Product" ItemStyle-Width="78%" ItemStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                            <asp:LinkButton ID="lblProduct" runat="server" Text='<%# Bind("Product") %>'
                                ProductID='<%# Eval("ProductID") %>' OnClick="UpdateProductDetails"></asp:LinkButton>
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
            </td>
        </tr>
    </table>
</asp:Content>
