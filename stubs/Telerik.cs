// Stand-in for Telerik Extensions for ASP.NET MVC (Telerik.Web.Mvc), which no registry serves.
// GridAction only marks the grid's actions: their JSON is left as it is, and the grid client is not rebuilt.
namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : System.Web.Mvc.ActionFilterAttribute
    {
    }
}

namespace Telerik.Web.Mvc.UI.Fluent
{
}
