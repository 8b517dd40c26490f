using System.IO.Ports;
using System.Windows.Forms;
using BaseGui;
using MikesLib;

namespace HighlightGui
{
}
