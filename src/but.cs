/*
 * A Button subclass with no members of its own; the forms use it for their buttons.
 */
using System.Windows.Forms;

namespace caltalia
{
    public class but : Button
    {
    }
}
