/*
 * An empty internal class in the Helper namespace, with no members.
 */
namespace AlgSimulation.Helper
{
    class AppConfigReadHelper
    {
    }
}
