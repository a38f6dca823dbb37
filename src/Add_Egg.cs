using System.Windows.Forms;

namespace Emu_Farm;

public partial class Add_Egg : Form
{
    public bool allOwner { get; set; }
}
