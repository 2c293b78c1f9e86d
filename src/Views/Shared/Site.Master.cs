/*
 * Code-behind for the shared master page, whose two placeholder fields mark regions that content
 * pages fill.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MvcDemo1.Views.Shared
{
    public class Site : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder TitleContent;
        protected ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
