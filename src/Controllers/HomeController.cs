/*
 * Shows the kinds of result an MVC action can return: default views, raw strings, typed content
 * and files. Actions that return a string build HTML by concatenation and pass each request or
 * route value through HtmlEncode before inserting it. Some of them read server, session and route
 * data from the current request context.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcDemo1.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        
        public ActionResult Static()
        {
            return View();
        }

        /// <summary>
        /// A string return value is written to the response as-is, with no view, so the markup
        /// renders as HTML.
        /// </summary>
        public string WhoAreYou()
        {
            return "<h3>My name is Ralnera</h3>";
        }

        public string GetContextInfo()
        {
            // The ?. on UserLanguages guards against a null array when no languages are sent. The
            // "Id" lookup still matches the route's {id}, because route value keys are compared
            // case-insensitively.
            return "User: " +
                HttpUtility.HtmlEncode(User.Identity.Name) +
                "<br/>Server: " + HttpUtility.HtmlEncode(Server.MachineName) +
                "<br/>Script timeout: " + Server.ScriptTimeout +
                "<br/>User IP: " + HttpUtility.HtmlEncode(Request.UserHostAddress) +
                "<br/>Preferred language: " + HttpUtility.HtmlEncode(Request.UserLanguages?[0]) +
                "<br/>Browser: " + HttpUtility.HtmlEncode(Request.UserAgent) +
                "<br/>Raw URL: " + HttpUtility.HtmlEncode(Request.RawUrl) +
                "<br/>Http Method: " + HttpUtility.HtmlEncode(Request.HttpMethod) +
                "<br/>Controller: " + HttpUtility.HtmlEncode(Convert.ToString(RouteData.Values["controller"])) +
                "<br/>Action Method: " + HttpUtility.HtmlEncode(Convert.ToString(RouteData.Values["action"])) +
                "<br/>ID: " + HttpUtility.HtmlEncode(Convert.ToString(RouteData.Values["Id"])) +
                "<br/>Session mode: " + Session.Mode +
                "<br/>Session cookie mode: " + Session.CookieMode + 
                "<br/>";
        }

        /// <summary>
        /// Parameters bind by name from route values and the query string, so
        /// /Home/UseParameters/5?name=x gives Id = 5, Name = x, Controller = Home and Action =
        /// UseParameters.
        /// </summary>
        public string UseParameters(string id, string name, string controller, string action)
        {
            return
                "Id = " + HttpUtility.HtmlEncode(id) +
                "<br/>Name = " + HttpUtility.HtmlEncode(name) +
                "<br/>Controller = " + HttpUtility.HtmlEncode(controller) +
                "<br/>Action = " + HttpUtility.HtmlEncode(action);
        }

        /// <summary>
        /// The second argument sets Content-Type, so the browser shows this as text rather than as
        /// HTML.
        /// </summary>
        public ContentResult PlainText()
        {
            return Content("This string is going to appear!", "text/plain");
        }

        public ContentResult GetXML()
        {
            return Content("<root><node>1</node><node>2</node></root>", "text/xml");
        }

        /// <summary>
        /// MapPath resolves "~" to the application root, and File streams that disk file with the
        /// given type.
        /// </summary>
        public ActionResult FileContent()
        {
            return File(Server.MapPath("~/Content/HTMLPage.html"), "text/html");
        }

        public ActionResult ImageContent()
        {
            return File(Server.MapPath("~/Content/Images/Image.jpg"), "image/jpeg");
        }

        /// <summary>
        /// Naming the view selects UsingPartial instead of a view matching the action name.
        /// </summary>
        public ActionResult UsePartialView()
        {
            return View("UsingPartial");
        }
    }
}
