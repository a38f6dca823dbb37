using System.Windows.Forms;

namespace Emu_Farm;

public partial class OwnerCreator : Form
{
}
