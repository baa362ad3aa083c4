/*
 * Declares an empty MouseHover class in the LanveTo namespace.
 */
namespace LanveTo
{
    class MouseHover
    {
    }
}
