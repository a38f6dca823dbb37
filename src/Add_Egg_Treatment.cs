using System.Windows.Forms;

namespace Emu_Farm;

public partial class Add_Egg_Treatment : Form
{
}
