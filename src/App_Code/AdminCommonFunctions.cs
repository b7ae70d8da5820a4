/*
 * Wraps a given DataAccess with ProductMaster queries: reading all rows in ID order and deleting
 * one row by ID through a parameterized statement.
 */
using System.Data;
using MVPClassLib.DataAccess;

namespace AlravanMVP.General
{
    public class AdminCommonFunctions
    {
        DataAccess ObjDataAccess;

        public AdminCommonFunctions(DataAccess objDataAccess)
        {
            ObjDataAccess = objDataAccess;
        }

        public DataTable GetProductsMaster()
        {
            return ObjDataAccess.GetDataTable("SELECT ProductID, Product FROM ProductMaster ORDER BY ProductID");
        }

        public void DeleteProductById(int ProductID)
        {
            // Deleting an ID with no matching row affects zero rows, and the returned count is
            // discarded.
            ObjDataAccess.ExecuteNonQuery("DELETE FROM ProductMaster WHERE ProductID = @ProductID", "ProductID", ProductID);
        }
    }
}
