/*
 * Declares an empty Label subclass; it adds no members or behavior.
 */
using System.Windows.Forms;

namespace caltalia
{
    public class lab : Label
    {
    }
}
