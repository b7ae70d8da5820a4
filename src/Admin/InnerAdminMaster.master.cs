/*
 * Forwards each admin toolbar click from the master page to its content page through
 * IButtonEvents, ignoring the bool each handler returns.
 */
using AlravanMVP;
using System;
using System.Web.UI;

public partial class Admin_InnerAdminMaster : MasterPage
{
    // The toolbar hands each click to the content page.
    IButtonEvents ContentPage
    {
        // The content page must implement IButtonEvents, or this cast throws InvalidCastException
        // when a button is clicked.
        get { return (IButtonEvents)Page; }
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        ContentPage.AddButtonClicked();
    }
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        ContentPage.EditButtonClicked();
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        ContentPage.DeleteButtonClicked();
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ContentPage.SaveButtonClicked();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ContentPage.CancelButtonClicked();
    }
}
