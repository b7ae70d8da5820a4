namespace AlravanMVP
{
    // The admin toolbar's buttons: the master page calls these on its content page.
    public interface IButtonEvents
    {
        bool AddButtonClicked();
        bool EditButtonClicked();
        bool DeleteButtonClicked();
        bool SaveButtonClicked();
        bool CancelButtonClicked();
    }
}
