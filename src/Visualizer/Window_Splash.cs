/*
 * An empty Form subclass adding no controls, fields or behaviour.
 */
using System.Windows.Forms;

namespace Visualizer
{
    public class Window_Splash : Form
    {
    }
}
