// Stand-in for Telerik Extensions for ASP.NET MVC, which no registry serves: GridAction leaves the JSON as it is.
namespace Telerik.Web.Mvc.UI.Fluent { }

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// Empty stub; Telerik's filter serializes grid results.
    /// </summary>
    public class GridActionAttribute : System.Web.Mvc.ActionFilterAttribute { }
}
