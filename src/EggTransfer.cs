using System.Windows.Forms;

namespace Emu_Farm;

public partial class EggTransfer : Form
{
    public bool allOwner { get; set; }
}
