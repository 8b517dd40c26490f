using System.IO.Ports;
using System.Windows.Forms;
using BaseGui;

namespace HighlightGui
{
}
