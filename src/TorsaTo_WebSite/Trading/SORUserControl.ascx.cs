using System;
using System.Configuration;

public partial class Trading_SORUserControl : System.Web.UI.UserControl
{
    /// <summary>
    /// Fills the product type list from PRODUCT_TYPES
    /// </summary>
    public void PopulateProductTypes()
    {
        // Split keeps spaces and empty entries, so "A, B" lists " B".
        ddlProductType.DataSource = ConfigurationManager.AppSettings["PRODUCT_TYPES"].Split(',');
        ddlProductType.DataBind();
    }

    /// <summary>
    /// Selects the routing choice stored in SOR_PREFERENCE
    /// </summary>
    public void FetchSORPreference()
    {
        // The stored value must match one of the list's item values.
        rblSORPreference.SelectedValue = ConfigurationManager.AppSettings["SOR_PREFERENCE"];
    }
}
