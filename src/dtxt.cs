/*
 * Date picker type with no behaviour of its own.
 */
using System.Windows.Forms;

namespace caltalia
{
    public class dtxt : DateTimePicker
    {
    }
}
