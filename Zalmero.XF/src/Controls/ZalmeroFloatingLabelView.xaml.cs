/*
 * Subclasses FloatingLabel without adding behavior; construction simply runs the base constructor.
 */
using VellaTix.Sdk.XF.Controls;

namespace Zalmero.XF.Controls
{
    public class ZalmeroFloatingLabel : FloatingLabel
    {
        public ZalmeroFloatingLabel() : base()
        {
        }
    }
}
