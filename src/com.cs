/*
 * A ComboBox subclass that adds nothing to ComboBox.
 */
using System.Windows.Forms;

namespace caltalia
{
    public class com : ComboBox
    {
    }
}
