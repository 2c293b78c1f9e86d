/*
 * Bypasses the Controller base class: MVC calls Execute directly, which writes a fixed HTML
 * heading to the response.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcDemo1.Controllers
{
    public class BasicController : IController
    {
        public void Execute(RequestContext requestContext)
        {
            requestContext.HttpContext.Response.Write("<h3>Hello from BasicController</h3>");
        }
    }
}
