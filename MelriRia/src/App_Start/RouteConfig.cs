/*
 * Declares an empty RouteConfig class with no members or behavior.
 */
namespace MelriRia.App_Start
{
    public class RouteConfig
    {
    }
}
