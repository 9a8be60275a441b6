/*
 * Declares an empty Windows Forms window class with no members.
 */
using System.Windows.Forms;

namespace GARRINIX
{
    public class formXP : Form
    {
    }
}
