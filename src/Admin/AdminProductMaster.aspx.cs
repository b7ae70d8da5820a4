/*
 * Shows the product list in a paged admin grid, sends add and edit requests to AddProduct.aspx and
 * deletes products in place. The grid is bound from AdminCommonFunctions on first load, on each
 * page change and after each delete. Row buttons carry the product ID in a ProductID attribute.
 */
using AlravanMVP.General;
using AlravanMVP;
using MVPClassLib.DataAccess;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Admin_AdminProductMaster : System.Web.UI.Page, IButtonEvents
{
    public Admin_AdminProductMaster()
    {
        AdObjComm = new AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));
    }
    AdminCommonFunctions AdObjComm;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request sets the heading and binds the grid; postbacks rebind only
        // through the paging and delete handlers.
        if (!IsPostBack)
        {

            Label lblPageHEading = (Master.FindControl("lblPageHEading") as Label);
            lblPageHEading.Text = "Product Master";

            FillProduct();

        }
    }

    private void FillProduct()
    {
        GrdProductMaster.DataSource = AdObjComm.GetProductsMaster();
        GrdProductMaster.DataBind();
    }
    protected void GrdProductMaster_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index must be set before rebinding, or the grid would show the old page.
        GrdProductMaster.PageIndex = e.NewPageIndex;
        FillProduct();
    }
    protected void UpdateProductDetails(object sender, EventArgs e)
    {
        LinkButton lbtnView = (LinkButton)sender;
        // The button must carry a ProductID attribute; otherwise the lookup yields null and
        // ToString throws.
        int ProductID = Convert.ToInt32(lbtnView.Attributes["ProductID"].ToString());
        Response.Redirect("AddProduct.aspx?ProductID=" + ProductID + "");
    }
    protected void imgbtn1_DeleteProduct(object sender, EventArgs e)
    {

        ImageButton imgdelete = (ImageButton)sender;
        int ProductID = Convert.ToInt32(imgdelete.Attributes["ProductID"].ToString());

        AdObjComm.DeleteProductById(ProductID);
        // Rebinding after the delete drops the removed row from the grid.
        FillProduct();

    }
    public bool AddButtonClicked()
    {
        // Response.Redirect ends the request here, so the return below never runs.
        Response.Redirect("AddProduct.aspx?ProductId=" + 0 + "");
        return true;
    }
    /// <summary>
    /// Returns true without acting; row edits and deletes go through the grid handlers.
    /// </summary>
    public bool EditButtonClicked()
    {
        return true;
    }
    public bool DeleteButtonClicked()
    {
        return true;
    }
    public bool SaveButtonClicked()
    {
        return true;
    }
    public bool CancelButtonClicked()
    {
        Response.Redirect("~/Admin/Default.aspx");
        return true;
    }

}
